using UnityEngine;

/// <summary>
/// Per-app setup card for the bear: fills the shared static fields in ModelCard with titles, camera
/// and light defaults, skins, floors, backdrops, animation buttons and joints. The b and c fields
/// are write cursors for the joint and animation tables.
/// </summary>
public class zBearCard : MonoBehaviour
{
	public static zBearCard persistant;
	private int b;
	private int c;
	public const string iap_full_version = "com.mivomex.bearmannequin.fullversion";

	
	// Awake
	private void Awake()
	{
		// The first instance to wake becomes the shared one, and any later copy destroys its own
		// GameObject. This keeps one card alive across scene loads.
		if(persistant)
		{
			Destroy( this.gameObject );
		}
		else
		{
			persistant = this;
		}
		DontDestroyOnLoad( this.gameObject );
	}
	
	
	// Use this for initialization
	private void Start ()
	{

	}

	
	// Update is called once per frame
	private void Update ()
	{

	}


	/// <summary>
	/// Sets the main-menu fields. brand_name is assigned just above the checks that read it, so
	/// changing that one value switches the title and description together.
	/// </summary>
	public void get_main_menu_info()
	{
		ModelCard.platform_type = 0;			
		ModelCard.brand_name = 1;				// 0 = Draw Bears 3D, 1 = Bear Mannequin
		ModelCard.contains_in_app_purchases = true;

		// If brand_name is anything other than 0 or 1, neither branch runs, and app_title and
		// app_description keep whatever they held before.
		if(ModelCard.brand_name == 0)
		{
			ModelCard.app_title = "Draw Bears 3D";
			ModelCard.app_description = "Draw a 3D Bear in any Pose!";
		}
		if(ModelCard.brand_name == 1)
		{
			ModelCard.app_title = "Bear Mannequin";
			ModelCard.app_description = "Poseable 3D Bear for Drawing";	
		}
		
		// With only one model, model_id 0 is the only id this card answers in full. Any other id
		// falls to the default branches below.
		ModelCard.number_of_models = 1;				// The number of different models
		ModelCard.choose_model_screen_title = "Choose a Bear!";
	}


