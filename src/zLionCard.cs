/*
 * Fills the static fields of ModelCard with the settings for a three-lion posing app: the app
 * title and description, each model's camera, light, skin and background defaults, its animation
 * clips with their on-screen labels, and its bones with their rotation axes. The first instance to
 * wake keeps itself alive across scene loads and is reached through the static persistant field. A
 * caller picks a model by index 0 to 2. load_model_default_info sets that model's defaults and
 * builds its bone table. load_animations_skins_backgrounds_and_labels fills clip names, button
 * labels and skin materials, then the background lists all models share. Two counters on the
 * instance, ani_count and bone_count, are reset at the start of each table and advanced by one per
 * entry, so the order of the calls fixes every index.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Stores no model data of its own; everything is written into ModelCard, and the playback start
/// point into A_Game_Loop.persistant.
/// </summary>
public class zLionCard : MonoBehaviour
{
	/// <summary>
	/// Holds the first instance to run Awake; any later copy destroys its own GameObject.
	/// </summary>
	public static zLionCard persistant;
	/// <summary>
	/// Next free slot in the bone arrays; each skeleton method resets it to 0 and
	/// set_body_part_info advances it, so after a full skeleton it equals the number of bones
	/// added.
	/// </summary>
	private int bone_count;
	/// <summary>
	/// Next free slot in animation_name and the number in the next label's object name; after a
	/// clip list it equals the clip count.
	/// </summary>
	private int ani_count;

	public const string iap_full_version = "com.example.lionmannequin.fullversion";

	void Awake ()
	{
		// A UnityEngine.Object tests false when null or destroyed, so if the stored instance has
		// been destroyed, a copy arriving with a new scene takes its place.
		if (!persistant) {persistant = this;}
		else {Destroy (gameObject);}
		
		// Marks this GameObject to survive scene loads, so the reference kept in persistant stays
		// usable in later scenes.
		DontDestroyOnLoad (gameObject);
	}
	// Use this for initialization
	void Start ()
	{
	}
	// Update is called once per frame
	void Update ()
	{
	}
	public void get_main_menu_info ()
	{
		ModelCard.platform_type = 0; // 0 = free
		// With brand_name fixed to 1, only the second branch below runs and the title becomes
		// "Lion Mannequin"; set to 0, the first branch would give "Draw Lions 3D".
		ModelCard.brand_name = 1; // 0 = d3DLions
		ModelCard.contains_in_app_purchases = true;

		// These are two separate ifs, so a brand value other than 0 or 1 leaves app_title and
		// app_description as they were.
		if (ModelCard.brand_name == 0)
		{
			ModelCard.app_title = "Draw Lions 3D";
			ModelCard.app_description = "Draw 3D Lions in any Pose!";
		}
		if (ModelCard.brand_name == 1)
		{
			ModelCard.app_title = "Lion Mannequin";
			ModelCard.app_description = "Poseable 3D Lions for Drawing";
		}
		// Matches the three ids, 0 to 2, handled by load_model_default_info and
		// load_animations_skins_backgrounds_and_labels.
		ModelCard.number_of_models = 3;
		ModelCard.choose_model_screen_title = "Choose a Lion!";
	}
	/// <summary>
	/// Writes one model's pose, camera, skin, platform, background and light defaults, then builds
	/// its bone table; an id outside 0 to 2 goes to ModelCard.load_default_values and gets no bone
	/// table from this class.
	/// </summary>
	public void load_model_default_info (int model_id)
	{
		switch (model_id)
		{
			// Model 0 uses the 35-bone 4toon skeleton; models 1 and 2 use the techarts skeletons
			// with 30 and 35 bones.
			case 0: 
				// model details
				ModelCard.model_name = "African Lion";

				// default position and rotation
				ModelCard.starting_position = new Vector3 (0, 0, 0);
				// Euler angles are in degrees; this model starts turned -180 about the vertical
				// axis, while models 1 and 2 start at -90.
				ModelCard.starting_rotation = Quaternion.Euler (new Vector3 (0f, -180f, 0));
		
				// default camera position and rotation
				ModelCard.default_camera_position = new Vector3 (-4.33f, 1.75f, -5.44f);
				ModelCard.default_camera_rotation = Quaternion.Euler (new Vector3 (7.86f, 40.92f, 0));
				ModelCard.default_camera_fov = 18.8f;

				// skins/textures/materials
				ModelCard.uses_skin_option_1 = true;
				ModelCard.skin_option_1_label_name = "Skin";
				ModelCard.default_skin_option_1 = 1;
				// One body-part name, matching the single row of the 1 by 5 material table that
				// the skin loaders fill.
				ModelCard.skin_option_1_bodypart_name = new string[] {"MOUNTAIN_DRAGON"};
				ModelCard.uses_skin_option_2 = false;
				ModelCard.uses_skin_option_3 = false;

				// default background
				ModelCard.uses_platform_options = true;
				ModelCard.default_platform = 1;
				ModelCard.default_background = 23;
		
				// Lights 2 and 3 start at zero for all three models; only the female lion uses a
				// different light 0 value, 0.710 instead of 0.8.
				ModelCard.default_light_0_intensity = 0.8f;
				ModelCard.default_light_1_intensity = 0.5f;
				ModelCard.default_light_2_intensity = 0.0f;
				ModelCard.default_light_3_intensity = 0.0f;
		
				// body parts
				set_body_part_names_and_order_of_4toon_lion ();
				break;
			case 1: 	
				ModelCard.model_name = "Male Lion";
				
				// default position and rotation
				ModelCard.starting_position = new Vector3 (0, 0, 0);
				ModelCard.starting_rotation = Quaternion.Euler (new Vector3 (0f, -90f, 0));
				
				// default camera position and rotation
				ModelCard.default_camera_position = new Vector3 (-4.33f, 1.75f, -5.44f);
				ModelCard.default_camera_rotation = Quaternion.Euler (new Vector3 (5.56f, 41.95f, 0));
				ModelCard.default_camera_fov = 23.19f;
				
				// skins/textures/materials
				ModelCard.uses_skin_option_1 = true;
				ModelCard.skin_option_1_label_name = "Skin";
				ModelCard.default_skin_option_1 = 1;
				ModelCard.skin_option_1_bodypart_name = new string[] {"MOUNTAIN_DRAGON"};
				ModelCard.uses_skin_option_2 = false;
				ModelCard.uses_skin_option_3 = false;
				
				// default background
				ModelCard.uses_platform_options = true;
				ModelCard.default_platform = 1;
				ModelCard.default_background = 23;
				
				ModelCard.default_light_0_intensity = 0.8f;
				ModelCard.default_light_1_intensity = 0.5f;
				ModelCard.default_light_2_intensity = 0f;
				ModelCard.default_light_3_intensity = 0.0f;
				
				// body parts
				set_body_part_names_and_order_of_techarts_lion ();
				break;
			case 2: 
				ModelCard.model_name = "Female Lion";

				// default position and rotation
				ModelCard.starting_position = new Vector3 (0, 0, 0);
				ModelCard.starting_rotation = Quaternion.Euler (new Vector3 (0f, -90f, 0));
		
				// default camera position and rotation
				ModelCard.default_camera_position = new Vector3 (-4.33f, 1.75f, -5.44f);
				ModelCard.default_camera_rotation = Quaternion.Euler (new Vector3 (6.25f, 40.4f, 0));
				ModelCard.default_camera_fov = 23.19f;
		
				// skins/textures/materials
				ModelCard.uses_skin_option_1 = true;
				ModelCard.skin_option_1_label_name = "Skin";
				ModelCard.default_skin_option_1 = 1;
				ModelCard.skin_option_1_bodypart_name = new string[] {"MOUNTAIN_DRAGON"};
				ModelCard.uses_skin_option_2 = false;
				ModelCard.uses_skin_option_3 = false;

				// default background
				ModelCard.uses_platform_options = true;
				ModelCard.default_platform = 1;
				ModelCard.default_background = 23;
		
				ModelCard.default_light_0_intensity = 0.710f;
				ModelCard.default_light_1_intensity = 0.5f;
				ModelCard.default_light_2_intensity = 0f;
				ModelCard.default_light_3_intensity = 0.0f;
		
				// body parts
				set_body_part_names_and_order_of_techarts_female_lion ();
				break;
			
			default:
				// No skeleton method runs here, so bone_count and the bone arrays keep whatever an
				// earlier model left.
				ModelCard.load_default_values ();
				break;
		}
	}

	/// <summary>
	/// Loads the model's clip list, then its skin materials, then the shared background and
	/// platform lists; for an unknown id only the background step runs.
	/// </summary>
	public void load_animations_skins_backgrounds_and_labels (int model_id)
	{
		switch (model_id)
		{
			case 0: 
				load_button_names_and_animations_of_4toon_lion ();
				load_skin_options_of_4toon_lion ();
				break;
			case 1: 
				load_button_names_and_animations_of_techarts_lion ();
				load_skin_options_of_techarts_lion ();
				break;
			case 2: 
				load_button_names_and_animations_of_techarts_female_lion ();
				load_skin_options_of_techarts_female_lion ();
				break;
			default:
				break;
		}
		// Outside the switch, so all three lions get the same platform, sprite and skybox lists.
		load_background_and_platform_options_of_africa ();
	}
	/// <summary>
	/// Builds a one-row, five-column table of material paths for skin option 1, one column per
	/// material offered.
	/// </summary>
	public static void load_skin_options_of_4toon_lion ()
	{
		ModelCard.skin_option_1_materials = new string[1,5];
		ModelCard.skin_option_1_materials[0,0] = "Materials_Models/mat_4toon_male_lion_default";
		ModelCard.skin_option_1_materials[0,1] = "Materials_Models/mat_4toon_male_lion";
		ModelCard.skin_option_1_materials[0,2] = "Materials_Models/mat_4toon_male_lion_stone";
		ModelCard.skin_option_1_materials[0,3] = "Materials_Models/mat_4toon_male_lion_gold";
		ModelCard.skin_option_1_materials[0,4] = "Materials_Models/mat_4toon_male_lion_silhouette";
		// The thumbnails come from the shared prefix "icon_mountain_dragon_", so all three lions
		// show the same skin icons; the unneeded skin buttons are switched off after that.
		ModelCard.load_skin_1_thumbs ("icon_mountain_dragon_");
		ModelCard.disable_all_skin_buttons_we_dont_need ();
	}
	/// <summary>
	/// Same layout as the 4toon version, with the techarts material paths.
	/// </summary>
	public static void load_skin_options_of_techarts_lion ()
	{
		ModelCard.skin_option_1_materials = new string[1,5];
		ModelCard.skin_option_1_materials[0,0] = "Materials_Models/mat_techarts_male_lion_default";
		ModelCard.skin_option_1_materials[0,1] = "Materials_Models/mat_techarts_male_lion";
		ModelCard.skin_option_1_materials[0,2] = "Materials_Models/mat_techarts_male_lion_stone";
		ModelCard.skin_option_1_materials[0,3] = "Materials_Models/mat_techarts_male_lion_gold";
		ModelCard.skin_option_1_materials[0,4] = "Materials_Models/mat_techarts_male_lion_silhouette";
		ModelCard.load_skin_1_thumbs ("icon_mountain_dragon_");
		ModelCard.disable_all_skin_buttons_we_dont_need ();
	}
	/// <summary>
	/// Same table shape and thumbnail prefix; its five paths are the ones the techarts male lion
	/// uses.
	/// </summary>
	public static void load_skin_options_of_techarts_female_lion ()
	{
		ModelCard.skin_option_1_materials = new string[1,5];
		ModelCard.skin_option_1_materials[0,0] = "Materials_Models/mat_techarts_male_lion_default";
		ModelCard.skin_option_1_materials[0,1] = "Materials_Models/mat_techarts_male_lion";
		ModelCard.skin_option_1_materials[0,2] = "Materials_Models/mat_techarts_male_lion_stone";
		ModelCard.skin_option_1_materials[0,3] = "Materials_Models/mat_techarts_male_lion_gold";
		ModelCard.skin_option_1_materials[0,4] = "Materials_Models/mat_techarts_male_lion_silhouette";
		ModelCard.load_skin_1_thumbs ("icon_mountain_dragon_");
		ModelCard.disable_all_skin_buttons_we_dont_need ();
	}

	/// <summary>
	/// Each list is built with a begin call that takes the entry count, one call per entry and an
	/// end call; here the counts 6, 4 and 3 equal the number of names after each begin.
	/// </summary>
	public static void load_background_and_platform_options_of_africa ()
	{
		ModelCard.set_platform_begin (6);
		ModelCard.set_platform ("grass");
		ModelCard.set_platform ("dirt");
		ModelCard.set_platform ("hardwood");
		ModelCard.set_platform ("tile");
		ModelCard.set_platform ("crackedearth");
		ModelCard.set_platform ("mud");
		ModelCard.set_platform_end ();

		// Four background images, added in this order.
		ModelCard.set_background_sprite_begin (4);
		ModelCard.set_background_image ("cloudysky");
		ModelCard.set_background_image ("space");
		ModelCard.set_background_image ("spotlight");
		ModelCard.set_background_image ("africa");
		ModelCard.set_background_sprite_end ();

		// Three skyboxes, added in this order.
		ModelCard.set_background_skybox_begin (3);
		ModelCard.set_background_skybox ("basic_blue");
		ModelCard.set_background_skybox ("basic_grass");
		ModelCard.set_background_skybox ("basic_sand");
		ModelCard.set_background_skybox_end ();
	}
	/// <summary>
	/// Builds the 33-clip list for model 0: the first string of each pair goes into animation_name,
	/// the second becomes that button's text.
	/// </summary>
	private void load_button_names_and_animations_of_4toon_lion ()
	{
		// The array length, number_of_clips and the number of set_ani_name_label calls below are
		// all 33; a 34th call without a longer array throws IndexOutOfRangeException.
		ModelCard.animation_name = new string[33];
		ModelCard.number_of_clips = 33;
		// Writes straight into A_Game_Loop.persistant, so that instance must exist by now or a
		// NullReferenceException stops the load before any clip is named.
		A_Game_Loop.persistant.animation_frame = 0.5f; // default anim frame is in the middle
		A_Game_Loop.persistant.animation_current_clip = 0;
		
		// Reset so the first clip goes to slot 0 and its label to the object "lbl_anim_0".
		ani_count = 0;
		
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
		// From here several labels differ from the clip names, e.g. clip "Hit Back" shows as
		// "Roaring 1"; only the first string is stored in animation_name.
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
		
		// ani_count is 33 here, so the buttons from index 33 on are the ones passed to be
		// disabled.
		ModelCard.disable_the_rest_of_buttons_starting_with (ani_count);
	}	

	/// <summary>
	/// Stores code_name at the current slot, sets the text of the object named "lbl_anim_" plus the
	/// slot number, then advances the slot.
	/// </summary>
	private void set_ani_name_label (string code_name, string label_name)
	{
		ModelCard.animation_name[ani_count] = code_name;
		// GameObject.Find returns only active objects; if the label object is missing or inactive
		// it returns null and GetComponent throws, after animation_name has been written but
		// before ani_count moves on.
		GameObject.Find ("lbl_anim_" + ani_count).GetComponent<Text>().text = label_name;
		ani_count++;	
	}
	
	/// <summary>
	/// Appends one bone at slot bone_count across seven parallel ModelCard arrays, so a single
	/// index links the bone's label, transform name, collider name and four axis values.
	/// </summary>
	private void set_body_part_info (string code_name, string label_name, int aligned_axis, int horizontal_axis, int rolling_axis, int lever_axis)
	{
		ModelCard.body_part_name [bone_count] = label_name;
		ModelCard.body_bones [bone_count] = code_name;
		// The collider name is the bone name plus a suffix, e.g. "Bip01_Pelvis" gives
		// "Bip01_PelvisCollider".
		ModelCard.body_colliders [bone_count] = code_name + "Collider";
		// In every call in this file the first three axis arguments are some ordering of 0, 1 and
		// 2, and lever_axis is -1.
		ModelCard.body_part_adjusting_axis [bone_count] = aligned_axis;
		ModelCard.body_part_default_rotation_axis [bone_count] = horizontal_axis;
		ModelCard.body_part_rolling_axis [bone_count] = rolling_axis;
		ModelCard.body_part_lever_axis [bone_count] = lever_axis;
		bone_count ++;
	}
	/// <summary>
	/// Builds the 14-clip list for model 1 in the same way as the 4toon list.
	/// </summary>
	private void load_button_names_and_animations_of_techarts_lion ()
	{
		// Array length, number_of_clips and the 14 calls below are equal, as in the other clip
		// lists.
		ModelCard.animation_name = new string[14];
		ModelCard.number_of_clips = 14;
		A_Game_Loop.persistant.animation_frame = 0.5f; // default anim frame is in the middle
		A_Game_Loop.persistant.animation_current_clip = 0;
		
		ani_count = 0;
		
		set_ani_name_label ("Idle1", "Idle");
		set_ani_name_label ("Walk", "Walk");
		set_ani_name_label ("Run" ,"Run");
		set_ani_name_label ("AggressiveIdle", "Aggression");
		set_ani_name_label ("Roar", "Roar");
		set_ani_name_label ("PounceAttack", "Pounce Attack");
		set_ani_name_label ("BiteAttack", "Bite Attack");
		set_ani_name_label ("ClawDownAttack", "Claw Down Attack");
		set_ani_name_label ("SwipeAttack", "Swipe Attack");
		set_ani_name_label ("Eating", "Eating");
		set_ani_name_label ("Sleep", "Sleep");
		set_ani_name_label ("GetUp", "Get Up");
		set_ani_name_label ("FallToSide", "Fall To Side");
		set_ani_name_label ("Die", "Die");
		
		ModelCard.disable_the_rest_of_buttons_starting_with (ani_count);
	}

	private void load_button_names_and_animations_of_techarts_female_lion ()
	{
		ModelCard.animation_name = new string[13];
		ModelCard.number_of_clips = 13;
		// Unlike the other two lists, this one starts clip 0 at 0.98 rather than at 0.5.
		A_Game_Loop.persistant.animation_frame = 0.98f;
		A_Game_Loop.persistant.animation_current_clip = 0;
		
		ani_count = 0;
		
		set_ani_name_label ("Walk", "Walk");
		set_ani_name_label ("Run" ,"Run");
		set_ani_name_label ("Roar", "Roar");
		set_ani_name_label ("PounceAttack", "Pounce Attack");
		set_ani_name_label ("ClawDownAttack", "Claw Down Attack");
		set_ani_name_label ("DoubleClawAttack", "Double Claw Attack");
		set_ani_name_label ("AggressiveIdle", "Aggression");
		set_ani_name_label ("LayingIdle", "Laying Down");
		set_ani_name_label ("Sleeping", "Sleeping");
		set_ani_name_label ("FallToSide", "Fall To Side");
		set_ani_name_label ("GetUp", "Get Up");
		set_ani_name_label ("Dazed", "Dazed");
		set_ani_name_label ("Die", "Die");
		
		// ani_count is 13 here, so disabling starts at button 13.
		ModelCard.disable_the_rest_of_buttons_starting_with (ani_count);
	}

	/// <summary>
	/// Builds the 30-bone table for model 1; the order of the calls sets each bone's index.
	/// </summary>
	private void set_body_part_names_and_order_of_techarts_lion ()
	{
		// Called with 30, the number of set_body_part_info calls that follow.
		ModelCard.number_of_bones (30);
		bone_count = 0;
	
		// Index 15 is Bip01_Spine1 ("Mid Section"): pelvis 0, tail 1 to 4, left hind leg 5 to 9,
		// right hind leg 10 to 14. Inserting or moving a bone ahead of it shifts the index it
		// needs.
		ModelCard.body_origin_index = 15;
		
		set_body_part_info ("Bip01_Pelvis", "Pelvis", 1, 2, 0, -1);
		set_body_part_info ("BN_Tail_01", "Tail 1", 1, 2, 0, -1);
		set_body_part_info ("BN_Tail_02", "Tail 2", 1, 2, 0, -1);
		set_body_part_info ("BN_Tail_03", "Tail 3", 1, 2, 0, -1);
		set_body_part_info ("BN_Tail_04", "Tail 4", 1, 2, 0, -1);
	
		set_body_part_info ("Bip01_L_Thigh", "Left Thigh", 0, 2, 1, -1);
		set_body_part_info ("Bip01_L_Calf", "Left Knee", 0, 2, 1, -1);
		set_body_part_info ("Bip01_L_HorseLink", "Left Heel", 0, 2, 1, -1);
		set_body_part_info ("Bip01_L_Foot", "Left Paw", 1, 2, 0, -1);
		set_body_part_info ("Bip01_L_Toe0", "Left Toes", 0, 2, 1, -1);
	
		set_body_part_info ("Bip01_R_Thigh", "Right Thigh", 0, 2, 1, -1);
		set_body_part_info ("Bip01_R_Calf", "Right Knee", 0, 2, 1, -1);
		set_body_part_info ("Bip01_R_HorseLink","Right Heel", 0, 2, 1, -1);
		set_body_part_info ("Bip01_R_Foot", "Right Paw", 1, 2, 0, -1);
		set_body_part_info ("Bip01_R_Toe0", "Right Toes", 0, 2, 1, -1);
	
		set_body_part_info ("Bip01_Spine1", "Mid Section", 1, 2, 0, -1);
		set_body_part_info ("Bip01_Neck", "Shoulder Girdle", 1, 2, 0, -1);
	
		set_body_part_info ("Bip01_L_Clavicle", "Left Clavicle", 0, 2, 1, -1);
		set_body_part_info ("Bip01_L_UpperArm", "Left Shoulder", 0, 2, 1, -1);
		set_body_part_info ("Bip01_L_Forearm", "Left Elbow", 0, 2, 1, -1);
		// On the front paws and toes the horizontal and rolling axes become 1 and 2, where the
		// rest of the foreleg uses 2 and 1.
		set_body_part_info ("Bip01_L_Hand", "Left Paw", 0, 1, 2, -1);
		set_body_part_info ("Bip01_L_Finger0", "Left Toes", 0, 1, 2, -1);
	
		set_body_part_info ("Bip01_R_Clavicle", "Right Clavicle", 0, 2, 1, -1);
		set_body_part_info ("Bip01_R_UpperArm", "Right Shoulder", 0, 2, 1, -1);
		set_body_part_info ("Bip01_R_Forearm", "Right Elbow", 0, 2, 1, -1);
		set_body_part_info ("Bip01_R_Hand", "Right Paw", 0, 1, 2, -1);
		set_body_part_info ("Bip01_R_Finger0", "Right Toes", 0, 1, 2, -1);	
	
		set_body_part_info ("Bip01_Neck1", "Neck", 1, 2, 0, -1);
		set_body_part_info ("Bip01_Head", "Head", 1, 2, 0, -1);
		set_body_part_info ("BN_Mouth_01", "Jaw", 1, 2, 0, -1);	
	}
	/// <summary>
	/// Builds the 35-bone table for model 2; it adds a second spine bone plus ear, brow and tongue
	/// bones, and has no hind toe bones.
	/// </summary>
	private void set_body_part_names_and_order_of_techarts_female_lion ()
	{
		// Called with 35, the number of set_body_part_info calls that follow.
		ModelCard.number_of_bones (35);
		bone_count = 0;
		
		// Index 13 is Bip01_Spine1 ("Lower Back"): pelvis 0, tail 1 to 4, left hind leg 5 to 8,
		// right hind leg 9 to 12; without hind toe bones, this index is two lower than model 1's
		// 15.
		ModelCard.body_origin_index = 13;
		
		set_body_part_info ("Bip01_Pelvis", "Pelvis", 1, 2, 0, -1);
		set_body_part_info ("BN_Tail_01", "Tail 1", 1, 2, 0, -1);
		set_body_part_info ("BN_Tail_02", "Tail 2", 1, 2, 0, -1);
		set_body_part_info ("BN_Tail_03", "Tail 3", 1, 2, 0, -1);
		set_body_part_info ("BN_Tail_04", "Tail 4", 1, 2, 0, -1);

		set_body_part_info ("Bip01_L_Thigh", "Left Thigh", 0, 2, 1, -1);
		set_body_part_info ("Bip01_L_Calf", "Left Knee", 0, 2, 1, -1);
		set_body_part_info ("Bip01_L_HorseLink", "Left Heel", 0, 2, 1, -1);
		set_body_part_info ("Bip01_L_Foot", "Left Paw", 1, 2, 0, -1);
		
		set_body_part_info ("Bip01_R_Thigh", "Right Thigh", 0, 2, 1, -1);
		set_body_part_info ("Bip01_R_Calf", "Right Knee", 0, 2, 1, -1);
		set_body_part_info ("Bip01_R_HorseLink", "Right Heel", 0, 2, 1, -1);
		set_body_part_info ("Bip01_R_Foot", "Right Paw", 1, 2, 0, -1);
		
		set_body_part_info ("Bip01_Spine1", "Lower Back", 1, 2, 0, -1);
		set_body_part_info ("Bip01_Spine2", "Mid Back", 1, 2, 0, -1);
		set_body_part_info ("Bip01_Neck", "Shoulder Girdle", 1, 2, 0, -1);
		
		set_body_part_info ("Bip01_L_Clavicle", "Left Clavicle", 0, 2, 1, -1);
		set_body_part_info ("Bip01_L_UpperArm", "Left Shoulder", 0, 2, 1, -1);
		set_body_part_info ("Bip01_L_Forearm", "Left Elbow", 0, 2, 1, -1);
		set_body_part_info ("Bip01_L_Hand", "Left Wrist", 0, 1, 2, -1);
		set_body_part_info ("Bip01_L_Finger0", "Left Paw", 0, 1, 2, -1);
		
		set_body_part_info ("Bip01_R_Clavicle", "Right Clavicle", 0, 1, 2, -1);
		set_body_part_info ("Bip01_R_UpperArm", "Right Shoulder", 0, 2, 1, -1);
		set_body_part_info ("Bip01_R_Forearm", "Right Elbow", 0, 2, 1, -1);
		set_body_part_info ("Bip01_R_Hand", "Right Wrist", 0, 1, 2, -1);
		set_body_part_info ("Bip01_R_Finger0", "Right Paw", 0, 1, 2, -1);	
		
		set_body_part_info ("Bip01_Neck1", "Neck", 1, 2, 0, -1);
		set_body_part_info ("Bip01_Head", "Head", 1, 2, 0, -1);		
		
		// The face bones come last, so adding more here leaves body_origin_index pointing at the
		// same bone.
		set_body_part_info ("BN_Ear_L_01", "Left Ear", 0, 2, 1, -1);
		set_body_part_info ("BN_Ear_R_01", "Right Ear", 0, 1, 2, -1);
		set_body_part_info ("BN_Eye_L_01", "Left Eye Brow", 1, 2, 0, -1);
		set_body_part_info ("BN_Eye_R_01", "Right Eye Brow", 1, 2, 0, -1);
		set_body_part_info ("BN_Mouth_01", "Jaw", 1, 2, 0, -1);	
		set_body_part_info ("BN_Tongue_01", "Tongue", 0, 2, 1, -1);	
		set_body_part_info ("BN_Tongue_02", "Tongue Tip", 0, 2, 1, -1);	
	}
	/// <summary>
	/// Builds the 35-bone table for model 0, whose rig uses different bone names, in the order
	/// root, spine, neck and head, front legs, hind legs, tail.
	/// </summary>
	private void set_body_part_names_and_order_of_4toon_lion ()
	{
		// Called with 35, the number of set_body_part_info calls that follow.
		ModelCard.number_of_bones (35);
		bone_count = 0;
		
		// Index 3 is Tiger_Spine_03SHJnt ("Spine 3"), counting the root as 0, Spine_01 as 1 and
		// Spine_02 as 2.
		ModelCard.body_origin_index = 3;
		
		// body parts
		set_body_part_info ("Tiger_ROOTSHJnt",				"Pelvis", 				1, 0, 2, -1);
		
		set_body_part_info ("Tiger_Spine_01SHJnt",			"Spine 1", 		   		1, 0, 2, -1);
		set_body_part_info ("Tiger_Spine_02SHJnt",			"Spine 2", 		   		1, 0, 2, -1);
		set_body_part_info ("Tiger_Spine_03SHJnt",			"Spine 3", 		   		1, 0, 2, -1);
		set_body_part_info ("Tiger_Spine_04SHJnt",			"Spine 4", 		   		1, 0, 2, -1);
		set_body_part_info ("Tiger_Spine_TopSHJnt",			"Shoulder Girdle", 		1, 0, 2, -1);
		
		set_body_part_info ("Tiger_Neck_01SHJnt",			"Neck 1", 				1, 0, 2, -1);
		set_body_part_info ("Tiger_Neck_02SHJnt",			"Neck 2", 				1, 0, 2, -1);
		set_body_part_info ("Tiger_Neck_TopSHJnt",			"Head", 				1, 2, 0, -1);
		// The jaw and the two hind paws are the only bones in this skeleton with aligned axis 2.
		set_body_part_info ("Tiger_Head_JawSHJnt",			"Jaw", 					2, 0, 1, -1); 
		
		set_body_part_info ("Tiger_l_Clavicle_01_01SHJnt",	"Left Clavicle", 		1, 0, 2, -1);
		set_body_part_info ("Tiger_l_FrontLeg_HipSHJnt",	"Left Shoulder", 		0, 1, 2, -1);
		set_body_part_info ("Tiger_l_FrontLeg_KneeSHJnt",	"Left Elbow", 			0, 1, 2, -1);
		set_body_part_info ("Tiger_l_FrontLeg_AnkleSHJnt",	"Left Wrist", 			0, 1, 2, -1);
		set_body_part_info ("Tiger_l_FrontLeg_BallSHJnt",	"Left Toes",			0, 1, 2, -1);
		
		set_body_part_info ("Tiger_r_Clavicle_01_01SHJnt",	"Right Clavicle", 		1, 0, 2, -1);
		set_body_part_info ("Tiger_r_FrontLeg_HipSHJnt",	"Right Shoulder", 		0, 1, 2, -1);
		set_body_part_info ("Tiger_r_FrontLeg_KneeSHJnt",	"Right Elbow", 			0, 1, 2, -1);
		set_body_part_info ("Tiger_r_FrontLeg_AnkleSHJnt",	"Right Wrist", 			0, 1, 2, -1);
		set_body_part_info ("Tiger_r_FrontLeg_BallSHJnt",	"Right Toes", 			0, 1, 2, -1);
		
		set_body_part_info ("Tiger_l_HindLeg_HipSHJnt",		"Left Hip", 			0, 1, 2, -1);
		set_body_part_info ("Tiger_l_HindLeg_Knee1SHJnt",	"Left Knee",			0, 1, 2, -1);
		set_body_part_info ("Tiger_l_HindLeg_Knee2SHJnt",	"Left Heel",			0, 1, 2, -1);
		set_body_part_info ("Tiger_l_HindLeg_AnkleSHJnt",	"Left Paw",				2, 1, 0, -1);
		set_body_part_info ("Tiger_l_HindLeg_BallSHJnt",	"Left Toes",			0, 1, 2, -1);
		
		set_body_part_info ("Tiger_r_HindLeg_HipSHJnt",		"Right Hip", 			0, 1, 2, -1);
		set_body_part_info ("Tiger_r_HindLeg_Knee1SHJnt",	"Right Knee", 			0, 1, 2, -1);
		set_body_part_info ("Tiger_r_HindLeg_Knee2SHJnt",	"Right Heel", 			0, 1, 2, -1);
		set_body_part_info ("Tiger_r_HindLeg_AnkleSHJnt",	"Right Paw",			2, 1, 0, -1);
		set_body_part_info ("Tiger_r_HindLeg_BallSHJnt",	"Right Toes", 			0, 1, 2, -1);
		
		// The five tail bones take the last slots, 30 to 34, so the table ends with bone_count at
		// 35.
		set_body_part_info ("Tiger_Tail_01_01SHJnt",		"Tail 1", 				1, 0, 2, -1);
		set_body_part_info ("Tiger_Tail_01_02SHJnt",		"Tail 2", 				1, 0, 2, -1);
		set_body_part_info ("Tiger_Tail_01_03SHJnt",		"Tail 3",				1, 0, 2, -1);
		set_body_part_info ("Tiger_Tail_01_04SHJnt",		"Tail 4", 				1, 0, 2, -1);
		set_body_part_info ("Tiger_Tail_01_05SHJnt",		"Tail 5", 				1, 0, 2, -1);
	}
}
