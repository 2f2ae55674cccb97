/*
 * Holds the shared static settings for the current model, menu links and in-app purchase state,
 * and applies them to scene UI objects that it finds by name. load_main_menu_information stores
 * the zHorseCard found on "Model_info" in card, and later model loads delegate to it. Purchase and
 * trial calls set the unlock flags and persist them through PlayerPrefs. The lock and unlock
 * methods then show or hide lock images per button index. Paired begin/set/end calls fill
 * platform, background and bone arrays through the shared counters y and b, then hide the unused
 * buttons.
 */
using UnityEngine;
using UnityEngine.UI;

public class ModelCard {

	void Start() {

	}
	
	/// <summary>
	/// Must run before load_model_card_information or load_button_names_and_animations, because it
	/// assigns the static card they call into. GameObject.Find returns null when "Model_info" is
	/// missing or inactive, and GetComponent then throws.
	/// </summary>
	public static void load_main_menu_information () {

		//find our script;
		card = GameObject.Find("Model_info").GetComponent<zHorseCard>();

		iap_full_version = "com.appsbridatix.horsemannequin.fullversion";

		// Runs before every branch below, so any brand, platform, purchase or title values the
		// card sets are the ones those branches read.
		card.get_main_menu_info();

		// Comes after the card call, so in the editor this 12-second trial wins over any duration
		// the card set; the trial label then starts at "0:12".
		if (Application.isEditor) {
			in_app_purchase_trial_time_duration = 12;
		}

		// Brand 0 selects the first set of link and save-folder values, and any other value
		// selects the second set.
		if (brand_name == 0) {
			app_website = "http://www.syrarel.com/";
			app_website_button = "syrarel.com";
			app_facebook = "https://www.facebook.com/3D-Drawing-Apps-1863326637321956/";
			app_website_collection = "http://www.syrarel.com/collection/";
			app_website_tutorial = "http://www.syrarel.com/tutorial/";
			app_website_collaborate = "http://www.syrarel.com/collaborate/";
			app_website_lessons = "http://www.syrarel.com/drawing-lessons/";
			app_website_community = "http://www.syrarel.com/community/";
			app_website_contact = "http://www.syrarel.com/contact/";
			app_subscription_list = "http://www.syrarel.com/subscription-list/";
			app_newsletter = "http://www.syrarel.com/newsletter/";
			app_creator_website = "http://elravel.com";
			app_save_folder = "/syraRel";
		}
		else {
			app_website = "http://www.bridaTix.com/";
			app_website_button = "bridaTix.com";
			app_facebook = "https://www.facebook.com/3D-Drawing-Apps-1863326637321956/";
			app_website_collection = "http://www.bridaTix.com/collection/";
			app_website_tutorial = "http://www.bridaTix.com/tutorial/";
			app_website_collaborate = "http://www.bridaTix.com/collaborate/";
			app_website_lessons = "http://www.bridaTix.com/drawing-lessons/";
			app_website_community = "http://www.bridaTix.com/community/";
			app_newsletter = "http://www.bridaTix.com/newsletter/";
			app_website_contact = "http://www.bridaTix.com/contact/";
			app_subscription_list = "http://www.bridaTix.com/subscription-list/";
			app_creator_website = "http://elravel.com";
			app_save_folder = "/bridaTix";
		}


		// Builds the store page address from the running app's Application.identifier.
		if (platform_type == 0) {
			app_rate = "http://play.google.com/store/apps/details?id="+Application.identifier;
		}
		else {
			app_rate = "http://play.google.com/store/apps/details?id="+Application.identifier;
		}

		// Without in-app purchases the app counts as fully bought, so the purchase flow never
		// restricts it.
		if (contains_in_app_purchases) {
			user_bought_full_version = false;
		}
		else {
			user_bought_full_version = true;
		}
		
		if (platform_type == 0) {
			Debug.Log(app_title + " on Android, IAP: " + contains_in_app_purchases);
		}
		else {
			Debug.Log(app_title + " Apple, IAP: " + contains_in_app_purchases);
		}
		// Compares the purchase script's product id constant with iap_full_version and logs a
		// warning when they differ; the code carries on either way.
		if (Purchaser.IN_APP_PURCHASE_FULL_VERSION != iap_full_version) {
			Debug.Log("ERR: Go into purchase script and switch zmodel reference to full version!");
		}
		Debug.Log(Purchaser.IN_APP_PURCHASE_FULL_VERSION);
	}
	int 											button_type;
	ColorBlock 										cb;
	int 											counter;

	/// <summary>
	/// Static switches that load_main_menu_information reads when it picks links, store URL and
	/// purchase mode.
	/// </summary>
	public static int 								current_version_number = 1;
	public static int 								platform_type = 0;
	public static int 								brand_name = 0;

