/*
 * Fills the shared static ModelCard fields for a single hippo model: app titles, camera and light
 * defaults, a 28-bone table, 17 animation clips with button labels, eleven skins, and platform,
 * background-image and skybox lists. A caller first uses get_main_menu_info, then
 * load_model_default_info(0), then load_animations_skins_backgrounds_and_labels(0). Two private
 * counters serve as write cursors into ModelCard arrays and are reset at the start of each pass.
 * Animation labels are written directly into scene UI Text objects found by name.
 */
using UnityEngine;

public class zHippoCard : MonoBehaviour 
{
	public static zHippoCard persistant;
	/// <summary>
	/// Write cursor for the bone arrays, reset before the hippo table is filled.
	/// </summary>
	private int body_part_index;
	/// <summary>
	/// Write cursor for animation_name and the "lbl_anim_" label index.
	/// </summary>
	private int ani_index;
	
	public const string iap_full_version = "com.mivomex.hippopotamusmannequin.fullversion";
	
	void Awake()
    {
    	// A destroyed earlier instance tests false here, so a new one replaces it.
    	if (!persistant)
   		{
  			persistant = this;
   		}
   		else 
   		{
   			Destroy(gameObject);
   		}
    	DontDestroyOnLoad(gameObject);
  	}
  
	void Start () 
	{
	}
		
	void Update () 
	{
	}
	
	public void get_main_menu_info()
	{
		ModelCard.platform_type = 0;
		// With brand_name fixed at 1, only the second title branch below runs.
		ModelCard.brand_name = 1;
		ModelCard.contains_in_app_purchases = true;
		
		if (ModelCard.brand_name == 0)
		{
			ModelCard.app_title = "Draw Hippos 3D";
			ModelCard.app_description = "Draw a 3D Hippo in any Pose!";
		}
		if (ModelCard.brand_name == 1)
		{
			ModelCard.app_title = "Hippopotamus Mannequin";
			ModelCard.app_description = "Poseable 3D Hippo for Drawing";
		}
		
		// One model, matching the single case 0 in the two loader methods.
		ModelCard.number_of_models = 1;
		ModelCard.choose_model_screen_title = "Choose a Hippopotamus!";
	}

