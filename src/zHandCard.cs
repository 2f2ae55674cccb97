/*
 * Fills the shared static ModelCard fields with everything the app needs for four hand models: app
 * titles, per-model camera, light and skin defaults, bone tables, animation clips with their
 * button labels, and background choices. A caller first uses get_main_menu_info, then
 * load_model_default_info for the chosen id to set defaults and bone data, then
 * load_animations_skins_backgrounds_and_labels for the same id to fill clips, skins and
 * backgrounds. The two private counters act as write cursors into ModelCard arrays, so each
 * filling pass resets its counter before writing. Animation label text is written straight into
 * scene UI objects found by name.
 */
using UnityEngine;

public class zHandCard : MonoBehaviour 
{
	/// <summary>
	/// Set by Awake to the first instance so other code can reach it without a scene lookup.
	/// </summary>
	public static zHandCard persistant;
	/// <summary>
	/// Next free slot in the ModelCard bone arrays; advanced by set_body_part_info and reset to 0
	/// before each bone table is filled.
	/// </summary>
	private int body_part_index;
	/// <summary>
	/// Next free slot in ModelCard.animation_name and the index of the next "lbl_anim_" label;
	/// reset to 0 before each clip list is filled.
	/// </summary>
	private int ani_index;
	
	/// <summary>
	/// Product identifier string kept as a public constant for purchase lookups.
	/// </summary>
	public const string iap_full_version = "com.mivomex.handmannequin.fullversion";
	
	void Awake()
    {
    	// Unity's bool conversion treats a destroyed object as false, so a new instance can take
    	// over if the previous one was destroyed.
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
		// brand_name is fixed at 1 right here, so of the two branches below only the second sets
		// the title and description.
		ModelCard.platform_type = 0;
		ModelCard.brand_name = 1;
		ModelCard.contains_in_app_purchases = true;
		
		if (ModelCard.brand_name == 0)
		{
			ModelCard.app_title = "Draw Hands 3D";
			ModelCard.app_description = "Draw 3D Hands in any Pose!";
		}
		if (ModelCard.brand_name == 1)
		{
			ModelCard.app_title = "Hand Mannequin";
			ModelCard.app_description = "Adjustable 3D Hands for Drawing";
		}
		
		// Four models, matching the ids 0 to 3 handled by load_model_default_info and
		// load_animations_skins_backgrounds_and_labels.
		ModelCard.number_of_models = 4;
		ModelCard.choose_model_screen_title = "Choose a Hand!";
	}
	