	public static bool 								contains_in_app_purchases = false;
	public static int 								number_of_models = 1;

	void Update () {

	}
	
	//IN APP PURCHASE INFORMATION _________________________________________________________________________________________________




	public static string choose_model_screen_title = "Choose A Model!";

	public static string app_website = "";
	public static string app_website_button = "";
	public static string app_facebook = "";
	public static string app_website_collection = "";
	public static string app_website_tutorial = "";
	public static string app_website_collaborate = "";
	public static string app_website_lessons = "";
	public static string app_website_community = "";
	public static string app_newsletter = "";
	public static string app_website_contact = "";
	public static string app_subscription_list = "";
	public static string app_creator_website = "";
	/// <summary>
	/// The initializer evaluates Application.identifier when the class is first used;
	/// load_main_menu_information later overwrites the value.
	/// </summary>
	public static string app_rate = "http://play.google.com/store/apps/details?id="+Application.identifier;
	public static string app_save_folder = "";
	
	public static string app_title = "";
	public static string app_description = "";

	public static string iap_full_version = "";
	

	/// <summary>
	/// Purchase state shared by the methods below; unlock_game and lock_game both reset
	/// displaying_upgrade_options to false.
	/// </summary>
	public static bool 								displaying_upgrade_options = false;
	public static bool 								user_bought_full_version = false;
	public static bool 								user_activated_trial = false;
	/// <summary>
	/// Remaining trial seconds, set to the full duration by activate_trial; the label formats it as
	/// minutes:seconds.
	/// </summary>
	public static float 							in_app_purchase_trial_time = 0f;
	public static float 							in_app_purchase_trial_time_duration = 300f; //60 X 5
	/// <summary>
	/// Set when the trial expires and cleared right away if the full version is owned.
	/// </summary>
	public static bool 								trial_has_just_finished = false;

	/// <summary>
	/// load_button_names_and_animations reads these four flags to pick lock or unlock for each
	/// button group; unlock_game and lock_game always set all four together.
	/// </summary>
	public static bool 								in_app_purchase_game_is_unlocked = false;
	public static bool 								in_app_purchase_animations_are_unlocked = false;
	public static bool 								in_app_purchase_adjustable_features_are_unlocked = false;
	public static bool 								in_app_purchase_skins_are_unlocked = false;

	
	/// <summary>
	/// Refreshes state after a purchase or trial change; when neither flag is set it changes
	/// nothing, and it never locks. The owned branch needs the three purchase UI objects to exist
	/// and be active, or Find returns null and the call throws.
	/// </summary>
	public static void update_in_app_purchase_after_action () {
		if (user_bought_full_version) {
			unlock_game ();
			GameObject.Find("btn_purchase_full_version").GetComponent<Button>().interactable = false;
			GameObject.Find("lbl_purchase_full_version").GetComponent<Text>().text = "Owned";
			GameObject.Find("lbl_purchase_title").GetComponent<Text>().text = "All Features Unlocked!";
		}
		// A trial unlocks the same features as a purchase but leaves the purchase button and
		// labels untouched.
		if (user_activated_trial) {
			unlock_game ();
		}
	}

	public static void revert_skins_and_animations_when_user_doesnt_buy_anything () {
	}

	public static void update_in_app_purchase_after_checking_server () {

	}

	/// <summary>
	/// The flag is written to PlayerPrefs and saved at once, so ownership persists even if the app
	/// stops before the UI refresh.
	/// </summary>
	public static void user_just_bought_full_version () {
		user_bought_full_version = true;
		PlayerPrefs.SetInt("bought_full_version", 1);
		PlayerPrefs.Save();
		update_in_app_purchase_after_action ();
	}

	/// <summary>
	/// Order matters: the timer is filled before the label is formatted. For 300 seconds the label
	/// reads 300/60=5 and 300%60=0, giving "5:00".
	/// </summary>
	public static void activate_trial () {
		user_activated_trial = true;
		in_app_purchase_trial_time = in_app_purchase_trial_time_duration;
		PlayerPrefs.SetInt("trial_activated", 1);
		PlayerPrefs.Save();
		update_in_app_purchase_after_action ();
		GameObject.Find("lbl_purchase_trial").GetComponent<Text>().text = string.Format("{0}:{1:00}",(int)in_app_purchase_trial_time/60,(int)in_app_purchase_trial_time%60);
		// Needs the Purchaser component on "pnl_purchase_menu"; the menu is minimized only after
		// the unlock has been applied.
		GameObject.Find("pnl_purchase_menu").GetComponent<Purchaser>().minimize_purchase_menu();

	}