	/// <summary>
	/// Only case 0 sets lights and joints. Any other id only calls ModelCard.load_default_values,
	/// so no bear joints are registered for it.
	/// </summary>
	public void load_model_default_info(int model_id)
	{
		switch(model_id)
		{
		case 0:
			ModelCard.model_name = "Bear";					// Model Name (limit it to one word)		
				
			// The Euler Y of -180 turns the model round to face the default camera, which sits at
			// negative Z.
			ModelCard.starting_position = new Vector3(0, 0, 0);								// Default position
			ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0, -180, 0));		// Default Rotation
			ModelCard.default_camera_position = new Vector3(-3.32f, 1.61f, -6.00f);			// Default Camera Position
			ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(7.00f, 29.73f, 0));	// Default Camera Rotation
			ModelCard.default_camera_fov = 21.06f;			// Default Camera Field of View


			ModelCard.uses_skin_option_1 = true;						// Does this model have a skin option #1? If true, put in the default value
			ModelCard.skin_option_1_label_name = "Fur";					// Name for skin option #1
			ModelCard.default_skin_option_1 = 1;						// Default for the fur

			// How many body parts are affected by the Fur Color strings? Put them all in strings string[];
			ModelCard.skin_option_1_bodypart_name = new string[1];
			// This is a mesh name on the model that the fur material is applied to. It must match
			// the object name in the imported model, not the bone list.
			ModelCard.skin_option_1_bodypart_name[0] = "MOUNTAIN_DRAGON";

			ModelCard.uses_skin_option_2 = false;					// Does this model have a skin option #2? If true, put in the default value		
			ModelCard.uses_skin_option_3 = false;					// Does this model have a skin option #3? If true, put in the default value
			ModelCard.uses_platform_options = true;					// Does this model use platform options? If true, put in the default value
			ModelCard.default_platform = 5;							// High Grass
			ModelCard.default_background = 23;						// Forest backdrop

			ModelCard.default_light_0_intensity = 1.00f;			// Default Intensity for Top Light
			ModelCard.default_light_1_intensity = 0.87f;			// Default Intensity for Right Light
			ModelCard.default_light_2_intensity = 0.00f;			// Default Intensity for Front Light
			ModelCard.default_light_3_intensity = 0.00f;			// Default Intensity for Left Light
			


			// This must run after number_of_bones has sized the joint arrays. That call sits at
			// the top of the method, so the method can be called on its own.
			set_body_part_names_and_order_of_js_bear();

			break;

		default:
			ModelCard.load_default_values();
			break;
		}		
	}



	/// <summary>
	/// Fills buttons, skins and the floor and backdrop lists. For any id other than 0 nothing is
	/// loaded, and the previous model's lists stay in place.
	/// </summary>
	public void load_animations_skins_backgrounds_and_labels(int model_id)
	{
		switch(model_id)
		{
		case 0:
			load_button_names_and_animations_of_js_bear();
			load_skin_options_of_js_bear();
			load_background_and_platform_options_of_forest();					

			break;	

		default:
			break;
		}		
	}

	 
	// Load the Skins
	private void load_skin_options_of_js_bear()
	{
		// The first dimension is skin option 1's single body part (skin_option_1_bodypart_name has
		// length 1). The second dimension holds the 8 fur choices, indexed from 0 to 7.
		ModelCard.skin_option_1_materials = new string[1, 8];
		ModelCard.skin_option_1_materials[0,0] = "Materials_Models/mat_bear_default";	
		ModelCard.skin_option_1_materials[0,1] = "Materials_Models/mat_bear_normal";	
		ModelCard.skin_option_1_materials[0,2] = "Materials_Models/mat_bear_polar";	
		ModelCard.skin_option_1_materials[0,3] = "Materials_Models/mat_bear_blueice";	
		ModelCard.skin_option_1_materials[0,4] = "Materials_Models/mat_bear_blackandwhite";	
		ModelCard.skin_option_1_materials[0,5] = "Materials_Models/mat_bear_stone";
		ModelCard.skin_option_1_materials[0,6] = "Materials_Models/mat_bear_gold";
		ModelCard.skin_option_1_materials[0,7] = "Materials_Models/mat_bear_silhouette";	

		// Loads the thumbnail icons by this prefix. It runs after the material table is filled, so
		// the button count can follow the 8 entries.
		ModelCard.load_skin_1_thumbs("icon_mountain_dragon_");
		ModelCard.disable_all_skin_buttons_we_dont_need();
	}


	// Load the background and Platform options
	// So, unlike the animation buttons, we need to charge an array for the background and platform. And we don't use the script.
	private void load_background_and_platform_options_of_forest()
	{
		// The count passed to each _begin call must equal the number of set_ calls before its
		// _end. Here that is 7 floors, 5 sprite backdrops and 4 skyboxes. Add or remove entries
		// and the count together.
		ModelCard.set_platform_begin(7);		// How many platform/floor options do we have?
		ModelCard.set_platform("grass");			// In order, code them below
		ModelCard.set_platform("dirt");
		ModelCard.set_platform("hardwood");
		ModelCard.set_platform("tile");
		ModelCard.set_platform("stonyground");
		ModelCard.set_platform("mud");
		ModelCard.set_platform("roots");
		ModelCard.set_platform_end();

		ModelCard.set_background_sprite_begin(5);		// How many background options do we have?
		ModelCard.set_background_image("cloudysky");			// In order, code them below
		ModelCard.set_background_image("space");
		ModelCard.set_background_image("spotlight");
		ModelCard.set_background_image("arolla_pine_mountain");
		ModelCard.set_background_image("wolfsklamm_forest");
		ModelCard.set_background_sprite_end();

		ModelCard.set_background_skybox_begin(4);		// How many background options do we have?		
		ModelCard.set_background_skybox("basic_blue");			// In order, code them below
		ModelCard.set_background_skybox("basic_grass");	
		ModelCard.set_background_skybox("basic_sand");	
		ModelCard.set_background_skybox("arolla_pine_mountain");
		ModelCard.set_background_skybox_end();
	}



	// Get the Button Names and Animation Names. The easier you do this, the easier future stuff I do for this while be
	private void load_button_names_and_animations_of_js_bear()
	{
		// The array length and number_of_clips must both equal the number of set_ani_name_label
		// calls below, which is 18 here. A larger count leaves empty names, and a smaller one
		// makes set_ani_name_label index past the end of the array.
		ModelCard.animation_name = new string[18];					// How many animations does this model have?
		ModelCard.number_of_clips = 18;								// How many buttons will we need as well?
		A_Game_Loop.persistant.animation_frame = 0.031f;
		// Clip 0 is the first entry registered below, "Idle".
		A_Game_Loop.persistant.animation_current_clip = 0;

		// c is the write index for both animation_name and the lbl_anim_ label suffix. It must be
		// reset before the first call, or entries land after those of the previous load.
		c = 0;

		set_ani_name_label("Idle", "Idle");
		set_ani_name_label("WalkForward", "Walk");
		set_ani_name_label("RunForward", "Run");
		set_ani_name_label("Attack", "Attack");
		set_ani_name_label("WalkAttack", "Walk Attack");
		set_ani_name_label("RunAttack", "Run Attack");
		set_ani_name_label("TurnLeft", "Turn Left");
		set_ani_name_label("TurnRight", "Turn Right");
		set_ani_name_label("WalkLeft", "Walk Left");
		set_ani_name_label("WalkRight", "Walk Right");
		set_ani_name_label("RunLeft", "Run Left");
		set_ani_name_label("RunRight", "Run Right");
		set_ani_name_label("StandUp", "Stand Up");
		set_ani_name_label("StandIdle", "Standing");
		set_ani_name_label("StandAttack", "Stand Attack");
		set_ani_name_label("SwimForward", "Swim");
		set_ani_name_label("Rebirth", "Laying Get Up");
		set_ani_name_label("Death", "Death");

		
		// Loop through the rest of the buttons and make them inactive.
		// But we need to pick which of our animation buttons we want to start disableing from.
		ModelCard.disable_the_rest_of_buttons_starting_with(c);
	}


	/// <summary>
	/// The label object is found by the name "lbl_anim_" plus the index, so the scene needs
	/// lbl_anim_0 up to lbl_anim_17. If a name is not found, Find returns null and the GetComponent
	/// call throws.
	/// </summary>
	private void set_ani_name_label(string code_name, string label_name)
	{
		ModelCard.animation_name[c] = code_name;									// Assign the script name to the right array
		GameObject.Find("lbl_anim_" + c).GetComponent<UnityEngine.UI.Text>().text = label_name;						// Change the text label to the name
		c += 1;
	}



	// Assign all the body parts of this model a name, collider, and pivot bone. The name will be next to the slider, the collider with be covered with a capsule
	// (please make it the same name + "Collider" so the code knows where it needs to go). The pivit is for older models, in case it rotates the error.
	// set_body_part_info(bone name, friendly display name, aligned axis, horizontal axis, rolling axis, lever axis)
	private void set_body_part_info(string code_name, string label_name, int aligned_axis, int horizontal_axis, int rolling_axis, int lever_axis)
	{
		ModelCard.body_part_name[b] = label_name;				// Sets this bone's On Screen Code Name
		ModelCard.body_bones[b] = code_name;					// Sets this bone's Code Name
		ModelCard.body_colliders[b] = code_name + "Collider";	// Sets this bone's Collider Code Name

		ModelCard.body_part_adjusting_axis[b] = aligned_axis; 		// Sets the axis to adjust to avoid pivot errors
		ModelCard.body_part_default_rotation_axis[b] = horizontal_axis;					// Sets the default axis that the bone should roll horizontally from
		ModelCard.body_part_rolling_axis[b] = rolling_axis;								// Axis that we should be able to see when rotating the bone	
		ModelCard.body_part_lever_axis[b] = lever_axis;


		b += 1;
	}


	private void set_body_part_names_and_order_of_js_bear()
	{
		// Sizes the joint arrays for 59 entries, which must equal the number of set_body_part_info
		// calls below. Keep the two in step when adding or removing joints.
		ModelCard.number_of_bones(59);
		
		b = 0;
		// This is an index into the order below, counted from 0. Index 2 is "Spine.2" (Mid Back),
		// so reordering the first entries changes which joint is the origin.
		ModelCard.body_origin_index = 2;
		
		// The first argument must match the bone name in the model exactly, including dots and
		// suffixes, even where the display name differs, as with "Joe" for Jaw. List order sets
		// each joint's index.
		set_body_part_info("Pelvis", "Spine Base", 1, 0, 2, -1);
		set_body_part_info("Spine.1", "Lower Back", 1, 0, 2, -1);
		set_body_part_info("Spine.2", "Mid Back", 1, 0, 2, -1);
		set_body_part_info("Spine.3", "Shoulder Girdle", 1, 0, 2, -1);
		set_body_part_info("Neck.1", "Neck 1", 1, 0, 2, -1);
		set_body_part_info("Neck.2", "Neck 2", 1, 0, 2, -1);
		set_body_part_info("Head", "Head", 1, 0, 2, -1);
		set_body_part_info("Joe", "Jaw", 2, 0, 1, 0);
		set_body_part_info("Joe_L", "Jaw Left Lip", 1, 2, 0, -1);
		set_body_part_info("Joe_R", "Jaw Right Lip", 1, 2, 0, -1);
		set_body_part_info("Mouth_L", "Mouth Left Lip", 1, 2, 0, -1);
		set_body_part_info("Mouth_R", "Mouth Right Lip", 1, 2, 0, -1);
		set_body_part_info("Tongue.1", "Tongue Back", 2, 0, 1, -1);
		set_body_part_info("Tongue.2", "Tongue Mid", 2, 0, 1, -1);
		set_body_part_info("Tongue.003", "Tongue Tip", 2, 0, 1, -1);
		set_body_part_info("Ear_L", "Left Ear", 2, 0, 1, -1);
		set_body_part_info("Ear_R", "Right Ear", 2, 0, 1, -1);
		set_body_part_info("Eye_L", "Left Eye", 1, 0, 2, -1);
		set_body_part_info("Eye_R", "Right Eye", 1, 0, 2, -1);
		set_body_part_info("LowerEyelid_L", "Left Lower Eyelid", 2, 1, 0, -1);
		set_body_part_info("LowerEyelid_R", "Right Lower Eyelid", 0, 1, 2, -1);
		set_body_part_info("UpperEyelid_L", "Left Upper Eyelid", 2, 1, 0, -1);
		set_body_part_info("UpperEyelid_R", "Right Upper Eyelid", 0, 1, 2, -1);

		set_body_part_info("Clavicle_L", "Left Clavicle", 1, 0, 2, -1);
		set_body_part_info("UpperArm_L", "Left Shoulder", 1, 0, 2, -1);
		set_body_part_info("Forearm_L", "Left Elbow", 1, 0, 2, 0);
		set_body_part_info("Hand_L", "Left Paw", 1, 0, 2, -1);
		set_body_part_info("Finger.00_L", "Left Toe 1", 1, 0, 2, 0);
		set_body_part_info("Finger.3_L", "Left Toe 4", 1, 0, 2, 0);
		set_body_part_info("Finger.4_L", "Left Toe 5", 1, 0, 2, 0);
		set_body_part_info("Finger.10_L", "Left Toe 2", 1, 0, 2, 0);
		set_body_part_info("Finger.20_L", "Left Toe 3", 1, 0, 2, 0);
		set_body_part_info("Clavicle_R", "Right Clavicle", 1, 0, 2, -1);
		set_body_part_info("UpperArm_R", "Right Shoulder", 1, 0, 2, -1);
		set_body_part_info("Forearm_R", "Right Elbow", 1, 0, 2, 0);
		set_body_part_info("Hand_R", "Right Paw", 1, 0, 2, -1);
		set_body_part_info("Finger.00_R", "Right Toe 1", 1, 0, 2, 0);
		set_body_part_info("Finger.3_R", "Right Toe 4", 1, 0, 2, 0);
		set_body_part_info("Finger.4_R", "Right Toe 5", 1, 0, 2, 0);
		set_body_part_info("Finger.10_R", "Right Toe 2", 1, 0, 2, 0);
		set_body_part_info("Finger.20_R", "Right Toe 3", 1, 0, 2, 0);
		set_body_part_info("Thigh_L", "Left Thigh", 1, 0, 2, -1);
		set_body_part_info("Calf_L", "Left Knee", 1, 0, 2, -1);
		set_body_part_info("HorseLink_L", "Left Ankle", 1, 0, 2, -1);
		set_body_part_info("Toe.0_L", "Left Toe 1", 1, 0, 2, -1);
		set_body_part_info("Toe.1_L", "Left Toe 2", 1, 0, 2, -1);
		set_body_part_info("Toe.2_L", "Left Toe 3", 1, 0, 2, -1);
		set_body_part_info("Toe.3_L", "Left Toe 4", 1, 0, 2, -1);
		set_body_part_info("Toe.4_L", "Left Toe 5", 1, 0, 2, -1);
		set_body_part_info("Thigh_R", "Right Thigh", 1, 0, 2, -1);
		set_body_part_info("Calf_R", "Right Knee", 1, 0, 2, -1);
		set_body_part_info("HorseLink_R", "Right Ankle", 1, 0, 2, -1);
		set_body_part_info("Toe.0_R", "Right Toe 1", 1, 0, 2, -1);
		set_body_part_info("Toe.1_R", "Right Toe 2", 1, 0, 2, -1);
		set_body_part_info("Toe.2_R", "Right Toe 3", 1, 0, 2, -1);
		set_body_part_info("Toe.3_R", "Right Toe 4", 1, 0, 2, -1);
		set_body_part_info("Toe.4_R", "Right Toe 5", 1, 0, 2, -1);

		set_body_part_info("Tail", "Tail Base", 1, 0, 2, -1);
		set_body_part_info("Tail.001", "Tail Tip", 1, 0, 2, -1);
	}




}
