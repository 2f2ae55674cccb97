using UnityEngine;
using UnityEngine.UI;

public class zTigerCard : MonoBehaviour 
{
	/// <summary>
	/// The first instance created is kept here and survives scene loads, so other scripts can reach
	/// the settings through this field.
	/// </summary>
	public static zTigerCard persistant;
	/// <summary>
	/// Running index into the animation name array and the lbl_anim_ labels; set_ani_name_label
	/// advances it.
	/// </summary>
	private int c;
	/// <summary>
	/// Running index into the body part arrays; set_body_part_info advances it.
	/// </summary>
	private int b;
	// get setting variables
	public const string iap_full_version = "com.mivomex.tigermannequin.fullversion";


	void Awake() 
	{
		// A second copy, for example from reloading the main menu scene, destroys its own object
		// so only one instance holds the settings.
		if (!persistant) {persistant = this;}
		else {Destroy(gameObject);}
		
		// This keeps the object alive across scene changes so the settings set on it stay
		// available.
		DontDestroyOnLoad(gameObject);
	}
	
	
	// Use this for initialization
	void Start () {
	}
	
	
	// Update is called once per frame
	void Update () {
	}
	

	/// <summary>
	/// This sets only app-wide values, before any model is chosen. The per-model values are set in
	/// load_model_default_info.
	/// </summary>
	public void get_main_menu_info()
	{
		
		// set platform type from default main menu scene (0=shared app in store, 1=premium version in app store, 2=ad free version in app store, 3=free version in app store)
		ModelCard.platform_type = 0;
		
		// set brand name from default main menu scene (0=form4, 1=rev)
		ModelCard.brand_name = 1;
		
		// main menu scene does contain in-app purchases (true or false)
		ModelCard.contains_in_app_purchases = true;
		
		// add app title and description
		
		//brand specific app title and app description
		if (ModelCard.brand_name == 0)
		{
			ModelCard.app_title = "Draw Tigers 3D";
			ModelCard.app_description = "Draw 3D Tigers in any Pose!";
		}
		
		// With brand_name set to 1 above, only this branch runs, so the title becomes "Tiger
		// Mannequin". Changing brand_name to 0 selects the other title. Any other value leaves the
		// title and description unset.
		if (ModelCard.brand_name == 1)
		{
			ModelCard.app_title = "Tiger Mannequin";
			ModelCard.app_description = "Poseable 3D Tigers for Drawing";
		}
		
		
		// number of models available
		ModelCard.number_of_models = 2;
		
		// The title text does not depend on the brand.
		ModelCard.choose_model_screen_title = "Choose a Tiger!";
	}