	/// <summary>
	/// Handles trial expiry: it marks the trial used, disables the trial button and updates the
	/// labels. Owners of the full version keep everything unlocked. Other users get the purchase
	/// menu opened and all features locked.
	/// </summary>
	public static void update_in_app_purchase_when_trial_time_is_up () {
		user_activated_trial = false;
		trial_has_just_finished = true;
		GameObject.Find("lbl_purchase_title").GetComponent<Text>().text = "Trial Times Up!";
		GameObject.Find("lbl_purchase_trial").GetComponent<Text>().text = "Used";
		GameObject.Find("btn_purchase_trial").GetComponent<Button>().interactable = false;

		// Hands a value of -2 to the game loop's notification timer.
		A_Game_Loop.persistant.information_notification_time = -2;

		//maximise the menu
		if (user_bought_full_version) {
			trial_has_just_finished = false;
		}
		else {
			// Opens the purchase menu before lock_game, so the lock images are refreshed while the
			// menu is already showing.
			A_Game_Loop.persistant.open_in_app_purchase_menu();
			lock_game ();

			//update wording
			update_in_app_purchase_after_action ();
		}
	}

	/// <summary>
	/// The lock images are only touched once a player model is loaded, since they belong to its
	/// buttons. Before that, the flags alone carry the state and load_button_names_and_animations
	/// applies them when the model loads.
	/// </summary>
	public static void unlock_game () {
		in_app_purchase_game_is_unlocked = true;
		in_app_purchase_animations_are_unlocked = true;
		in_app_purchase_adjustable_features_are_unlocked = true;
		in_app_purchase_skins_are_unlocked = true;
		if (A_Game_Loop.persistant.player_loaded) {
			unlock_animation_buttons ();
			unlock_skin_buttons ();
			unlock_adjustable_features ();
		}
		displaying_upgrade_options = false;
	}

	/// <summary>
	/// Unlike unlock_game this updates the lock images unconditionally, so the model's buttons must
	/// already exist in the scene.
	/// </summary>
	public static void lock_game () {
		in_app_purchase_game_is_unlocked = false;
		in_app_purchase_animations_are_unlocked = false;
		in_app_purchase_adjustable_features_are_unlocked = false;
		in_app_purchase_skins_are_unlocked = false;
		lock_animation_buttons ();
		lock_adjustable_features ();
		lock_skin_buttons ();
		displaying_upgrade_options = false;
	}












































	/// <summary>
	/// Calls card, so load_main_menu_information must have run first. The skin labels are written
	/// after the card call and show whatever label names it left.
	/// </summary>
	public static void load_model_card_information (int model_id) {
		card.load_model_default_info (model_id);
		GameObject.Find("lbl_skin_option_1").GetComponent<Text>().text = skin_option_1_label_name;
		GameObject.Find("lbl_skin_option_2").GetComponent<Text>().text = skin_option_2_label_name;
		GameObject.Find("lbl_skin_option_3").GetComponent<Text>().text = skin_option_3_label_name;
	}

	/// <summary>
	/// Lets the card fill the model's animations, skins, backgrounds and labels, then applies the
	/// current unlock flags to each lock-image group.
	/// </summary>
	public static void load_button_names_and_animations (int model_id) {

		GameObject.Find("txt_appfolder").GetComponent<Text>().text = app_save_folder;

		card.load_animations_skins_backgrounds_and_labels (model_id);

		// Adjustable features are only locked or unlocked when the model uses them; animation and
		// skin locks are applied for every model.
		if (uses_adjustable_features) {
			if (in_app_purchase_adjustable_features_are_unlocked) {
				unlock_adjustable_features ();
			}
			else {
				lock_adjustable_features ();
			}
		}
		
			if (in_app_purchase_animations_are_unlocked) {
				unlock_animation_buttons ();
			}
			else {
				lock_animation_buttons ();
			}

			if (in_app_purchase_skins_are_unlocked) {
				unlock_skin_buttons ();
			}
			else {
				lock_skin_buttons ();
			}

	}

	/// <summary>
	/// Hides the lock image for every adjustable feature index, from 0 to
	/// adjustable_feature_label.Length - 1.
	/// </summary>
	public static void unlock_adjustable_features () {
		if (uses_adjustable_features) {
			for (int i = 0; i < adjustable_feature_label.Length; i ++) {
				GameObject.Find("img_adjf_lock_"+i).GetComponent<Image>().enabled = false;
			}
		}
	}

