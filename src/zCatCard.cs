using UnityEngine;

/// <summary>
/// Per-app setup card for the cat app: three cat models that share one joint list, one animation
/// list, one skin list and one floor and backdrop list.
/// </summary>
public class zCatCard : MonoBehaviour
{
	public static zCatCard persistant;
	private int b;
	private int c;
	public const string iap_full_version = "com.mivomex.catmannequin.fullversion";
	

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
	
	
	public void get_main_menu_info()
	{
		ModelCard.platform_type = 0;			
		// brand_name is fixed here, and the checks below pick the title from it. If the value is
		// neither 0 nor 1, the previous title and description stay unchanged.
		ModelCard.brand_name = 0;				// 0 = Draw Cats 3D, 1 = Cat Mannequin
		ModelCard.contains_in_app_purchases = false;
		
		if(ModelCard.brand_name == 0)
		{
			ModelCard.app_title = "Draw Cats 3D";
			ModelCard.app_description = "Draw a 3D Cat in any Pose!";
		}
		if(ModelCard.brand_name == 1)
		{
			ModelCard.app_title = "Cat Mannequin";
			ModelCard.app_description = "Poseable 3D Cats for Drawing.";	
		}
		
		// Three models, so ids 0 to 2 each have a case below. Any other id takes the default
		// branches.
		ModelCard.number_of_models = 3;				// The number of different models
		ModelCard.choose_model_screen_title = "Choose a Cat!";
	}
	
	
	public void load_model_default_info(int model_id)
	{
		switch(model_id)
		{
		case 0:
			ModelCard.model_name = "Thin Cat";					// Model Name (limit it to one word)		
			
			ModelCard.starting_position = new Vector3(0, 0, 0);																		// Default position
			ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0, -180, 0));												// Default Rotation
			ModelCard.default_camera_position = new Vector3(-1.96f, 1.02f, -3.65f);													// Default Camera Position
			ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(3.08f, 27.17f, 0));									// Default Camera Rotation
			ModelCard.default_camera_fov = 24.80f;																					// Default Camera Field of View
			
			
			ModelCard.uses_skin_option_1 = true;					// Does this model have a skin option #1? If true, put in the default value
			ModelCard.skin_option_1_label_name = "Fur";				// Name for skin option #1
			// The default fur differs per model: 8 here, 4 for Normal Cat and 10 for Puffy Cat.
			// Each refers to one of the 16 skin entries loaded in load_skin_options_of_cats.
			ModelCard.default_skin_option_1 = 8;					// Busy as of now. Might not be this value in the future
			
			// How many body parts are affected by the Fur Color strings? Put them all in strings string[];
			ModelCard.skin_option_1_bodypart_name = new string[1];
			// This is a mesh name on the model that the fur material is applied to. It must match
			// the object name in the imported model.
			ModelCard.skin_option_1_bodypart_name[0] = "MOUNTAIN_DRAGON";
			
			ModelCard.uses_skin_option_2 = false;					// Does this model have a skin option #2? If true, put in the default value		
			ModelCard.uses_skin_option_3 = false;					// Does this model have a skin option #3? If true, put in the default value
			ModelCard.uses_platform_options = true;					// Does this model use platform options? If true, put in the default value
			ModelCard.default_platform = 2;							// White Tiles
			ModelCard.default_background = 0;						// Light Blue Backdrop
			break;
			
		case 1:
			ModelCard.model_name = "Normal Cat";					// Model Name (limit it to one word)		
			
			ModelCard.starting_position = new Vector3(0, 0, 0);																		// Default position
			ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0, -180, 0));												// Default Rotation
			ModelCard.default_camera_position = new Vector3(-1.96f, 1.02f, -3.65f);													// Default Camera Position
			ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(3.08f, 27.17f, 0));									// Default Camera Rotation
			ModelCard.default_camera_fov = 24.80f;																					// Default Camera Field of View
			
			ModelCard.uses_skin_option_1 = true;					// Does this model have a skin option #1? If true, put in the default value
			ModelCard.skin_option_1_label_name = "Fur";				// Name for skin option #1
			ModelCard.default_skin_option_1 = 4;					// Default for the fur
			
			// How many body parts are affected by the Fur Color strings? Put them all in strings string[];
			ModelCard.skin_option_1_bodypart_name = new string[1];
			ModelCard.skin_option_1_bodypart_name[0] = "MOUNTAIN_DRAGON";
			
			ModelCard.uses_skin_option_2 = false;					// Does this model have a skin option #2? If true, put in the default value		
			ModelCard.uses_skin_option_3 = false;					// Does this model have a skin option #3? If true, put in the default value
			ModelCard.uses_platform_options = true;					// Does this model use platform options? If true, put in the default value
			ModelCard.default_platform = 2;
			ModelCard.default_background = 0;						// Light Blue Backdrop
			break;
			
		case 2:
			ModelCard.model_name = "Puffy Cat";					// Model Name (limit it to one word)		
			
			ModelCard.starting_position = new Vector3(0, 0, 0);																		// Default position
			ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0, -180, 0));												// Default Rotation
			ModelCard.default_camera_position = new Vector3(-1.96f, 1.02f, -3.65f);													// Default Camera Position
			ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(3.08f, 27.17f, 0));									// Default Camera Rotation
			ModelCard.default_camera_fov = 24.80f;																					// Default Camera Field of View
			
			ModelCard.uses_skin_option_1 = true;					// Does this model have a skin option #1? If true, put in the default value
			ModelCard.skin_option_1_label_name = "Fur";				// Name for skin option #1
			ModelCard.default_skin_option_1 = 10;					// Default for the fur
			
			// How many body parts are affected by the Fur Color strings? Put them all in strings string[];
			ModelCard.skin_option_1_bodypart_name = new string[1];
			ModelCard.skin_option_1_bodypart_name[0] = "MOUNTAIN_DRAGON";
			
			ModelCard.uses_skin_option_2 = false;					// Does this model have a skin option #2? If true, put in the default value		
			ModelCard.uses_skin_option_3 = false;					// Does this model have a skin option #3? If true, put in the default value
			ModelCard.uses_platform_options = true;					// Does this model use platform options? If true, put in the default value
			ModelCard.default_platform = 2;							// White Tiles
			ModelCard.default_background = 0;						// Light Blue Backdrop
			break;
			
		// Unlike the bear card, the light defaults and the joint list below sit outside the
		// switch. Any id, including unknown ones, gets them after load_default_values.
		default:
			ModelCard.load_default_values();
			break;
		}
		
		ModelCard.default_light_0_intensity = 1.00f;			// Default Intensity for Top Light
		ModelCard.default_light_1_intensity = 0.87f;			// Default Intensity for Right Light
		ModelCard.default_light_2_intensity = 0.00f;			// Default Intensity for Front Light
		ModelCard.default_light_3_intensity = 0.00f;			// Default Intensity for Left Light
		
		// All three cat models share this one joint list, so their rigs must use the same bone
		// names.
		set_body_part_names_and_order_of_cats();
	}

	
	/// <summary>
	/// Case 0, 1 and 2 run the same loaders. The floor and backdrop lists are loaded after the
	/// switch, so every id gets them, including unknown ones.
	/// </summary>
	public void load_animations_skins_backgrounds_and_labels(int model_id)
	{
		switch(model_id)
		{
		case 0:
			load_button_names_and_animations_of_cats();
			load_skin_options_of_cats();
			break;
		case 1:
			load_button_names_and_animations_of_cats();
			load_skin_options_of_cats();
			break;
		case 2:
			load_button_names_and_animations_of_cats();
			load_skin_options_of_cats();
			break;
		default:
			break;
		}		
		load_background_and_platform_options_of_pets();
	}
	
	
	// Load the Skins
	public static void load_skin_options_of_cats()
	{
		// The first dimension is the single fur body part, and the second holds 16 fur choices,
		// indexed from 0 to 15.
		ModelCard.skin_option_1_materials = new string[1, 16];
		ModelCard.skin_option_1_materials[0,0] = "Materials_Models/mat_default";		
		ModelCard.skin_option_1_materials[0,1] = "Materials_Models/mat_cat_a";
		ModelCard.skin_option_1_materials[0,2] = "Materials_Models/mat_cat_b";
		ModelCard.skin_option_1_materials[0,3] = "Materials_Models/mat_cat_c";
		ModelCard.skin_option_1_materials[0,4] = "Materials_Models/mat_cat_d";
		ModelCard.skin_option_1_materials[0,5] = "Materials_Models/mat_cat_e";
		ModelCard.skin_option_1_materials[0,6] = "Materials_Models/mat_cat_f";
		ModelCard.skin_option_1_materials[0,7] = "Materials_Models/mat_cat_g";
		ModelCard.skin_option_1_materials[0,8] = "Materials_Models/mat_cat_h";
		ModelCard.skin_option_1_materials[0,9] = "Materials_Models/mat_cat_i";
		ModelCard.skin_option_1_materials[0,10] = "Materials_Models/mat_cat_j";
		ModelCard.skin_option_1_materials[0,11] = "Materials_Models/mat_cat_k";
		ModelCard.skin_option_1_materials[0,12] = "Materials_Models/mat_cat_l";
		ModelCard.skin_option_1_materials[0,13] = "Materials_Models/mat_cat_m";
		ModelCard.skin_option_1_materials[0,14] = "Materials_Models/mat_cat_n";
		ModelCard.skin_option_1_materials[0,15] = "Materials_Models/mat_cat_o";
		
		// Thumbnails load after the material table is filled, so the visible skin buttons can
		// follow the 16 entries.
		ModelCard.load_skin_1_thumbs("icon_mountain_dragon_");
		ModelCard.disable_all_skin_buttons_we_dont_need();
	}
	
	
	// Load the background and Platform options
	// So, unlike the animation buttons, we need to charge an array for the background and platform. And we don't use the script.
	public static void load_background_and_platform_options_of_pets()
	{
		// The count passed to each _begin call is the number of entries registered before its
		// matching _end. Entries are indexed in the order of the calls.
		ModelCard.set_platform_begin(5);		// How many platform/floor options do we have?
		ModelCard.set_platform("grass");			// In order, code them below
		ModelCard.set_platform("dirt");
		ModelCard.set_platform("hardwood");
		ModelCard.set_platform("tile");
		ModelCard.set_platform("carpet");
		ModelCard.set_platform_end();
		
		ModelCard.set_background_sprite_begin(4);		// How many background options do we have?
		ModelCard.set_background_image("cloudysky");			// In order, code them below
		ModelCard.set_background_image("space");
		ModelCard.set_background_image("spotlight");
		ModelCard.set_background_image("grassandsky");
		ModelCard.set_background_sprite_end();
		
		ModelCard.set_background_skybox_begin(3);		// How many background options do we have?		
		ModelCard.set_background_skybox("basic_blue");			// In order, code them below
		ModelCard.set_background_skybox("basic_grass");	
		ModelCard.set_background_skybox("basic_sand");	
		ModelCard.set_background_skybox_end();
	}
	
	
	
	// Get the Button Names and Animation Names. The easier you do this, the easier future stuff I do for this while be
	private void load_button_names_and_animations_of_cats()
	{
		// The array is sized from number_of_clips, so set_ani_name_label can only write indices
		// below this value.
		ModelCard.number_of_clips = 39;								// How many buttons will we need as well?
		ModelCard.animation_name = new string[ModelCard.number_of_clips];					// How many animations does this model have?

		A_Game_Loop.persistant.animation_frame = 0.031f;
		// 26 is the index counted from 0 in the list below, which is "B_cry", shown as "Sitting
		// Meow". Inserting or removing earlier entries shifts which clip plays first.
		A_Game_Loop.persistant.animation_current_clip = 26;

		// c is the write index for both animation_name and the lbl_anim_ label suffix, so it must
		// be reset before the first call.
		c = 0;
		
		set_ani_name_label("idleBreathe", "Idle");
		set_ani_name_label("A_idle", "Standing");
		set_ani_name_label("A_walk", "Walking");
		set_ani_name_label("A_run", "Running");
		set_ani_name_label("A_jump_start", "Jump Start");
		set_ani_name_label("A_jump_loop", "In Air");
		set_ani_name_label("A_jump_end", "Landing");
		set_ani_name_label("A_swim_walk", "Swimming");
		set_ani_name_label("AtoC", "Crouch Down");
		set_ani_name_label("C_idle", "Crouching");
		set_ani_name_label("AtoB", "Stand to Sit");
		set_ani_name_label("B_idle", "Sitting");
		set_ani_name_label("AtoF", "Stand to Laying");
		set_ani_name_label("F_idle", "Laying Down");
		set_ani_name_label("E_play", "Playing on Back");
		set_ani_name_label("B_play", "Playing Catch");
		set_ani_name_label("C_play_b", "String Toy Trap");
		set_ani_name_label("C_play", "Roll and Swipe");
		set_ani_name_label("C_wiggle", "Ready to Pounce");
		set_ani_name_label("A_punch_R", "Pat Swipe");
		set_ani_name_label("A_pole_start", "Start Scratch");
		set_ani_name_label("A_pole_loop", "Scratching");
		set_ani_name_label("A_smell", "Sniff");
		set_ani_name_label("A_eat", "Eat");
		set_ani_name_label("A_dig", "Dig");
		set_ani_name_label("A_cry", "Meow");
		set_ani_name_label("B_cry", "Sitting Meow");
		set_ani_name_label("B_picks", "Scratch Ear");
		set_ani_name_label("B_wash", "Lick Front Paw");
		set_ani_name_label("B_wash_b", "Lick Back Paw");
		set_ani_name_label("BtoD", "Stand Up");
		set_ani_name_label("D_idle", "Standing Up");
		set_ani_name_label("CtoE", "Roll Over");
		set_ani_name_label("E_idle", "Laying on Back");
		set_ani_name_label("D_chodai", "Plead");
		set_ani_name_label("CtoF", "Lay on Side");
		set_ani_name_label("F_sleep", "Sleep 1");
		set_ani_name_label("E_sleep", "Sleep 2");
		set_ani_name_label("C_sleep", "Sleep 3");
		
		// Loop through the rest of the buttons and make them inactive.
		// But we need to pick which of our animation buttons we want to start disableing from.
		ModelCard.disable_the_rest_of_buttons_starting_with(c);

	}
	
	

	/// <summary>
	/// The label object is found by the name "lbl_anim_" plus the index, so a matching object must
	/// exist in the scene for each index. If one is missing, Find returns null and the GetComponent
	/// call throws.
	/// </summary>
	private void set_ani_name_label(string code_name, string label_name)
	{
		ModelCard.animation_name[c] = code_name;									// Assign the script name to the right array
		GameObject.Find("lbl_anim_" + c).GetComponent<UnityEngine.UI.Text>().text = label_name;						// Change the text label to the name
		c += 1;
	}

	
	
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
		
		b++;
	}

	
	
	private void set_body_part_names_and_order_of_cats()
	{
		// Sizes the joint arrays for 39 entries, matching the 39 calls below. Keep the two in
		// step.
		ModelCard.number_of_bones(39);
		b = 0;
		// Index 2 in the order below is cu_cat_spine2_joint (Mid Back), counted from 0. Reordering
		// the first three entries moves the origin.
		ModelCard.body_origin_index = 2;
		
		// Bone names must match the rig exactly. List order sets each joint's index, and the
		// eyelids are registered last here, after the tail.
		set_body_part_info("cu_cat_spine_joint", "Pelvis", 1, 0, 2, -1);
		set_body_part_info("cu_cat_spine1_joint", "Lower Back", 1, 0, 2, -1);
		set_body_part_info("cu_cat_spine2_joint", "Mid Back", 1, 0, 2, -1);
		set_body_part_info("cu_cat_spine3_joint", "Shoulder Girdle", 1, 0, 2, -1);
		set_body_part_info("cu_cat_neck_joint", "Neck 1", 1, 0, 2, -1);
		set_body_part_info("cu_cat_neck2_joint", "Neck 2", 1, 0, 2, -1);
		set_body_part_info("cu_cat_head_joint", "Head", 1, 0, 2, -1);
		set_body_part_info("cu_cat_jaw_joint", "Jaw", 2, 0, 1, 0);
		set_body_part_info("cu_cat_tongue_joint", "Tongue Back", 2, 0, 1, -1);
		set_body_part_info("cu_cat_tongue2_joint", "Tongue Mid", 2, 0, 1, -1);
		set_body_part_info("cu_cat_tongue3_joint", "Tongue Tip", 2, 0, 1, -1);
		set_body_part_info("cu_cat_L_ear_joint", "Left Ear", 1, 0, 2, -1);
		set_body_part_info("cu_cat_R_ear_joint", "Right Ear", 1, 0, 2, -1);
		set_body_part_info("cu_cat_L_shoulder_joint", "Left Clavicle", 1, 0, 2, -1);
		set_body_part_info("cu_cat_L_arm_joint", "Left Shoulder", 1, 0, 2, -1);
		set_body_part_info("cu_cat_L_forearm_joint", "Left Elbow", 1, 0, 2, 0);
		set_body_part_info("cu_cat_L_hand_joint", "Left Wrist", 1, 0, 2, -1);
		set_body_part_info("cu_cat_L_finger_joint", "Left Toes", 2, 0, 1, -1);
		set_body_part_info("cu_cat_R_shoulder_joint", "Right Clavicle", 1, 0, 2, -1);
		set_body_part_info("cu_cat_R_arm_joint", "Right Shoulder", 1, 0, 2, -1);
		set_body_part_info("cu_cat_R_forearm_joint", "Right Elbow", 1, 0, 2, 0);
		set_body_part_info("cu_cat_R_hand_joint", "Right Wrist", 1, 0, 2, -1);
		set_body_part_info("cu_cat_R_finger_joint", "Right Toes", 2, 0, 1, -1);
		set_body_part_info("cu_cat_L_upleg_joint", "Left Thigh", 1, 0, 2, -1);
		set_body_part_info("cu_cat_L_leg_joint", "Left Knee", 1, 0, 2, 0);
		set_body_part_info("cu_cat_L_foot_joint", "Left Ankle", 1, 0, 2, -1);
		set_body_part_info("cu_cat_L_toe_joint", "Left Foot", 2, 0, 1, -1);
		set_body_part_info("cu_cat_R_upleg_joint", "Right Thigh", 1, 0, 2, -1);
		set_body_part_info("cu_cat_R_leg_joint", "Right Knee", 1, 0, 2, 0);
		set_body_part_info("cu_cat_R_foot_joint", "Right Ankle", 1, 0, 2, -1);
		set_body_part_info("cu_cat_R_toe_joint", "Right Foot", 2, 0, 1, -1);
		set_body_part_info("cu_cat_tail_joint", "Tail 1", 2, 0, 1, -1);
		set_body_part_info("cu_cat_tail2_joint", "Tail 2", 2, 0, 1, -1);
		set_body_part_info("cu_cat_tail3_joint", "Tail 3", 2, 0, 1, -1);
		set_body_part_info("cu_cat_tail4_joint", "Tail 4", 2, 0, 1, -1);
		set_body_part_info("cu_cat_L_eye_down_joint", "Left Lower Eyelid", 2, 0, 1, -1);
		set_body_part_info("cu_cat_L_eye_up_joint", "Left Upper Eyelid", 2, 0, 1, -1);
		set_body_part_info("cu_cat_R_eye_down_joint", "Right Lower Eyelid", 2, 0, 1, -1);
		set_body_part_info("cu_cat_R_eye_up_joint", "Right Upper Eyelid", 2, 0, 1, -1);
	}
	












}