	public void load_model_default_info(int model_id)
	{
	  	switch (model_id)
	  	{
	  		case 0:
	  			ModelCard.model_name = "Hippo";
				// The model starts 1.5 units up and 1 unit forward, turned -180 degrees around the
				// vertical axis.
				ModelCard.starting_position = new Vector3 (0,1.5f,1);
				ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0, -180, 0));
				ModelCard.default_camera_position = new Vector3 (-4.82f, 2.02f, -6.37f);
				ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(7.96f, 38.8f, 0));
				ModelCard.default_camera_fov = 22.06f;
				ModelCard.uses_skin_option_1 = true;
				ModelCard.skin_option_1_label_name = "Skin";
				ModelCard.default_skin_option_1 = 1;
				// A one-element body-part name list for skin option 1.
				ModelCard.skin_option_1_bodypart_name = new string [1];
				ModelCard.skin_option_1_bodypart_name[0] = "MOUNTAIN_DRAGON";
				ModelCard.uses_skin_option_2 = false;
				ModelCard.uses_skin_option_3 = false;
				// Platform options are turned on here; platform 1 and background 23 are the
				// defaults.
				ModelCard.uses_platform_options = true;
				ModelCard.default_platform = 1;
				ModelCard.default_background = 23;
				// Light intensities are set only inside case 0, so an unknown id sets no lights
				// from this class.
				ModelCard.default_light_0_intensity = 1.0f;
			  	ModelCard.default_light_1_intensity = 0.87f;
			  	ModelCard.default_light_2_intensity = 0.0f;
				ModelCard.default_light_3_intensity = 0.0f;
			
				set_body_part_names_and_order_of_4toon_hippo();
				
	  		break;
			
			default:
			ModelCard.load_default_values();
	  		break;
	  	}
	}
	
	public void load_animations_skins_backgrounds_and_labels(int model_id)
	{
		// Clips, skins and every environment list load only for id 0; any other id changes nothing
		// here.
		switch (model_id) 
		{
	  		case 0:
			load_button_names_and_animations_of_4toon_hippo();
			load_skin_options_of_4toon_hippo();
		  	load_background_and_platform_options_of_africa();
	  		break;
			
			default:
	  		break; 
		}
	}
	
	public static void load_skin_options_of_4toon_hippo()
	{
		// One row of eleven columns, indexes 0 to 10, each a skin choice.
		ModelCard.skin_option_1_materials = new string[1, 11]; 
		
		ModelCard.skin_option_1_materials[0,0] = "Materials_Models/mat_hippo_default";
		ModelCard.skin_option_1_materials[0,1] = "Materials_Models/mat_hippo_normal";
		ModelCard.skin_option_1_materials[0,2] = "Materials_Models/mat_hippo_dirt";
		ModelCard.skin_option_1_materials[0,3] = "Materials_Models/mat_hippo_orange";
		ModelCard.skin_option_1_materials[0,4] = "Materials_Models/mat_hippo_red";
		ModelCard.skin_option_1_materials[0,5] = "Materials_Models/mat_hippo_pink";
		ModelCard.skin_option_1_materials[0,6] = "Materials_Models/mat_hippo_blue";
		ModelCard.skin_option_1_materials[0,7] = "Materials_Models/mat_hippo_blackandwhite";
		ModelCard.skin_option_1_materials[0,8] = "Materials_Models/mat_hippo_stone";
		ModelCard.skin_option_1_materials[0,9] = "Materials_Models/mat_hippo_gold";
		ModelCard.skin_option_1_materials[0,10] = "Materials_Models/mat_hippo_silhouette";
		
		ModelCard.load_skin_1_thumbs("icon_mountain_dragon_");
		ModelCard.disable_all_skin_buttons_we_dont_need();
	}
	
	public static void load_background_and_platform_options_of_africa()
	{
		// Each begin call's count equals the entries added before its end call: 6 platforms, 4
		// background images and 3 skyboxes.
		ModelCard.set_platform_begin(6);
		
		ModelCard.set_platform("grass");
		ModelCard.set_platform("dirt");
		ModelCard.set_platform("hardwood");
		ModelCard.set_platform("tile");
		ModelCard.set_platform("crackedearth");
		ModelCard.set_platform("mud");
		
		ModelCard.set_platform_end();
		
		ModelCard.set_background_sprite_begin(4);

		ModelCard.set_background_image("cloudysky");
		ModelCard.set_background_image("space");
		ModelCard.set_background_image("spotlight");
		ModelCard.set_background_image("africa");
		
		ModelCard.set_background_sprite_end();
		
		ModelCard.set_background_skybox_begin(3);
		
		ModelCard.set_background_skybox("basic_blue");
		ModelCard.set_background_skybox("basic_grass");
		ModelCard.set_background_skybox("basic_sand");
		
		ModelCard.set_background_skybox_end();
	}
	
	void load_button_names_and_animations_of_4toon_hippo()
	{
		// Must equal the 17 set_ani_name_label calls below, because the array is sized from it.
		ModelCard.number_of_clips = 17;
		ModelCard.animation_name = new string[ModelCard.number_of_clips];
		// Also resets the shared game loop to clip 0 with frame 0.031.
		A_Game_Loop.persistant.animation_frame = 0.031f;
		A_Game_Loop.persistant.animation_current_clip = 0;
		ani_index = 0;
		
		// The first argument is stored verbatim in animation_name; the second is the button text
		// and can differ, such as "Run Fast" shown as "Charge".
		set_ani_name_label("Idle01", "Idle");
		set_ani_name_label("Walk", "Walk");
		set_ani_name_label("Run", "Run");
		set_ani_name_label("Run Fast", "Charge");
		set_ani_name_label("Walk Smell", "Walk Sniff");
		set_ani_name_label("State In Water", "In Water");
		set_ani_name_label("Fast Swiming", "Swim");
		set_ani_name_label("Attack Head", "Attack with Head");
		set_ani_name_label("Attack Jaw", "Bite Throw");
		set_ani_name_label("Fight", "Threaten");
		set_ani_name_label("Fight Idle", "Roar");
		set_ani_name_label("Start Eating", "Start Eating");
		set_ani_name_label("Eating", "Eating");
		set_ani_name_label("Lie Dawn", "Lie Down");
		set_ani_name_label("Rest Close Jaw", "Rest Close Jaw");
		set_ani_name_label("Rest Open Jaw", "Rest Open Jaw");
		set_ani_name_label("Death", "Death");

		// ani_index is 17 here, so buttons from 17 onward go to ModelCard to disable.
		ModelCard.disable_the_rest_of_buttons_starting_with(ani_index);
	}
	
	/// <summary>
	/// Writes the clip name at the cursor and sets the text of "lbl_anim_" plus the cursor. A
	/// missing or inactive label object makes GetComponent run on null and throw
	/// NullReferenceException.
	/// </summary>
	void set_ani_name_label(string code_name, string label_name)
	{
		ModelCard.animation_name[ani_index] = code_name;
		GameObject.Find("lbl_anim_"+ani_index).GetComponent<UnityEngine.UI.Text>().text = label_name;
		ani_index++;
	}
	
	/// <summary>
	/// Writes one bone at body_part_index into seven parallel arrays; the collider name is the bone
	/// name plus "Collider", as in "Hipo_ROOTSHJntCollider".
	/// </summary>
	void set_body_part_info(
		string code_name, string label_name, int aligned_axis, int horizontal_axis, int rolling_axis, int lever_axis)
	{
		ModelCard.body_part_name[body_part_index] = label_name;
		ModelCard.body_bones[body_part_index] = code_name;
		ModelCard.body_colliders[body_part_index] = code_name + "Collider";
		ModelCard.body_part_adjusting_axis[body_part_index] = aligned_axis;
		ModelCard.body_part_default_rotation_axis[body_part_index] = horizontal_axis;
		ModelCard.body_part_rolling_axis[body_part_index] = rolling_axis;
		ModelCard.body_part_lever_axis[body_part_index] = lever_axis;
		body_part_index++;
	}
	
	void set_body_part_names_and_order_of_4toon_hippo()
	{
		// Called with 28, the number of set_body_part_info calls that follow.
		ModelCard.number_of_bones(28);
		
		body_part_index = 0;
		// Index 3 is the fourth entry written, "Spine 3".
		ModelCard.body_origin_index = 3;
		
		// Root, spine and neck use axes (1, 0, 2) with no lever.
		set_body_part_info("Hipo_ROOTSHJnt", "Pelvis", 1, 0, 2, -1);
		set_body_part_info("Hipo_Spine_01SHJnt", "Spine 1", 1, 0, 2, -1);
		set_body_part_info("Hipo_Spine_02SHJnt", "Spine 2", 1, 0, 2, -1);
		set_body_part_info("Hipo_Spine_03SHJnt", "Spine 3", 1, 0, 2, -1);
		set_body_part_info("Hipo_Spine_04SHJnt", "Spine 4", 1, 0, 2, -1);
		set_body_part_info("Hipo_Spine_TopSHJnt", "Shoulder Girdle", 1, 0, 2, -1);
		set_body_part_info("Hipo_Neck_01SHJnt", "Neck 1", 1, 0, 2, -1);
		set_body_part_info("Hipo_Neck_02SHJnt", "Neck 2", 1, 0, 2, -1);
		// The head, the hind ankles and the jaw and clavicles use different axis orders, and the
		// jaw passes 0 as its lever axis.
		set_body_part_info("Hipo_Neck_TopSHJnt", "Head", 2, 1, 0, -1);
		set_body_part_info("Hipo_Head_JawSHJnt", "Jaw", 2, 0, 1, 0);
		set_body_part_info("Hipo_l_Clavicle_01_01SHJnt", "Left Clavicle", 2, 0, 1, -1);
		set_body_part_info("Hipo_l_FrontLeg_HipSHJnt", "Left Shoulder", 0, 1, 2, -1);
		// Elbows and knees pass 1 as the lever axis; the other limb joints pass -1.
		set_body_part_info("Hipo_l_FrontLeg_KneeSHJnt", "Left Elbow", 0, 1, 2, 1);
		set_body_part_info("Hipo_l_FrontLeg_AnkleSHJnt", "Left Ankle", 0, 1, 2, -1);
		set_body_part_info("Hipo_l_FrontLeg_BallSHJnt", "Left Foot", 0, 1, 2, -1);
		set_body_part_info("Hipo_r_Clavicle_01_01SHJnt", "Right Clavicle", 2, 0, 1, -1);
		set_body_part_info("Hipo_r_FrontLeg_HipSHJnt", "Right Shoulder", 0, 1, 2, -1);
		set_body_part_info("Hipo_r_FrontLeg_KneeSHJnt", "Right Elbow", 0, 1, 2, 1);
		set_body_part_info("Hipo_r_FrontLeg_AnkleSHJnt", "Right Ankle", 0, 1, 2, -1);
		set_body_part_info("Hipo_r_FrontLeg_BallSHJnt", "Right Foot", 0, 1, 2, -1);
		set_body_part_info("Hipo_l_HindLeg_HipSHJnt", "Left Hip", 0, 1, 2, -1);
		set_body_part_info("Hipo_l_HindLeg_Knee1SHJnt", "Left Knee", 0, 1, 2, 1);
		set_body_part_info("Hipo_l_HindLeg_Knee2SHJnt", "Left Heel", 0, 1, 2, -1);
		// Labels repeat, since both "Hipo_l_FrontLeg_BallSHJnt" and this bone are labelled "Left
		// Foot", so only the bone name tells entries apart.
		set_body_part_info("Hipo_l_HindLeg_AnkleSHJnt", "Left Foot", 2, 1, 0, -1);
		set_body_part_info("Hipo_r_HindLeg_HipSHJnt", "Right Hip", 0, 1, 2, -1);
		set_body_part_info("Hipo_r_HindLeg_Knee1SHJnt", "Right Knee", 0, 1, 2, 1);
		set_body_part_info("Hipo_r_HindLeg_Knee2SHJnt", "Right Heel", 0, 1, 2, -1);
		set_body_part_info("Hipo_r_HindLeg_AnkleSHJnt", "Right Foot", 2, 1, 0, -1);
	}
}