	/// <summary>
	/// The first number_of_free_adjustable_features entries stay unlocked and the rest show a lock.
	/// With 2 free and 5 labels, indexes 0 and 1 are hidden and 2 to 4 are shown.
	/// </summary>
	public static void lock_adjustable_features () {
		if (uses_adjustable_features) {
			for (int i = 0; i < number_of_free_adjustable_features; i ++) {
				GameObject.Find("img_adjf_lock_"+i).GetComponent<Image>().enabled = false;
			}
			
			for (int i = number_of_free_adjustable_features; i < adjustable_feature_label.Length; i ++) {
				GameObject.Find("img_adjf_lock_"+i).GetComponent<Image>().enabled = true;
			}
		}
	}
	
	/// <summary>
	/// One lock image per entry of animation_name, named img_anim_lock_0 upward.
	/// </summary>
	public static void unlock_animation_buttons () {
		for (int i = 0; i < animation_name.Length; i ++) {
			GameObject.Find("img_anim_lock_"+i).GetComponent<Image>().enabled = false;
		}
	}

	/// <summary>
	/// Free animations form a prefix: with 2 free and 6 names, locks 0 and 1 are hidden and locks 2
	/// to 5 are shown.
	/// </summary>
	public static void lock_animation_buttons () {
		for (int i = 0; i < number_of_free_animations; i ++) {
			GameObject.Find("img_anim_lock_"+i).GetComponent<Image>().enabled = false;
		}

		for (int i = number_of_free_animations; i < animation_name.Length; i ++) {
			GameObject.Find("img_anim_lock_"+i).GetComponent<Image>().enabled = true;
		}
	}
			
	/// <summary>
	/// GetLength(1) is the second dimension of each materials array, so there is one lock image per
	/// skin choice in each option the model uses.
	/// </summary>
	public static void unlock_skin_buttons () {
		if (uses_skin_option_1) {
			for (int i = 0; i < skin_option_1_materials.GetLength(1); i ++) {
				Debug.Log("hello "+i);
				GameObject.Find("img_skin_lock_1_"+i).GetComponent<Image>().enabled = false;
			}
		}

		if (uses_skin_option_2) {
			for (int i = 0; i < skin_option_2_materials.GetLength(1); i ++) {
				GameObject.Find("img_skin_lock_2_"+i).GetComponent<Image>().enabled = false;
			}
		}

		if (uses_skin_option_3) {
			for (int i = 0; i < skin_option_3_materials.GetLength(1); i ++) {
				GameObject.Find("img_skin_lock_3_"+i).GetComponent<Image>().enabled = false;
			}
		}
	}

	/// <summary>
	/// The free counts are constants of 1, so skin index 0 of each used option is always unlocked
	/// and every later index shows a lock.
	/// </summary>
	public static void lock_skin_buttons () {
		if (uses_skin_option_1) {
			for (int i = 0; i < number_of_free_skin_option_1; i ++) {
				GameObject.Find("img_skin_lock_1_"+i).GetComponent<Image>().enabled = false;
			}
			for (int i = number_of_free_skin_option_1; i < skin_option_1_materials.GetLength(1); i ++) {
				GameObject.Find("img_skin_lock_1_"+i).GetComponent<Image>().enabled = true;
			}
		}
		
		if (uses_skin_option_2) {
			for (int i = 0; i < number_of_free_skin_option_2; i ++) {
				GameObject.Find("img_skin_lock_2_"+i).GetComponent<Image>().enabled = false;
			}
			for (int i = number_of_free_skin_option_2; i < skin_option_2_materials.GetLength(1); i ++) {
				GameObject.Find("img_skin_lock_2_"+i).GetComponent<Image>().enabled = true;
			}
		}
		
		if (uses_skin_option_3) {
			for (int i = 0; i < number_of_free_skin_option_3; i ++) {
				GameObject.Find("img_skin_lock_3_"+i).GetComponent<Image>().enabled = false;
			}
			for (int i = number_of_free_skin_option_3; i < skin_option_3_materials.GetLength(1); i ++) {
				GameObject.Find("img_skin_lock_3_"+i).GetComponent<Image>().enabled = true;
			}
		}
	}

	/// <summary>
	/// Hides animation buttons from index c up to number_of_animation_buttons_total.
	/// </summary>
	public static void set_ani_end () {
		disable_the_rest_of_buttons_starting_with (c);
	}

	//const 
	public const int 		number_of_animation_buttons_total = 110;
	/// <summary>
	/// Totals are the number of prebuilt buttons in each UI group; the disable_the_rest_of methods
	/// hide every index from the used count up to these limits.
	/// </summary>
	public const int 		number_of_adjustable_features_total = 22;
	public const int 		number_of_platform_buttons_total = 9;
	public const int 		number_of_background_image_buttons_total = 6;
	public const int 		number_of_background_skybox_buttons_total = 5;
	public const int 		number_of_skin_option_1_buttons_total = 16;
	public const int 		number_of_skin_option_2_buttons_total = 16;
	public const int 		number_of_skin_option_3_buttons_total = 16;