	public void load_model_default_info(int model_id)
	{
		// Set before the switch, so these light values are written for every id, including ids
		// that fall through to load_default_values.
		ModelCard.default_light_0_intensity = 1.0f;
	  	ModelCard.default_light_1_intensity = 0.2f;
	  	ModelCard.default_light_2_intensity = 0.0f;
		ModelCard.default_light_3_intensity = 0.0f;
		
	  	switch (model_id) 
	  	{
	  		// Cases 0 and 2 share one camera rotation (10.51, 26.15), and cases 1 and 3 share
	  		// another (10.47, 26.91); all four use the same camera position, field of view and
	  		// bone table.
	  		case 0:
	  			ModelCard.model_name = "Male Left Hand";
				ModelCard.starting_position = new Vector3 (0,0,0);
				ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0f, 0f, 0f));
				ModelCard.default_camera_position = new Vector3(-5.38f, 1.98f, -12.64f);
				ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(10.51f, 26.15f, 0f));
				ModelCard.default_camera_fov = 11.28f;
				ModelCard.uses_skin_option_1 = true; 
				ModelCard.skin_option_1_label_name = "Skin";
				ModelCard.default_skin_option_1 = 1;
				ModelCard.uses_skin_option_2 = false; 
				ModelCard.uses_skin_option_3 = false; 
				ModelCard.uses_platform_options = false; 
				ModelCard.default_platform = 5; 
				ModelCard.default_background = 20; 
				
				// Fills the 21-entry bone table; it must follow the scalar fields because it
				// resets the body_part_index cursor and overwrites ModelCard's bone arrays.
				set_body_part_names_and_order_of_hands();
				
	  		break;
			
			case 1:
				ModelCard.model_name = "Male Right Hand";
				ModelCard.starting_position = new Vector3 (0,0,0);
				ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0f, 0f, 0f));
				ModelCard.default_camera_position = new Vector3(-5.38f, 1.98f, -12.64f);
				ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(10.47f, 26.91f, 0f));
				ModelCard.default_camera_fov = 11.28f;
				ModelCard.uses_skin_option_1 = true; 
				ModelCard.skin_option_1_label_name = "Skin";
				ModelCard.default_skin_option_1 = 1;
				ModelCard.uses_skin_option_2 = false; 
				ModelCard.uses_skin_option_3 = false; 
				ModelCard.uses_platform_options = false;
				ModelCard.default_platform = 5; 
				ModelCard.default_background = 20; 
				
				set_body_part_names_and_order_of_hands();
				
	  		break;
			
			case 2:
				ModelCard.model_name = "Female Left Hand";
				ModelCard.starting_position = new Vector3 (0,0,0);
				ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0f, 0f, 0f));
				ModelCard.default_camera_position = new Vector3(-5.38f, 1.98f, -12.64f);
				ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(10.51f, 26.15f, 0f));
				ModelCard.default_camera_fov = 11.28f;
				ModelCard.uses_skin_option_1 = true; 
				ModelCard.skin_option_1_label_name = "Skin";
				ModelCard.default_skin_option_1 = 1;
				ModelCard.uses_skin_option_2 = false; 
				ModelCard.uses_skin_option_3 = false; 
				ModelCard.uses_platform_options = false; 
				ModelCard.default_platform = 5; 
				ModelCard.default_background = 20; 
				
				set_body_part_names_and_order_of_hands();
				
	  		break;
			
			case 3:
				ModelCard.model_name = "Female Right Hand";
				ModelCard.starting_position = new Vector3 (0,0,0);
				ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0f, 0f, 0f));
				ModelCard.default_camera_position = new Vector3(-5.38f, 1.98f, -12.64f);
				ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(10.47f, 26.91f, 0f));
				ModelCard.default_camera_fov = 11.28f;
				ModelCard.uses_skin_option_1 = true; 
				ModelCard.skin_option_1_label_name = "Skin";
				ModelCard.default_skin_option_1 = 1;
				ModelCard.uses_skin_option_2 = false; 
				ModelCard.uses_skin_option_3 = false; 
				ModelCard.uses_platform_options = false; 
				ModelCard.default_platform = 5; 
				ModelCard.default_background = 20; 
				
				set_body_part_names_and_order_of_hands();
				
	  		break;
			
	  		// Any id outside 0 to 3 gets ModelCard's generic defaults and no bone table from this
	  		// class.
	  		default:
			ModelCard.load_default_values();
	  		break;
	  	}
	}
	
	public void load_animations_skins_backgrounds_and_labels(int model_id)
	{
		// Ids 0 and 1 share the male clip and skin lists, and ids 2 and 3 share the female ones;
		// any other id loads neither but still reaches the background call below.
		switch (model_id) 
		{
	  		case 0:
			load_button_names_and_animations_of_male_hands();
			load_skin_options_of_male_hands();
	  		break;
			
			case 1:
			load_button_names_and_animations_of_male_hands();
			load_skin_options_of_male_hands();
	  		break;
			
			case 2:
			load_button_names_and_animations_of_female_hands();
			load_skin_options_of_female_hands();
	  		break;
			
			case 3:
			load_button_names_and_animations_of_female_hands();
			load_skin_options_of_female_hands();
	  		break;
			
	  		default:
	  		break; 
		}
		
		// Runs for every id, after the switch, so the background list is always replaced.
		load_background_and_platform_options_of_hands();
	}
	
	public static void load_skin_options_of_female_hands()
	{
		// One row of six columns; each column is one skin choice, so index 0 is the first entry
		// and index 5 the last.
		ModelCard.skin_option_1_materials = new string[1, 6]; 
		
		ModelCard.skin_option_1_materials[0,0] = "Materials_Models/vr_female_default";
		ModelCard.skin_option_1_materials[0,1] = "Materials_Models/vr_female_color_01";
		ModelCard.skin_option_1_materials[0,2] = "Materials_Models/vr_female_color_02";
		ModelCard.skin_option_1_materials[0,3] = "Materials_Models/vr_female_color_03";
		ModelCard.skin_option_1_materials[0,4] = "Materials_Models/mat_female_gold";
		ModelCard.skin_option_1_materials[0,5] = "Materials_Models/mat_0_silhouette";
		
		// Called only after all six material paths are written.
		ModelCard.load_skin_1_thumbs("icon_mountain_dragon_");
		ModelCard.disable_all_skin_buttons_we_dont_need();
	}
	
	public static void load_skin_options_of_male_hands()
	{
		// Same 1 by 6 layout as the female list, with male materials in columns 0 to 4 and the
		// shared silhouette material in column 5.
		ModelCard.skin_option_1_materials = new string[1, 6]; 
		
		ModelCard.skin_option_1_materials[0,0] = "Materials_Models/vr_male_default";
		ModelCard.skin_option_1_materials[0,1] = "Materials_Models/vr_male_color_01";
		ModelCard.skin_option_1_materials[0,2] = "Materials_Models/vr_male_color_02";
		ModelCard.skin_option_1_materials[0,3] = "Materials_Models/vr_male_color_03";
		ModelCard.skin_option_1_materials[0,4] = "Materials_Models/mat_male_gold";
		ModelCard.skin_option_1_materials[0,5] = "Materials_Models/mat_0_silhouette";
		
		ModelCard.load_skin_1_thumbs("icon_mountain_dragon_");
		ModelCard.disable_all_skin_buttons_we_dont_need();
	}
	
	public static void load_background_and_platform_options_of_hands()
	{
		// The count passed to begin, here 1, matches the number of set_background_image calls made
		// before set_background_sprite_end.
		ModelCard.set_background_sprite_begin(1);

		ModelCard.set_background_image("spotlight");
		
		ModelCard.set_background_sprite_end();
	}
	
	void load_button_names_and_animations_of_female_hands()
	{
		// The array is sized from this count, so it must equal the number of set_ani_name_label
		// calls below, 14; one call too many indexes past the end and throws
		// IndexOutOfRangeException.
		ModelCard.number_of_clips = 14;
		ModelCard.animation_name = new string[ModelCard.number_of_clips];
		// Also resets the shared game loop's frame and current clip, so a model switch starts
		// playback at clip 0.
		A_Game_Loop.persistant.animation_frame = 0.031f;
		A_Game_Loop.persistant.animation_current_clip = 0;
		// The cursor must restart at 0, or the labels would continue after the previous model's
		// last slot.
		ani_index = 0;
		
		// Clip order here differs from the male list, so the same button index can mean a
		// different pose: slot 1 is Catch here but Indicate for male hands.
		set_ani_name_label("female_neutral_pose_anim_01", "Neutral");
		set_ani_name_label("female_catch", "Catch");
		set_ani_name_label("female_catch_throw", "Throw");
		set_ani_name_label("female_pistol_shoot", "Shooting Gun");
		set_ani_name_label("female_indicating_pose", "Indicate");
		set_ani_name_label("female_sword_holding_pose", "Hold Item");
		set_ani_name_label("female_fist_clenching", "Clenching Fist");
		set_ani_name_label("female_fist_pose", "Fist");
		set_ani_name_label("female_pistol_holding_pose", "Hold Gun");
		set_ani_name_label("female_skill_shot_01", "Magic 1");
		set_ani_name_label("female_skill_shot_02", "Magic 2");
		set_ani_name_label("female_skill_self_shot_01", "Magic 3");
		set_ani_name_label("female_skill_shot_02_start", "Magic 4");
		set_ani_name_label("female_skill_shot_02_loop", "Magic 5");
		
		// After 14 calls ani_index is 14, so buttons from index 14 onward are handed to ModelCard
		// to disable.
		ModelCard.disable_the_rest_of_buttons_starting_with(ani_index);
	}
	
	void load_button_names_and_animations_of_male_hands()
	{
		ModelCard.number_of_clips = 14;
		ModelCard.animation_name = new string[ModelCard.number_of_clips];
		A_Game_Loop.persistant.animation_frame = 0.031f;
		A_Game_Loop.persistant.animation_current_clip = 0;
		// Reset needed because the field keeps its value from any earlier load.
		ani_index = 0;
		
		set_ani_name_label("male_neutral_pose_anim_01", "Neutral");
		set_ani_name_label("male_indicating_pose", "Indicate");
		set_ani_name_label("male_sword_holding_pose", "Hold Item");
		set_ani_name_label("male_fist_clenching", "Clenching Fist");
		set_ani_name_label("male_fist_pose", "Fist");
		set_ani_name_label("male_pistol_shoot", "Shooting Gun");
		set_ani_name_label("male_pistol_holding_pose", "Hold Gun");
		set_ani_name_label("male_catch", "Catch");
		set_ani_name_label("male_catch_throw", "Throw");
		set_ani_name_label("male_skill_shot_01", "Magic 1");
		set_ani_name_label("male_skill_shot_02", "Magic 2");
		set_ani_name_label("male_skill_self_shot_01", "Magic 3");
		set_ani_name_label("male_skill_shot_02_start", "Magic 4");
		set_ani_name_label("male_skill_shot_02_loop", "Magic 5");
		
		// ani_index is 14 here, the count of clips just registered.
		ModelCard.disable_the_rest_of_buttons_starting_with(ani_index);
		
	}
	
	/// <summary>
	/// Stores the clip name at the cursor and writes the label to the UI object named "lbl_anim_"
	/// plus the cursor, for example "lbl_anim_0" for the first call. GameObject.Find returns only
	/// active objects; if it finds none, GetComponent is called on null and throws
	/// NullReferenceException.
	/// </summary>
	void set_ani_name_label(string code_name, string label_name)
	{
		ModelCard.animation_name[ani_index] = code_name;
		GameObject.Find("lbl_anim_"+ani_index).GetComponent<UnityEngine.UI.Text>().text = label_name;
		ani_index++;
	}
	
	/// <summary>
	/// Writes one bone into seven parallel ModelCard arrays at the same index, so entry i in every
	/// array describes the same bone. The collider name is derived by appending "Collider", so
	/// "forearm" becomes "forearmCollider".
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
	
	void set_body_part_names_and_order_of_hands()
	{
		// Called with 21, the exact number of set_body_part_info calls that follow, before any
		// entry is written.
		ModelCard.number_of_bones(21);
		
		body_part_index = 0;
		// Index 1 is the second entry written below, "hand_joint" (Wrist).
		ModelCard.body_origin_index = 1;
		
		// The forearm and wrist pass -1 as the lever axis, and all 19 finger bones pass 0; the
		// other three axes are the same for all 21 entries.
		set_body_part_info("forearm", "Forearm", 1, 0, 2, -1);
		set_body_part_info("hand_joint", "Wrist", 1, 0, 2, -1);
		set_body_part_info("thumb_prox", "Thumb Metacarpal", 1, 0, 2, 0);
		set_body_part_info("thumb_inter", "Thumb Proximal", 1, 0, 2, 0);
		set_body_part_info("thumb_dist", "Thumb Distal", 1, 0, 2, 0);
		set_body_part_info("index_bone", "Index Metacarpal", 1, 0, 2, 0);
		set_body_part_info("index_prox", "Index Proximal", 1, 0, 2, 0);
		set_body_part_info("index_inter", "Index Middle", 1, 0, 2, 0);
		set_body_part_info("index_dist", "Index Distal", 1, 0, 2, 0);
		set_body_part_info("middle_bone", "Middle Metacarpal", 1, 0, 2, 0);
		set_body_part_info("middle_prox", "Middle Proximal", 1, 0, 2, 0);
		set_body_part_info("middle_inter", "Middle Middle", 1, 0, 2, 0);
		set_body_part_info("middle_dist", "Middle Distal", 1, 0, 2, 0);
		set_body_part_info("ring_bone", "Ring Metacarpal", 1, 0, 2, 0);
		set_body_part_info("ring_prox", "Ring Proximal", 1, 0, 2, 0);
		set_body_part_info("ring_inter", "Ring Middle", 1, 0, 2, 0);
		set_body_part_info("ring_dist", "Ring Distal", 1, 0, 2, 0);
		set_body_part_info("little_bone", "Little Metacarpal", 1, 0, 2, 0);
		set_body_part_info("little_prox", "Little Proximal", 1, 0, 2, 0);
		set_body_part_info("little_inter", "Little Middle", 1, 0, 2, 0);
		set_body_part_info("little_dist", "Little Distal", 1, 0, 2, 0);
	}
}