    // loads default settings and values of model when one is chosen
    public void load_model_default_info(int model_id)
	{
		// model_id must lie between 0 and number_of_models minus one. Any other value falls
		// through to ModelCard's default values.
		switch (model_id)
        {
			case 0: 

				// name of model
				ModelCard.model_name = "Asian Tiger";

				// starting position and rotation of model
				ModelCard.starting_position = new Vector3 (0f, 0f, 0f);
				// A yaw of -90 degrees turns the model sideways to the default camera. The axis
				// notes in the body part lists assume this pose.
				ModelCard.starting_rotation = Quaternion.Euler (new Vector3 (0f, -90f, 0f));


				// default starting position and rotation of camera (model_default_camera_position(), model_default_camera_rotation())
				ModelCard.default_camera_position = new Vector3 (-4.09f, 1.5f, 2.49f);
				ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3 (7.35f, 126.35f, 0f));
				// The field of view is in degrees and is paired with the camera position above.
				// Moving the camera without changing the field of view changes how the tiger is
				// framed.
				ModelCard.default_camera_fov = 32.77f;

				// set default skin 1? (true or false, if yes set default_skin_option_1 to number 0-6 and materials to use below)
				ModelCard.uses_skin_option_1 = true;
				// This is an index into the second dimension of skin_option_1_materials, which has
				// three entries. A value of 1 selects "mat_asian_tiger".
				ModelCard.default_skin_option_1 = 1;
				ModelCard.skin_option_1_bodypart_name = new string[1];
				// This name must match a body part that the skin UI looks for when it turns skin
				// buttons on or off.
				ModelCard.skin_option_1_bodypart_name[0] = "MOUNTAIN_DRAGON";
				
				// set default skin 2? (true or false, if yes set default_skin_option_2 to number 0-6 and materials to use below)
				ModelCard.uses_skin_option_2 = false;

				// set default skin 3? (true or false, if yes set default_skin_option_3 to number 0-6 and materials to use below)
				ModelCard.uses_skin_option_3 = false;

				// use and name platform options? (yes or no, if yes, select default platform)
				ModelCard.uses_platform_options = true;
				ModelCard.default_platform = 1;
				
				// name background image? (yes or no, if yes select default shown on start)
				ModelCard.default_background = 24;

				// light intensity
				ModelCard.default_light_0_intensity = 0.0f;
				// Only lights 1 and 3 are lit for this model. Light 0 is off, which differs from
				// case 1.
				ModelCard.default_light_1_intensity = 1.0f;
				ModelCard.default_light_2_intensity = 0.0f;
				ModelCard.default_light_3_intensity = 0.13f;
				
				// set each body part name, bone name, and collider name (box_colliders around body parts)
				set_body_part_names_and_order_of_asian_tiger();
				
				// Animations, skins and backgrounds for this model are loaded separately, in
				// load_animations_skins_backgrounds_and_labels, using the same model_id.
				break;

		
			// Here id 1 is the Bengal tiger. The case numbers must agree with the ones in
			// load_animations_skins_backgrounds_and_labels.
			case 1: 
				
				// name of model
				ModelCard.model_name = "Bengal Tiger";
				
				// starting position and rotation of model
				ModelCard.starting_position = new Vector3 (0f, 0f, 0f);
				ModelCard.starting_rotation = Quaternion.Euler (new Vector3 (0f, -90f, 0f));
				
				
				// default starting position and rotation of camera (model_default_camera_position(), model_default_camera_rotation())
				ModelCard.default_camera_position = new Vector3 (-3.75f, 1.27f, -4.67f);
				// This camera sits on the opposite side (negative z) from model 0 and uses a
				// narrower field of view.
				ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3 (3.27f, 41.59f, 0f));

				// default_camera_fov
				ModelCard.default_camera_fov = 23.84f;


				// set default skin 1? (true or false, if yes set default_skin_option_1 to number 0-6 and materials to use below)
				ModelCard.uses_skin_option_1 = true;
				// Index 1 selects "mat_bengal_tiger" from the three materials set in
				// load_skin_options_of_techarts_tiger.
				ModelCard.default_skin_option_1 = 1;
				ModelCard.skin_option_1_bodypart_name = new string[1];
				ModelCard.skin_option_1_bodypart_name[0] = "MOUNTAIN_DRAGON";
				
				// set default skin 2? (true or false, if yes set default_skin_option_2 to number 0-6 and materials to use below)
				ModelCard.uses_skin_option_2 = false;

				// set default skin 3? (true or false, if yes set default_skin_option_3 to number 0-6 and materials to use below)
				ModelCard.uses_skin_option_3 = false;
				
				// use and name platform options? (yes or no, if yes, select default platform)
				ModelCard.uses_platform_options = true;
				ModelCard.default_platform = 1;
				
				// name background image? (yes or no, if yes select default shown on start)
				ModelCard.default_background = 24;

				// light intensity
				ModelCard.default_light_0_intensity = 0.81f;
				ModelCard.default_light_1_intensity = 0.0f;
				ModelCard.default_light_2_intensity = 0.0f;
				ModelCard.default_light_3_intensity = 0.5f;
				
				// set each body part name, bone name, and collider name (box_colliders around body parts)
				set_body_part_names_and_order_of_techarts_tiger();
				
				break;