	/// <summary>
	/// Matches btn_modeloption_0 to btn_modeloption_7 in the model menu.
	/// </summary>
	public const int 		number_of_model_select_buttons = 8;

	/// <summary>
	/// Prepended to each name passed to set_platform to form platform_material_name entries.
	/// </summary>
	public const string 	PLATFORM_PREFIX = "mat_floor_";
	public const string 	PLATFORM_THUMB_PREFIX = "img_thumb_floor_";

	/// <summary>
	/// Parallel arrays indexed by bone number, allocated by number_of_bones and filled in order by
	/// set_bone.
	/// </summary>
	public static string[] 	body_colliders;
	public static string[] 	body_bones;
	public static string[] 	body_part_name;
	
	public static int[] 	body_part_adjusting_axis;
	
	public static int[] 	body_part_default_rotation_axis;
	
	public static int[] 	body_part_rolling_axis;
	
	public static int[] 	body_part_lever_axis;

	public static bool 		uses_skin_option_1;
	public static bool 		uses_skin_option_2;
	public static bool 		uses_skin_option_3;
	public static int 		default_skin_option_1;
	public static int 		default_skin_option_2;
	public static int 		default_skin_option_3;

	/// <summary>
	/// Animations and adjustable features below these indexes are never locked.
	/// </summary>
	public static int 		number_of_free_animations = 2;
	public static int 		number_of_free_adjustable_features = 2;
	public const int 		number_of_free_skin_option_1 = 1;
	public const int 		number_of_free_skin_option_2 = 1;
	public const int 		number_of_free_skin_option_3 = 1;
	
	/// <summary>
	/// Rows and columns of these arrays are read through GetLength(1) as the number of choices an
	/// option offers.
	/// </summary>
	public static string[,] skin_option_1_materials;
	public static string[,] skin_option_2_materials;
	public static string[,] skin_option_3_materials;
	
	public static string[] 	skin_option_1_bodypart_name;
	public static string[] 	skin_option_2_bodypart_name;
	public static string[] 	skin_option_3_bodypart_name;

	public static string 	skin_option_1_bodypart_2_name;

	/// <summary>
	/// Written into lbl_skin_option_1 to 3 by load_model_card_information.
	/// </summary>
	public static string 	skin_option_1_label_name = "Skin";
	public static string 	skin_option_2_label_name = "Skin";
	public static string 	skin_option_3_label_name = "Skin";

	public static string 	adjustable_features_label_name;

	public static bool 		uses_accessory_options;
	public static string[] 	accessory_id_list;
	public static bool[] 	accessory_option_is_on;

	public static bool 		uses_adjustable_features;
	public static string 	adjustable_features_bodypart_name;
	/// <summary>
	/// Per-feature arrays; lock loops run to adjustable_feature_label.Length.
	/// </summary>
	public static float[] 	adjustable_feature_value;
	public static int[] 	adjustable_feature_id;
	public static string[] 	adjustable_feature_label;

	public static bool 		uses_platform_options;
	public static int 		default_platform;
	public static string[] 	platform_material;
	public static string[] 	platform_material_name;
	public static string 	platform_folder_name = "Platforms";
	/// <summary>
	/// b counts set_bone calls since the last number_of_bones; c is read only by set_ani_end.
	/// </summary>
	public static int 		b;
	public static int 		c;

	public static int 		default_background;
	public static string[] 	background_material_name;
	public static string[] 	background_sprite_name;
	public static string[] 	background_material;
	public static string 	background_folder_name = "Backgrounds";

	public static string[] 	animation_name;
	public static int[] 	animation_number_of_loops;
	
	/// <summary>
	/// Fields with no use in this class; other code sets and reads them.
	/// </summary>
	public static int 		body_origin_index;
	
	public static Vector3 	starting_position;
	public static Quaternion starting_rotation;
	public static Vector3 	default_camera_position;
	public static Quaternion default_camera_rotation;
	public static float 	default_camera_fov;


	
	/// <summary>
	/// The zHorseCard found by load_main_menu_information; every model-loading call goes through
	/// it.
	/// </summary>
	public static zHorseCard card;
	
	public static int 		number_of_clips;

	/// <summary>
	/// On-screen hints, each a title line followed by the gesture to use.
	/// </summary>
	public const string camera_roll 			= "Roll Camera\nTap and Slide Left or Right.";
	public const string camera_rotate 			= "Rotate Camera\nTap and Slide in any Direction.";
	public const string camera_pan 				= "Pan Camera\nTap and Slide in any Direction.";
	public const string camera_angle 			= "Camera Angle\nTap and Slide in any Direction.";
	public const string camera_distance 		= "Camera Distance\nTap and Slide Up or Down.";
	public const string camera_zoom				= "Camera Zoom\nTap and Slide Left or Right.";
	public const string camera_zoom_two_finger	= "Camera Zoom";
	/// <summary>
	/// These start with a line break, so they read as a second line after whatever text comes
	/// before them.
	/// </summary>
	public const string selected_angle			= "\nTap and Slide in any Direction.";
	public const string selected_limb_lever		= "\nTap and Slide Up or Down.";
	public const string selected_rotation		= "\nTap and Slide Left or Right.";
	public const string selected_limb_roll		= "\nTap and Slide Up or Down.";
	public const string selected_light_angle	= " Angle\nTap and Slide in any Direction.";
	public const string selected_light_brightness= " Brightness\nTap and Slide Left or Right.";
	public const string selected_body_rotation	= "Body Rotation\nTap and Slide Left or Right.";
	public const string selected_body_angle		= "Body Angle\nTap and Slide in any Direction.";
	public const string animation_speed			= "\nTap and Slide Left or Right.";
	public const string animation_frame	        = "\nTap and Slide Left or Right.";
	
	public const string adjustable_features_info= "\nTap and Slide Left or Right.";

	/// <summary>
	/// The alpha values set button transparency; highlighted and selected states use 0.7, against
	/// 0.5 or 0.3 for normal.
	/// </summary>
	public static Color	button_normal_color 	= new Color (1,1,1,0.5f);
	public static Color button_menu_color 		= new Color (1,1,1,0.5f);
	public static Color button_highlighted_color= new Color (1,1,1,0.7f);
	public static Color button_disabled_color 	= new Color (1,1,1,0.5f);
	public static Color button_modelselect_normal_color 	= new Color (1,1,1,0.3f);
	public static Color button_modelselect_selected_color 	= new Color (1,1,1,0.7f);
	
	public static float default_animation_speed = 0.5f;
	
	/// <summary>
	/// Field defaults only; load_default_values replaces them with 1, 0, 0 and 0.
	/// </summary>
	public static float default_light_0_intensity = 2f;
	public static float default_light_1_intensity = 0;
	public static float default_light_2_intensity = 0;
	public static float default_light_3_intensity = 0.5f;
	
	public static string model_name = "New Model";
	
	public ModelCard () {}

	/// <summary>
	/// Starts a bone list: it records the count on Game.current.model, which must already exist,
	/// resets b and allocates every per-bone array at that size. Call it before set_bone.
	/// </summary>
	public static void number_of_bones (int number_of_bones) {
		Game.current.model.number_of_bones = number_of_bones;
		b = 0;
		body_part_name = new string[number_of_bones]; 
		body_colliders = new string[number_of_bones];
		body_bones = new string[number_of_bones];
		body_part_adjusting_axis = new int[number_of_bones];  
		body_part_default_rotation_axis = new int[number_of_bones];  
		body_part_rolling_axis = new int[number_of_bones];  
		body_part_lever_axis = new int[number_of_bones];  
	}

	/// <summary>
	/// Fills slot b and advances it. More set_bone calls than the count given to number_of_bones
	/// throw IndexOutOfRangeException.
	/// </summary>
	public static void set_bone (string code_name, string label_name, int aligned_axis, int horizontal_axis, int rolling_axis, int lever_axis) {
		 
		body_part_name[b] = label_name; 
		body_bones[b] = code_name;
		// The collider name is the bone name plus "Collider", so a bone "Neck" is matched by
		// get_selected_body_part through "NeckCollider".
		body_colliders[b] = code_name+"Collider";
		body_part_adjusting_axis[b] = aligned_axis; 
		body_part_default_rotation_axis[b] = horizontal_axis; 
		body_part_rolling_axis[b] = rolling_axis; 
		body_part_lever_axis[b] = lever_axis; 
		b ++;
	}
		
	/// <summary>
	/// Resets the model's placement, camera, skin, platform, background and light values to one
	/// fixed starting set. It leaves the arrays built by the set_ methods untouched.
	/// </summary>
	public static void load_default_values () {
		model_name = "New Model";
		
		starting_position = new Vector3 (0, 0.03f, 0);
		starting_rotation = Quaternion.Euler(new Vector3 (0, -180, 0));
		default_camera_position = new Vector3(-3.49f, 1.04f, -5.01f);
		default_camera_rotation = Quaternion.Euler(new Vector3(-1.32f, 39.67f, 0));
		
		default_camera_fov = 29.73f;
		
		uses_skin_option_1 = false;
		default_skin_option_1 = 0;

		uses_skin_option_2 = false;
		default_skin_option_2 = 0;

		uses_skin_option_3 = false;
		default_skin_option_3 = 3;

		uses_platform_options = true;
		default_platform = 1;

		default_background = 23;
		
		default_light_0_intensity = 1f;
		default_light_1_intensity = 0;
		default_light_2_intensity = 0;
		default_light_3_intensity = 0;
	}
	/// <summary>
	/// Write position shared by the platform, background image and skybox sequences, so these
	/// sequences must not be interleaved.
	/// </summary>
	public static int y;