			// set default values of no matching model is chosen
			default: 
				// An unknown id still gets usable defaults, but no body part list is built for it.
				ModelCard.load_default_values();
				break;
		}
	}


	
	/// <summary>
	/// The case ids here must match load_model_default_info: 0 is the asian tiger and 1 is the
	/// techarts tiger. For any other id, no animations or skins are loaded, but platforms and
	/// backgrounds still are.
	/// </summary>
	public void load_animations_skins_backgrounds_and_labels(int model_id)
	{
	// load animations, platforms, backgrouds, and skins

		switch (model_id)
		{
		// 4toon tiger
		case 0:
			
			// set each movement animation by name (and animation buttons on UI_Handler.cs and set active in Hierarchy)
			load_button_names_and_animations_of_4toon_tiger();
			
			// setup skin 1 if model has skins
			load_skin_options_of_4toon_tiger();

			// The skin loader runs after the animation labels, and both run after
			// load_model_default_info has set skin_option_1_bodypart_name.
			break;


		// tech_arts tiger
		case 1:
			
			// set each movement animation by name (and animation buttons on UI_Handler.cs and set active in Hierarchy)
			load_button_names_and_animations_of_techarts_tiger();
			
			// setup skin 1 if model has skins
			load_skin_options_of_techarts_tiger();

			break;
		}

		// setup platforms and backgrounds (always applies)
		load_background_and_platform_options_of_jungle();
	}
		
	
	// SKIN COMANDS
	// load skin 1
	// executed as the model is loaded: set names of materials in load_skin_option_x(), as well as max number of skins (max value 6)
	// to add more skins add to the skin_option list (total_skins) -> the UI will automatically adjust to accept more skins
	// Set the skin number in the UI_Handler.cs file in the void Start() section of the script
	

	public static void load_skin_options_of_4toon_tiger()
	{
		// Set number of skins (max 6)
		ModelCard.skin_option_1_materials = new string[1,3];
		
		// SKIN 1 OPTIONS
		ModelCard.skin_option_1_materials[0, 0] = "Materials_Models/mat_asian_tiger_default";
		// Column 0 is the default material and column 1 matches default_skin_option_1 = 1. The
		// array has one row for each skin option and three columns, one per skin.
		ModelCard.skin_option_1_materials[0, 1] = "Materials_Models/mat_asian_tiger";
		ModelCard.skin_option_1_materials[0, 2] = "Materials_Models/mat_asian_tiger_silver";
		
		// Set each skin's icon
		ModelCard.load_skin_1_thumbs("icon_mountain_dragon_");

		// Disable buttons from ui, starting with specified bodypart (in this case MOUNTAIN_DRAGON)
		ModelCard.disable_all_skin_buttons_we_dont_need();
	}
	
		
	/// <summary>
	/// This has the same layout as the 4toon loader, so both models show three skins with the same
	/// icon set.
	/// </summary>
	public static void load_skin_options_of_techarts_tiger()
	{
		// Set number of skins (max 6)
		ModelCard.skin_option_1_materials = new string[1,3];
		
		// SKIN 1 OPTIONS
		ModelCard.skin_option_1_materials[0, 0] = "Materials_Models/mat_bengal_tiger_default";
		ModelCard.skin_option_1_materials[0, 1] = "Materials_Models/mat_bengal_tiger";
		ModelCard.skin_option_1_materials[0, 2] = "Materials_Models/mat_bengal_tiger_silver";
		
		// Set each skin's icon
		ModelCard.load_skin_1_thumbs("icon_mountain_dragon_");
		
		// Disable buttons from ui, starting with specified bodypart (in this case MOUNTAIN_DRAGON)
		ModelCard.disable_all_skin_buttons_we_dont_need();
	}

	// BACKGROUND and PLATFORM COMANDS

	// PLATFORM options activated by UI_Handler.cs and set in the void Start() section of the script
	// BACKGROUND SPRITE options activated by UI_Handler.cs and set in the void Start() section of the script
	// BACKGROUND SKYBOX options activated by UI_Handler.cs and set in the void Start() section of the script
	// Can set to either sprite or skybox background only (no both in same scene). If no sprit and no skybox is used there will be no backgroud (just a solid color) player can choose

	public static void load_background_and_platform_options_of_jungle()
	{
		// Number of platform options (unless less than 6 platforms to choose from, you will need to modify code and UI button instance below
		// Add new platform options by copying any set of lines below and place below from where you need to place it.
		ModelCard.set_platform_begin(6);

		// The number of set_platform calls must equal the count passed to set_platform_begin, here
		// 6. The call order sets each platform's index, so default_platform = 1 means "dirt".
		ModelCard.set_platform("grass");
		ModelCard.set_platform("dirt");
		ModelCard.set_platform("hardwood");
		ModelCard.set_platform("tile");
		ModelCard.set_platform("crackedearth");
		ModelCard.set_platform("mud");

		// end of platform choices (always must be last)
		ModelCard.set_platform_end();



		// Number of platform options (unless less than 6 platforms to choose from, you will need to modify code and UI button instance below
		// Add new platform options by copying any set of lines below and place below from where you need to place it.
		// Stretch_backgrounds applies to skyboxes only
		ModelCard.set_background_sprite_begin(5); // max number possible
		
		// Five sprite names match the count of 5 passed to set_background_sprite_begin. Their
		// order fixes their indexes.
		ModelCard.set_background_image("cloudysky");
		ModelCard.set_background_image("space");
		ModelCard.set_background_image("spotlight");
		ModelCard.set_background_image("africa");
		ModelCard.set_background_image("jungle");

		// end of background_image_sprite_choices (always must be last)
		ModelCard.set_background_sprite_end();
		
		
		// Number of background options (unless less than 6 backgrounds to choose from, you will need to modify code and UI button instance below
		// Add new platform options by copying any set of lines below and place below from where you need to place it.
		// Stretch_backgrounds applies to skyboxes only
		ModelCard.set_background_skybox_begin(3);
		
		// The three skyboxes match the count of 3 passed to set_background_skybox_begin.
		ModelCard.set_background_skybox("basic_blue");
		ModelCard.set_background_skybox("basic_grass");
		ModelCard.set_background_skybox("basic_sand");

		// end of platform choices (always must be last)
		ModelCard.set_background_skybox_end();
	}

	// BUTTON COMMANDS
	// name all animation buttons with sprites and load animation clips
	// here you must name each animation in the length and order you have them in on UI_Handler.cs and in set active in Hierarchy
	private void load_button_names_and_animations_of_4toon_tiger()
	{
		// The array size and number_of_clips must both equal the number of set_ani_name_label
		// calls below, which is 33. An extra call would write past the end of the array.
		ModelCard.animation_name = new string [33];
		ModelCard.number_of_clips = 33;

		// Playback starts from clip 0 at the given frame value whenever a model's animations are
		// loaded.
		A_Game_Loop.persistant.animation_frame = 0.5f; // 0.5 is good for walking
		A_Game_Loop.persistant.animation_current_clip = 0;
		
		// begin counting from the top of all buttons to the bottom, usually 0, unless other buttons at top occupy the space and you need to stat clips further down the list
		c = 0;
		// The first string must match a clip name on the model, and the second is the button text.
		// The order of calls gives each clip its button index: "Walk" uses lbl_anim_0 and "Death
		// 01" uses lbl_anim_32.
		set_ani_name_label ("Walk", "Walking"); 
		set_ani_name_label ("Walk Turn Left", "Walking Left"); 
		set_ani_name_label ("Walk Turn Right", "Walking Right"); 
		set_ani_name_label ("Runing Fast", "Running"); 
		set_ani_name_label ("Run Turn Left", "Running Left"); 
		set_ani_name_label ("Run Turn Right", "Running Right"); 
		set_ani_name_label ("Creeping", "Sneaking"); 
		set_ani_name_label ("Jumping", "Jumping"); 
		set_ani_name_label ("Jump UP", "Jump Up"); 
		set_ani_name_label ("Jump Down", "Jump Down"); 
		set_ani_name_label ("Strafe Left", "Strafe Left"); 
		set_ani_name_label ("Strafe Right", "Strafe Right"); 
		set_ani_name_label ("Turn Left", "Turn Left"); 
		set_ani_name_label ("Turn Right", "Turn Right"); 
		set_ani_name_label ("Swimming", "Swimming"); 
		set_ani_name_label ("Hit Back", "Roaring 1"); 
		set_ani_name_label ("Fight Idle", "Roaring 2"); 
		set_ani_name_label ("Trapping", "Roaring 3"); 
		set_ani_name_label ("Attack Jaw", "Bite"); 
		set_ani_name_label ("Seating Attack Paw", "Seated Attack"); 
		set_ani_name_label ("Attack Right Paw", "Swipe"); 
		set_ani_name_label ("Hit Front", "Ready"); 
		set_ani_name_label ("Agresive Eating", "Catch and Eat"); 
		set_ani_name_label ("Idle Seating", "Sitting"); 
		set_ani_name_label ("Start Rest", "Start Rest"); 
		set_ani_name_label ("Rest", "Rest"); 
		set_ani_name_label ("Go To Sleep From Rest", "Go to Sleep"); 
		set_ani_name_label ("Sleeping", "Sleep"); 
		set_ani_name_label ("Start Eating", "Start Eating"); 
		set_ani_name_label ("Eating", "Eating"); 
		set_ani_name_label ("Drinking", "Drinking"); 
		set_ani_name_label ("Lying Eating", "Lying Eating"); 
		set_ani_name_label ("Death 01", "Death");

		// disable all other unnecessary button labels
		ModelCard.disable_the_rest_of_buttons_starting_with(c);
	}



	private void load_button_names_and_animations_of_techarts_tiger()
	{
		// Four clips fill lbl_anim_0 to lbl_anim_3. Buttons from index 4 on are then disabled.
		ModelCard.animation_name = new string [4];
		ModelCard.number_of_clips = 4;
		
		A_Game_Loop.persistant.animation_frame = 0.5f; // 0.5 is good for walking
		A_Game_Loop.persistant.animation_current_clip = 0;
		
		// begin counting from the top of all buttons to the bottom, usually 0, unless other buttons at top occupy the space and you need to stat clips further down the list
		c = 0;
		set_ani_name_label ("Idle 1", "Idle 1"); 
		set_ani_name_label ("Idle 2", "Idle 2"); 
		set_ani_name_label ("Roar", "Roar"); 
		set_ani_name_label ("Run", "Run"); 

		// disable all other unnecessary button labels
		ModelCard.disable_the_rest_of_buttons_starting_with(c);
	}
	
	
	// set button labels and names
	private void set_ani_name_label(string code_name, string label_name)
	{
		ModelCard.animation_name[c] = code_name;
		// A label object named "lbl_anim_" plus the index must be active in the scene. If it is
		// not, GameObject.Find returns null and the GetComponent call throws.
		GameObject.Find("lbl_anim_" + c).GetComponent<Text>().text = label_name;
		
		// count to next button
		c++;
	}


	// set model part names, labels and colliders
	private void set_body_part_info(string code_name, string label_name, int aligned_axis, int horizontal_axis, int rolling_axis, int lever_axis)
	{
		// name the body parts
		ModelCard.body_part_name[b] = label_name;
		
		// set body bone game objects
		ModelCard.body_bones[b] = code_name;
		
		// name each body parts colliders
		ModelCard.body_colliders[b] = code_name + "Collider";
	
		// align joint parts using on aligning axis (usually direction of limb that bends)
		ModelCard.body_part_adjusting_axis[b] = aligned_axis;

		// set axis values that rotates limbs when mouse drags in each axis
		ModelCard.body_part_default_rotation_axis[b] = horizontal_axis;
		// Axis codes are 0 for x, 1 for y and 2 for z. A lever axis of -1 means no lever is used.
		ModelCard.body_part_rolling_axis[b] = rolling_axis;
		ModelCard.body_part_lever_axis[b] = lever_axis;
		
		
		// count to next body part
		b++;
	}



	// SET UP BODY PAT BAUNDING BOXES AND JOINT ALIGNMENTS

	// Set each body parts name, bone, aligned that bone and collider. Order of lines determines the order the model's body parts are numbered.
	private void set_body_part_names_and_order_of_asian_tiger()
	{
		// SET NUMBER OF BODY PARTS here
		ModelCard.number_of_bones(35);

		// set origin (should always be lowest point on model, in most cases, pelvis or root bone of armature
		b = 0; // set number body parts,and collider counter to 0 (origin must be first in line, if origin not first adjust origin below)
		// This value is overwritten by body_origin_index = b after Spine 2, also with index 3.
		ModelCard.body_origin_index = 3; // insert index number of origin (if 0 (which it normally should be since it is the origin and should be first) you only need body_origin_index = b; earlier and can erase this)
		
		// BODY PART AND COLLIDER COMANDS
		// Set each bound collider around model: use each armatures hierarchy names as a reference, (Tiger_ROOTSHJnt, Tiger_Spine_01SHJnt etc from Drpndata...icons)
		// comand: add_body_part..() (submesh_name, displayed_part_name, bone_game_object_name, collider_game_object_name, aligned_angle, default_rotation_axis, body_part_rolling_axis, body_part_lever_axis)
		
		// traditional_joint_alignment, default_rotation_axis, rolling_axis and lever act from specific alignments. You may need to adjust the joint axis up or down or simply swap left and right. The goal here is to align the model front, sides, upper torso and pelvis to that axis.
		
		// traditional_joint_alignment - axis direction is which way all limbs point, such as arms, legs, fingers, feet, tail) -> hint start by typing x and if the character turns 90 degrees you've found the x axis, if not try z, y next
		// default_rotation_axis - is for which way the headon axis moves when you drag the model -> hint start by using the same axis you set for traditional_joint_alignment
		// rolling axis - is when you drag sideways horizontally which axis rolls the character like a barrel -> hint start by using the same axis you set for default_rotation
		// body_part_lever_axis rarely used, unless the values above need more help -> it raps the upper axis rotation around to create a lever for some joint alignments
		
		// 0 = default forward axis (x) TO THE TIGERS SIDE WITH TIGERS HEAD TOWARD CAMERA IN SCENE
		// 1 = secondary forward axis (y) TOWARD (CAMERA IN SCENE) or AWAY FROM TIGER'S FACE on root pelvis bone
		// 2 = third forward axis (z) has TIGER'S HEAD pointing toward LEFT on camera view
		// -1 for body_part_lever_axis does not need lever axis

		set_body_part_info("Tiger_ROOTSHJnt", "Pelvis", 1, 0, 2, -1);
		// The call order sets each part's index in the arrays. There are 35 calls, which must
		// match number_of_bones(35), or b runs past the array size.
		set_body_part_info("Tiger_Spine_01SHJnt", "Spine 1", 1, 0, 2, -1);
		set_body_part_info("Tiger_Spine_02SHJnt", "Spine 2", 1, 0, 2, -1);
		// b is 3 here, after Pelvis, Spine 1 and Spine 2, so the origin is "Tiger_Spine_03SHJnt".
		// Adding or removing a call above shifts which bone becomes the origin.
		ModelCard.body_origin_index = b; // important to align center of lever in the center of mass, so it will not wobble: remove or adjust if need to member , fine tune the default joint above, so important
		set_body_part_info("Tiger_Spine_03SHJnt", "Spine 3", 1, 0, 2, -1);
		set_body_part_info("Tiger_Spine_04SHJnt", "Spine 4", 1, 0, 2, -1);
		set_body_part_info("Tiger_Spine_TopSHJnt", "Shoulder Girdle", 1, 0, 2, -1);
		set_body_part_info("Tiger_Neck_01SHJnt", "Neck 1", 1, 0, 2, -1);
		set_body_part_info("Tiger_Neck_02SHJnt", "Neck 2", 1, 0, 2, -1);
		// The head swaps its drag and roll axes (2, 0) compared with the spine (0, 2).
		set_body_part_info("Tiger_Neck_TopSHJnt", "Head", 1, 2, 0, -1);
		set_body_part_info("Tiger_Head_JawSHJnt", "Jaw", 2, 0, 1, -1);

		
		set_body_part_info("Tiger_l_Clavicle_01_01SHJnt", "Left Clavicle", 1, 0, 2, -1); 
		set_body_part_info("Tiger_l_FrontLeg_HipSHJnt", "Left Shoulder", 0, 1, 2, -1);
		set_body_part_info("Tiger_l_FrontLeg_KneeSHJnt", "Left Elbow", 0, 1, 2, -1);
		set_body_part_info("Tiger_l_FrontLeg_AnkleSHJnt", "Left Wrist", 0, 1, 2, -1);
		set_body_part_info("Tiger_l_FrontLeg_BallSHJnt", "Left Toes", 0, 1, 2, -1);
		
		set_body_part_info("Tiger_r_Clavicle_01_01SHJnt", "Right Clavicle", 1, 0, 2, -1);
		set_body_part_info("Tiger_r_FrontLeg_HipSHJnt", "Right Shoulder", 0, 1, 2, -1);
		set_body_part_info("Tiger_r_FrontLeg_KneeSHJnt", "Right Elbow", 0, 1, 2, -1);
		set_body_part_info("Tiger_r_FrontLeg_AnkleSHJnt", "Right Wrist", 0, 1, 2, -1);
		set_body_part_info("Tiger_r_FrontLeg_BallSHJnt", "Right Toes", 0, 1, 2, -1);
		
		set_body_part_info("Tiger_l_HindLeg_HipSHJnt", "Left Hip", 0, 1, 2, -1);
		set_body_part_info("Tiger_l_HindLeg_Knee1SHJnt", "Left Knee", 0, 1, 2, -1);
		set_body_part_info("Tiger_l_HindLeg_Knee2SHJnt", "Left Heel", 0, 1, 2, -1);
		// The hind paws use alignment axis 2, unlike the other leg bones, which use 0.
		set_body_part_info("Tiger_l_HindLeg_AnkleSHJnt", "Left Paw", 2, 1, 0, -1);
		set_body_part_info("Tiger_l_HindLeg_BallSHJnt", "Left Toes", 0, 1, 2, -1);


		set_body_part_info("Tiger_r_HindLeg_HipSHJnt", "Right Hip", 0, 1, 2, -1);
		set_body_part_info("Tiger_r_HindLeg_Knee1SHJnt", "Right Knee", 0, 1, 2, -1);
		set_body_part_info("Tiger_r_HindLeg_Knee2SHJnt", "Right Heel", 0, 1, 2, -1);
		set_body_part_info("Tiger_r_HindLeg_AnkleSHJnt", "Right Paw", 2, 1, 0, -1);
		set_body_part_info("Tiger_r_HindLeg_BallSHJnt", "Right Toes", 0, 1, 2, -1);

		
		set_body_part_info("Tiger_Tail_01_01SHJnt", "Tail 1", 1, 0, 2, -1);
		set_body_part_info("Tiger_Tail_01_02SHJnt", "Tail 2", 1, 0, 2, -1);
		set_body_part_info("Tiger_Tail_01_03SHJnt", "Tail 3", 1, 0, 2, -1);
		set_body_part_info("Tiger_Tail_01_04SHJnt", "Tail 4", 1, 0, 2, -1);
		set_body_part_info("Tiger_Tail_01_05SHJnt", "Tail 5", 1, 0, 2, -1);
	}


	/// <summary>
	/// There are 32 calls below, matching number_of_bones(32).
	/// </summary>
	private void set_body_part_names_and_order_of_techarts_tiger()
	{
		// SET NUMBER OF BODY PARTS here
		ModelCard.number_of_bones(32);

		// set origin (should always be lowest point on model, in most cases, pelvis or root bone of armature
		ModelCard.body_origin_index = 2;
		b = 0; // set body parts and collider counter to 0 (origin must be first in line, if origin not first adjust origin below)
		// This assignment and the one above are both replaced by body_origin_index = b after Waist.
		ModelCard.body_origin_index = b; // insert index number of origin (if 0 (which it normally should be since it is the origin and should be first) you only need body_origin_index = b; earlier and can erase this)

		
		// BODY PART AND COLLIDER COMANDS
		// Set each bound collider around model: use each armatures hierarchy names as a reference, (Bip01_Pelvis, Bip01_Spine, etc from Drpndata...techarts_models)
		// comandadd_body_part..() (submesh_name, displayed_part_name, bone_game_object_name, collider_game_object_name, aligned_angle, default_rotation_axis, body_part_rolling_axis, body_part_lever_axis)
		
		// traditional_joint_alignment, default_rotation_axis, rolling_axis and lever act from specific alignments. You may need to adjust the joint axis up or down. The goal here is to align the model front, sides, upper torso and pelvis to that axis.
		
		// traditional_joint_alignment - axis direction is which way all limbs point, such as arms, legs, fingers, feet, tail) -> hint start by typing x and if the character turns 90 degrees you've found the x axis, if not try z, y next
		// default_rotation_axis - is for which way the headon axis moves when you drag the model -> hint start by using the same axis you set for traditional_joint_alignment
		// rolling axis - is when you drag sideways horizontally which axis rolls the character like a barrel -> hint start by using the same axis you set for default_rotation
		// body_part_lever_axis rarely used, unless the values above need more help -> it raps the upper axis rotation around to create a lever for some joint alignments
		
		// 0 = default forward axis (x) TO THE TIGERS SIDE WITH TIGERS HEAD TOWARD CAMERA IN SCENE
		// 1 = secondary forward axis (y) TOWARD (CAMERA IN SCENE) or AWAY FROM TIGER'S FACE on root pelvis bone
		// 2 = third forward axis (z) has TIGER'S HEAD pointing toward LEFT on camera view
		// -1 for body_part_lever_axis does not need lever axis

		set_body_part_info("Bip01_Pelvis", "Pelvis", 1, 0, 2, -1);
		set_body_part_info("Bip01_Spine", "Waist", 1, 0, 2, -1);
		// b is 2 here, after Pelvis and Waist, so the origin is "Bip01_Spine1".
		ModelCard.body_origin_index = b; // important to align center of lever in the center of mass, so it will not wobble: remove or adjust if need to member , fine tune the default joint above, so important
		set_body_part_info("Bip01_Spine1", "Lower Back", 1, 0, 2, -1);
		set_body_part_info("Bip01_Spine2", "Upper Back", 1, 0, 2, -1);
		set_body_part_info("Bip01_Neck", "Neck", 1, 0, 2, -1);
		set_body_part_info("Bip01_Head", "Head", 2, 0, 1, -1);
		// This is the only part with a lever axis (1). Every other part uses -1.
		set_body_part_info("Bip01_Ponytail1", "Jaw", 0, 1, 2, 1);
		set_body_part_info("Bone_Tongue_01", "Tongue", 0, 1, 2, -1);
		
		// LEFT LEG - five section leg
		set_body_part_info("Bip01_L_Thigh", "Left Thigh", 0, 2, 1, -1);
		set_body_part_info("Bip01_L_Calf", "Left Knee", 0, 2, 1, -1);
		set_body_part_info("Bip01_L_HorseLink", "Left Ankle", 0, 2, 1, -1);
		set_body_part_info("Bip01_L_Foot", "Left Paw", 0, 2, 1, -1);
		set_body_part_info("Bip01_L_Toe0", "Left Toes", 0, 2, 1, -1);
		
		// RIGHT LEG - five section leg
		set_body_part_info("Bip01_R_Thigh", "Right Thigh", 0, 2, 1, -1);
		set_body_part_info("Bip01_R_Calf", "Right Knee", 0, 2, 1, -1);
		set_body_part_info("Bip01_R_HorseLink", "Right Ankle", 0, 2, 1, -1);
		set_body_part_info("Bip01_R_Foot", "Right Paw", 0, 2, 1, -1);
		set_body_part_info("Bip01_R_Toe0", "Right Toes", 0, 2, 1, -1);

		
		// LEFT ARM - five section arm
		set_body_part_info("Bip01_L_Clavicle", "Left Clavicle", 0, 2, 1, -1);
		set_body_part_info("Bip01_L_UpperArm", "Left Shoulder", 0, 2, 1, -1);
		set_body_part_info("Bip01_L_Forearm", "Left Elbow", 0, 2, 1, -1);
		set_body_part_info("Bip01_L_Hand", "Left Paw", 0, 1, 2, -1);
		set_body_part_info("Bip01_L_Finger0", "Left Toes", 0, 1, 2, -1);
		
		// RIGHT ARM - five section arm
		set_body_part_info("Bip01_R_Clavicle", "Right Clavicle", 0, 2, 1, -1);
		set_body_part_info("Bip01_R_UpperArm", "Right Shoulder", 0, 2, 1, -1);
		set_body_part_info("Bip01_R_Forearm", "Right Elbow", 0, 2, 1, -1);
		set_body_part_info("Bip01_R_Hand", "Right Paw", 0, 1, 2, -1);
		set_body_part_info("Bip01_R_Finger0", "Right Toes", 0, 1, 2, -1);
		
		
		// TAIL TAIL - four section tail
		set_body_part_info("Bip01_Tail", "Tail Base", 1, 0, 2, -1);
		set_body_part_info("Bip01_Tail1", "Tail 1", 1, 0, 2, -1);
		set_body_part_info("Bip01_Tail2", "Tail 2", 1, 0, 2, -1);
		set_body_part_info("Bip01_Tail3", "Tail 3", 1, 0, 2, -1);
	}
}