	/// <summary>
	/// Begins a platform list of i entries and rewinds y; set_platform then fills entries and
	/// set_platform_end hides the spare buttons.
	/// </summary>
	public static void set_platform_begin (int i) {
		platform_material_name = new string[i];
		y = 0;
	}

	/// <summary>
	/// Only this begin call resets bgl, so skybox placement continues from the slot where the image
	/// pass stopped.
	/// </summary>
	public static void set_background_sprite_begin (int i) {
		background_sprite_name = new string[i];
		y = 0;
		bgl = 0;
	}

	public static void set_background_skybox_begin (int i) {
		background_material_name = new string[i];
		y = 0;
	}

	/// <summary>
	/// Entry y goes to button y+1, so platforms take buttons 1 to y.
	/// </summary>
	public static void set_platform (string str) {
		platform_material_name[y] = PLATFORM_PREFIX+str;
		GameObject.Find("spr_platform_select_"+(y+1).ToString()).GetComponent<Image>().overrideSprite = Resources.Load<Sprite>("Platforms/Thumbs/thumb_floor_"+str);
		y ++;
	}
	/// <summary>
	/// Counts the filled obj_bg_location slots; each repositioned background button takes the next
	/// one.
	/// </summary>
	public static int bgl;
	/// <summary>
	/// Each image button moves to the next free location. After three images, bgl is 3.
	/// </summary>
	public static void set_background_image (string str) {
		background_sprite_name[y] = "img_background_"+str;
		GameObject.Find("spr_background_sprite_"+y).GetComponent<Image>().overrideSprite = Resources.Load<Sprite>("Backgrounds/Thumbs/thumb_img_"+str);
		GameObject.Find("btn_background_sprite_"+y).GetComponent<RectTransform>().position = GameObject.Find("obj_bg_location_"+bgl).GetComponent<RectTransform>().position;
		y ++;
		bgl ++;
	}
	/// <summary>
	/// Fills skybox slot y with its material name and thumbnail.
	/// </summary>
	public static void set_background_skybox (string str) {
		background_material_name[y] = "skybox_"+str;
		GameObject.Find("spr_background_skybox_"+y).GetComponent<Image>().overrideSprite = Resources.Load<Sprite>("Backgrounds/Thumbs/thumb_skybox_"+str);

		// Skybox buttons 0 to 3 stay where they are. From index 4 on, each takes the next free
		// location after the images: with three images, skybox 4 moves to obj_bg_location_3.
		if (y > 3) {
			GameObject.Find("btn_background_skybox_"+y).GetComponent<RectTransform>().position = GameObject.Find("obj_bg_location_"+bgl).GetComponent<RectTransform>().position;
			bgl ++;
		}
		
		y ++;
	}
	
	/// <summary>
	/// y now equals the number of entries set since the matching begin call, so the hiding starts
	/// right after the last filled button.
	/// </summary>
	public static void set_platform_end () {
		disable_the_rest_of_platform_buttons_starting_with (y);
	}
	
	public static void set_background_sprite_end () {
		disable_the_rest_of_background_image_buttons_starting_with (y);
	}

	public static void set_background_skybox_end () {
		disable_the_rest_of_background_skybox_buttons_starting_with (y);
	}




	
	/// <summary>
	/// Scans only Game.current.model.number_of_bones entries, which number_of_bones keeps equal to
	/// the array length.
	/// </summary>
	public static int get_selected_body_part (string name_of_collider) {
		for (int i = 0; i < Game.current.model.number_of_bones; i ++) {
			if (name_of_collider == body_colliders[i]) {
				return i;
			}
		}
		// A collider name that matches no bone returns 0, the same result as the first bone.
		return (0);
	}

	/// <summary>
	/// Each Find must hit a still-active button, since GameObject.Find skips inactive objects; the
	/// button is then deactivated.
	/// </summary>
	public static void disable_the_rest_of_adjustable_features_buttons_starting_with (int button) {

		for (int i = button; i < number_of_adjustable_features_total; i ++) {
			GameObject.Find("btn_adjf_"+i).SetActive(false);
		}
	}

	public static void disable_the_rest_of_buttons_starting_with (int button) {

		for (int i = button; i < number_of_animation_buttons_total; i ++) {
			GameObject.Find("btn_anim_"+i).SetActive(false);
		}
	}
	
	/// <summary>
	/// A used option keeps one button per material and hides the rest; an unused option hides all
	/// of them. With four materials, buttons 4 to 15 are hidden.
	/// </summary>
	public static void disable_all_skin_buttons_we_dont_need () {
		if (uses_skin_option_1) {
			disable_the_rest_of_skin_option_1_buttons_starting_with (skin_option_1_materials.GetLength(1));
		}		
		else {
			disable_the_rest_of_skin_option_1_buttons_starting_with (0);
		}
		
		if (uses_skin_option_2) {
			disable_the_rest_of_skin_option_2_buttons_starting_with (skin_option_2_materials.GetLength(1));
		}		
		else {
			disable_the_rest_of_skin_option_2_buttons_starting_with (0);
		}
		
		if (uses_skin_option_3) {
			disable_the_rest_of_skin_option_3_buttons_starting_with (skin_option_3_materials.GetLength(1));
		}		
		else {
			disable_the_rest_of_skin_option_3_buttons_starting_with (0);
		}
	}
	
	
	public static void disable_the_rest_of_skin_option_1_buttons_starting_with (int button) {
		
		for (int i = button; i < number_of_skin_option_1_buttons_total; i ++) {
			GameObject.Find("btn_skin_option_1_select_"+i).SetActive(false);
		}
	}
	
	public static void disable_the_rest_of_skin_option_2_buttons_starting_with (int button) {
		
		for (int i = button; i < number_of_skin_option_2_buttons_total; i ++) {
			GameObject.Find("btn_skin_option_2_select_"+i).SetActive(false);
		}
	}

	public static void disable_the_rest_of_skin_option_3_buttons_starting_with (int button) {
		
		for (int i = button; i < number_of_skin_option_3_buttons_total; i ++) {
			GameObject.Find("btn_skin_option_3_select_"+i).SetActive(false);
		}
	}

	/// <summary>
	/// Platform buttons are numbered from 1, so the loop stops at total - 1. With y = 3 it hides
	/// btn_platform_select_4 to btn_platform_select_8.
	/// </summary>
	public static void disable_the_rest_of_platform_buttons_starting_with (int button) {
		for (int i = button; i < number_of_platform_buttons_total - 1; i ++) {
			GameObject.Find("btn_platform_select_"+(i+1).ToString()).SetActive(false);
		}
	}
	
	public static void disable_the_rest_of_background_image_buttons_starting_with (int button) {
		for (int i = button; i < number_of_background_image_buttons_total; i ++) {
			GameObject.Find("btn_background_sprite_"+i).SetActive(false);
		}
	}

	public static void disable_the_rest_of_background_skybox_buttons_starting_with (int button) {
		for (int i = button; i < number_of_background_skybox_buttons_total; i ++) {
			GameObject.Find("btn_background_skybox_"+i).SetActive(false);
		}
	}
	
	/// <summary>
	/// Loads resource thumbnails named by the prefix plus the index. For a prefix p and three
	/// materials it loads p0, p1 and p2 into spr_skin_1_select_0 to 2.
	/// </summary>
	public static void load_skin_1_thumbs (string str) {
		for (int i = 0; i < skin_option_1_materials.GetLength(1); i ++) {
			GameObject.Find("spr_skin_1_select_"+i).GetComponent<Image>().overrideSprite = Resources.Load<Sprite>("Materials_Models/Thumbs/"+str+i); 
		}
	}
	public static void load_skin_2_thumbs (string str) {
		for (int i = 0; i < skin_option_2_materials.GetLength(1); i ++) {
			GameObject.Find("spr_skin_2_select_"+i).GetComponent<Image>().overrideSprite = Resources.Load<Sprite>("Materials_Models/Thumbs/"+str+i); 
		}
	}

	public static void load_skin_3_thumbs (string str) {
		for (int i = 0; i < skin_option_3_materials.GetLength(1); i ++) {
			GameObject.Find("spr_skin_3_select_"+i).GetComponent<Image>().overrideSprite = Resources.Load<Sprite>("Materials_Models/Thumbs/"+str+i); 
		}
	}

	/// <summary>
	/// With number_of_models at 1, buttons 1 to 7 are hidden and only btn_modeloption_0 stays.
	/// </summary>
	public static void disable_the_rest_of_model_select_buttons () {
		for (int i = number_of_models; i < number_of_model_select_buttons; i ++) {
			GameObject.Find("btn_modeloption_"+i).SetActive(false);
		}
	}
}
