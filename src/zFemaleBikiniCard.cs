using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;

/// <summary>
/// Holds the setup data for one figure and writes it into ModelCard's static fields. The first
/// instance to wake becomes persistant and any later copy is destroyed, so the setup data has one
/// owner across scene loads.
/// </summary>
public class zFemaleBikiniCard : MonoBehaviour {
    public static zFemaleBikiniCard persistant;
    /// <summary>
    /// Shared write cursor for the animation list and the face expression list. Each loader resets
    /// it to 0 before filling its list, so the two loaders must not run interleaved.
    /// </summary>
    int c;
    /// <summary>
    /// Write cursor for the bone tables. It is reset to 0 right before the bone list is filled.
    /// </summary>
    int b;
    int z;

    public const string iap_full_version = "com.mivomex.femalemannequin.fullversion";

    /// <summary>
    /// Keeps a single instance. If the static slot is already filled, this copy destroys its own
    /// GameObject.
    /// </summary>
    void Awake()
    {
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

	// Use this for initialization
	void Start () {
  
	}

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Fills the title screen text. Only brand_name 0 and 1 set a title and description; any other
    /// value leaves them as they were.
    /// </summary>
    public void get_main_menu_info()
    {
        ModelCard.platform_type = 0; //0 - Free Version, 1 - Paid Version
        ModelCard.brand_name = 1; // 0 - Model 3D, 1 - Mannequins
        ModelCard.contains_in_app_purchases = true; // will the app have a paid version with more content available as an in app purchase

        if (ModelCard.brand_name == 0)
        {
            ModelCard.app_title = "Female Model 3D";
            ModelCard.app_description = "Draw a 3D Female Model in any Pose!";
        }

        if (ModelCard.brand_name == 1)
        {
            ModelCard.app_title = "Female Mannequin";
            ModelCard.app_description = "Adjustable 3D Female Model for Drawing.";
        }

        // Must equal the number of model ids that load_model_default_info handles with its own
        // branch. Right now only id 0 has one.
        ModelCard.number_of_models = 1; // this value must be the number of models that you are editing in the rest of this script file
        ModelCard.choose_model_screen_title = "Choose a Human!";
    }

    /// <summary>
    /// Sets the starting pose, camera, lights and defaults for one model id. Any id other than 0
    /// falls through to load_default_values.
    /// </summary>
    public void load_model_default_info(int model_id)
    {
        if (model_id == 0) //Sarah
        {
            ModelCard.model_name = "Female Mannequin";
            ModelCard.starting_position = new Vector3(0, 0.07f, 0); //must be vector3
            ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0, -180, 0)); //must be Quaternion.Euler
            ModelCard.default_camera_position = new Vector3(-3.14f, 1.95f, -6.05f);
            ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(3.5f, 27.7f, 0)); //must be Quaternion.Euler
            ModelCard.default_camera_fov = 26.7f;
            ModelCard.uses_skin_option_1 = true; //true or false
            // This is the column of skin_option_1_materials used at start, so it must be in 0..7.
            // Column 4 gives, for example, mat_britney_body_baw on row 0 and
            // mat_britney_hair_mannequin on row 6.
            ModelCard.default_skin_option_1 = 4;
            // The row index of skin_option_1_materials follows this array: row i sets the material
            // of skin_option_1_bodypart_name[i]. A name listed twice, like BodyDownGeo1 or
            // BodyUpGeo1, gets two rows.
            ModelCard.skin_option_1_bodypart_name = new string[11]; //must be the exact number of body_parts that you want to have the material replaced for. Make sure that the array size matches the number of items you add to it!
            ModelCard.skin_option_1_bodypart_name[0] = "BodyDownGeo1"; //use the same name that the body part appears under in Model_Card (the first value in set_body_part_info())
            ModelCard.skin_option_1_bodypart_name[1] = "BodyDownGeo1";
            ModelCard.skin_option_1_bodypart_name[2] = "BodyUpGeo1";
            ModelCard.skin_option_1_bodypart_name[3] = "BodyUpGeo1";
            ModelCard.skin_option_1_bodypart_name[4] = "Bra";
            ModelCard.skin_option_1_bodypart_name[5] = "eyes1";
            ModelCard.skin_option_1_bodypart_name[6] = "hair";
            ModelCard.skin_option_1_bodypart_name[7] = "hairBackside";
            ModelCard.skin_option_1_bodypart_name[8] = "knot";
            ModelCard.skin_option_1_bodypart_name[9] = "topTeeth01";
            ModelCard.skin_option_1_bodypart_name[10] = "btmTeeth01";
            ModelCard.uses_adjustable_features = true;
            ModelCard.number_of_free_adjustable_features = 5;
            ModelCard.adjustable_features_bodypart_name = "BodyUpGeo1"; //if you are using multiple body parts and want a default option, set this value to whichever body part contains your default features. Otherwise, don't use this function and just assign each value in the subroutine
            ModelCard.uses_skin_option_2 = false; //true or false
            ModelCard.uses_skin_option_3 = false; //true or false
            ModelCard.uses_platform_options = true;
            // This is the index into platform_material_name, so 2 selects mat_floor_hardwood.
            ModelCard.default_platform = 2;
            ModelCard.adjustable_features_label_name = "Face Expressions";
            // This is the index into both background arrays, so 2 selects img_background_beach
            // together with skybox_basic_sand.
            ModelCard.default_background = 2;
            ModelCard.default_light_0_intensity = 0.81f;
            ModelCard.default_light_1_intensity = 0f;
            ModelCard.default_light_2_intensity = 0f;
            ModelCard.default_light_3_intensity = 0f;
            ModelCard.number_of_free_animations = 5;
            // Must run after number_of_bones is set, because set_body_part_info writes into the
            // bone arrays by index.
            set_body_part_names_and_order_of_human_female();
        }
        else
        {
            ModelCard.load_default_values(); //wipes all previously set values, while setting all unspecified values to their default values.
        }
    }

    /// <summary>
    /// Fills the UI lists for one model. Any id other than 0 does nothing here, so the buttons keep
    /// whatever they already show.
    /// </summary>
    public void load_animations_skins_backgrounds_and_labels(int model_id)
    {
        if (model_id == 0)
        {
            load_button_names_and_animations_of_human_female(); // this function will assign each animation button its label name, and hide any buttons not necessary for this model.
            load_skin_options_of_human_female(); //loads the variants of the animations included in this model.
            load_background_and_platform_options_of_humans();
            load_adjustable_features_of_female();
        }
    }

    /// <summary>
    /// Fills 19 expression slots. The call order sets the button order, and the second argument is
    /// the feature id that the button drives. Ids 0 to 18 each appear exactly once.
    /// </summary>
    void load_adjustable_features_of_female()
    {
        c = 0;
        GameObject.Find("lbl_adjustable_features").GetComponent<Text>().text = ModelCard.adjustable_features_label_name; //if your shapeshifts have a specific label name for the category of shapeshifts that you have, assign it here before running set_adjustable_features_label_name(label_name, feature_id)
        // Both arrays must hold one slot per set_adjustable_features_label_name call below. A 20th
        // call would go out of range on this array.
        ModelCard.adjustable_feature_label = new string[19]; // the number of slots in this array must be the exact number as the maximum number of adjustable_feature_buttons that will be used. Be sure to increase this array as necessary, as you add more buttons to your model.
        ModelCard.adjustable_feature_id = new int[19];
        set_adjustable_features_label_name("Surprised", 15);
        set_adjustable_features_label_name("Ecstatic", 16);
        set_adjustable_features_label_name("Angry", 13);
        set_adjustable_features_label_name("Eyes Squint", 6);
        set_adjustable_features_label_name("Smile", 12);
        set_adjustable_features_label_name("Mouth Smile", 10);
        set_adjustable_features_label_name("Curious", 18);
        set_adjustable_features_label_name("Brows Up", 9);
        set_adjustable_features_label_name("Brow Up Left", 0);
        set_adjustable_features_label_name("Brow Up Right", 1);
        set_adjustable_features_label_name("Brows Frown", 7);
        set_adjustable_features_label_name("Eyes Closed", 11);
        set_adjustable_features_label_name("Wink Left", 4);
        set_adjustable_features_label_name("Wink Right", 5);
        set_adjustable_features_label_name("Mouth Sides In", 2);
        set_adjustable_features_label_name("Mouth Frown", 3);
        set_adjustable_features_label_name("Mouth Angry", 8);
        set_adjustable_features_label_name("Scared", 17);
        set_adjustable_features_label_name("Frown", 14);
        // Passing 19 equals c after the 19 calls above. Keep this number in step if calls are
        // added or removed.
        ModelCard.disable_the_rest_of_adjustable_features_buttons_starting_with(19);
    }

    /// <summary>
    /// Writes slot c and then advances c. The scene needs objects named lbl_adjf_0 up to
    /// lbl_adjf_18 and lbl_adjf_value_0 up to lbl_adjf_value_18; GameObject.Find returns null for a
    /// missing one, and GetComponent then throws.
    /// </summary>
    void set_adjustable_features_label_name(string label_name, int feature_id)
    {
        ModelCard.adjustable_feature_label[c] = label_name; // do not change this line.
        ModelCard.adjustable_feature_id[c] = feature_id;
        GameObject.Find("lbl_adjf_" + c).GetComponent<Text>().text = label_name;
        // Clears any value text left over from an earlier model.
        GameObject.Find("lbl_adjf_value_" + c).GetComponent<Text>().text = string.Empty; 
        c++; // do not change this line.
    }

    /// <summary>
    /// Fills an 11 by 8 table: 11 rows, one per entry of skin_option_1_bodypart_name, and 8 skin
    /// options in the columns. Column 7 is mat_silhouette on every row, so that option turns the
    /// whole figure into a silhouette.
    /// </summary>
    public static void load_skin_options_of_human_female()
    {
        // Both dimensions must match. The first must equal the length of
        // skin_option_1_bodypart_name, and the second must cover default_skin_option_1.
        ModelCard.skin_option_1_materials = new string[11, 8]; //the second index value tells how many different options there are for each skin option. Must be the exact same as the bodyparthave a different material assigned, but you are using each option only for a different skin option.
        ModelCard.skin_option_1_materials[0, 0] = "Materials_Models/mat_britney_body_mannequin";
        ModelCard.skin_option_1_materials[0, 1] = "Materials_Models/mat_britney_body_light";
        ModelCard.skin_option_1_materials[0, 2] = "Materials_Models/mat_britney_body_tanned";
        ModelCard.skin_option_1_materials[0, 3] = "Materials_Models/mat_britney_body_black";
        ModelCard.skin_option_1_materials[0, 4] = "Materials_Models/mat_britney_body_baw";
        ModelCard.skin_option_1_materials[0, 5] = "Materials_Models/mat_britney_body_metallic";
        ModelCard.skin_option_1_materials[0, 6] = "Materials_Models/mat_britney_body_gold";
        ModelCard.skin_option_1_materials[0, 7] = "Materials_Models/mat_silhouette";
        // Row 1 is the second BodyDownGeo1 slot, and it repeats the underwear colours of row 8 by
        // option. Option 4 differs from row 8.
        ModelCard.skin_option_1_materials[1, 0] = "Materials_Models/mat_britney_thong_white"; //underwear off
        ModelCard.skin_option_1_materials[1, 1] = "Materials_Models/mat_britney_thong_blue"; //underwear off
        ModelCard.skin_option_1_materials[1, 2] = "Materials_Models/mat_britney_thong_pink"; //underwear off
        ModelCard.skin_option_1_materials[1, 3] = "Materials_Models/mat_britney_thong_yellow"; //underwear off
        ModelCard.skin_option_1_materials[1, 4] = "Materials_Models/mat_britney_thong_grey"; //underwear off
        ModelCard.skin_option_1_materials[1, 5] = "Materials_Models/mat_britney_thong_white"; //underwear off
        ModelCard.skin_option_1_materials[1, 6] = "Materials_Models/mat_britney_thong_silver"; //underwear off
        ModelCard.skin_option_1_materials[1, 7] = "Materials_Models/mat_silhouette"; //underwear off
        ModelCard.skin_option_1_materials[2, 0] = "Materials_Models/mat_britney_body_mannequin";
        ModelCard.skin_option_1_materials[2, 1] = "Materials_Models/mat_britney_body_light";
        ModelCard.skin_option_1_materials[2, 2] = "Materials_Models/mat_britney_body_tanned";
        ModelCard.skin_option_1_materials[2, 3] = "Materials_Models/mat_britney_body_black";
        ModelCard.skin_option_1_materials[2, 4] = "Materials_Models/mat_britney_body_baw";
        ModelCard.skin_option_1_materials[2, 5] = "Materials_Models/mat_britney_body_metallic";
        ModelCard.skin_option_1_materials[2, 6] = "Materials_Models/mat_britney_body_gold";
        ModelCard.skin_option_1_materials[2, 7] = "Materials_Models/mat_silhouette";
        // Row 3 is the second BodyUpGeo1 slot. It keeps the same lashes material for every option
        // except the silhouette.
        ModelCard.skin_option_1_materials[3, 0] = "Materials_Models/mat_britney_lashes";
        ModelCard.skin_option_1_materials[3, 1] = "Materials_Models/mat_britney_lashes";
        ModelCard.skin_option_1_materials[3, 2] = "Materials_Models/mat_britney_lashes";
        ModelCard.skin_option_1_materials[3, 3] = "Materials_Models/mat_britney_lashes";
        ModelCard.skin_option_1_materials[3, 4] = "Materials_Models/mat_britney_lashes";
        ModelCard.skin_option_1_materials[3, 5] = "Materials_Models/mat_britney_lashes";
        ModelCard.skin_option_1_materials[3, 6] = "Materials_Models/mat_britney_lashes";
        ModelCard.skin_option_1_materials[3, 7] = "Materials_Models/mat_silhouette";
        ModelCard.skin_option_1_materials[4, 0] = "Materials_Models/mat_britney_bra_white";
        ModelCard.skin_option_1_materials[4, 1] = "Materials_Models/mat_britney_bra_blue";
        ModelCard.skin_option_1_materials[4, 2] = "Materials_Models/mat_britney_bra_pink";
        ModelCard.skin_option_1_materials[4, 3] = "Materials_Models/mat_britney_bra_yellow";
        ModelCard.skin_option_1_materials[4, 4] = "Materials_Models/mat_britney_bra_grey";
        ModelCard.skin_option_1_materials[4, 5] = "Materials_Models/mat_britney_bra_white";
        ModelCard.skin_option_1_materials[4, 6] ="Materials_Models/mat_britney_bra_silver";
        ModelCard.skin_option_1_materials[4, 7] = "Materials_Models/mat_silhouette";
        ModelCard.skin_option_1_materials[5, 0] = "Materials_Models/mat_britney_eye_baw"; //white with black bulb
        ModelCard.skin_option_1_materials[5, 1] = "Materials_Models/mat_britney_eye_blue"; //blue with black bulb
        ModelCard.skin_option_1_materials[5, 2] = "Materials_Models/mat_britney_eye_blue"; //blue with black bulb

        ModelCard.skin_option_1_materials[5, 3] = "Materials_Models/mat_britney_eye_brown"; //brown with black bulb
        ModelCard.skin_option_1_materials[5, 4] = "Materials_Models/mat_britney_eye_baw"; //white with black bulb
        ModelCard.skin_option_1_materials[5, 5] = "Materials_Models/mat_britney_eye_baw"; //white with black bulb
        ModelCard.skin_option_1_materials[5, 6] = "Materials_Models/mat_britney_eye_baw"; //white with black bulb

        ModelCard.skin_option_1_materials[5, 7] = "Materials_Models/mat_silhouette";
        ModelCard.skin_option_1_materials[6, 0] = "Materials_Models/mat_britney_hair_mannequin";
        ModelCard.skin_option_1_materials[6, 1] = "Materials_Models/mat_britney_hair_blonde";
        ModelCard.skin_option_1_materials[6, 2] = "Materials_Models/mat_britney_hair_brown";
        ModelCard.skin_option_1_materials[6, 3] = "Materials_Models/mat_britney_hair_black";
        ModelCard.skin_option_1_materials[6, 4] = "Materials_Models/mat_britney_hair_mannequin";
        ModelCard.skin_option_1_materials[6, 5] = "Materials_Models/mat_britney_hair_black";
        ModelCard.skin_option_1_materials[6, 6] = "Materials_Models/mat_britney_hair_gold"; //colored like a shiny coloring book
        ModelCard.skin_option_1_materials[6, 7] = "Materials_Models/mat_silhouette";
        ModelCard.skin_option_1_materials[7, 0] = "Materials_Models/mat_britney_hair_mannequin";
        ModelCard.skin_option_1_materials[7, 1] = "Materials_Models/mat_britney_hair_blonde";
        ModelCard.skin_option_1_materials[7, 2] = "Materials_Models/mat_britney_hair_brown";
        ModelCard.skin_option_1_materials[7, 3] = "Materials_Models/mat_britney_hair_black";
        ModelCard.skin_option_1_materials[7, 4] = "Materials_Models/mat_britney_hair_mannequin";
        ModelCard.skin_option_1_materials[7, 5] = "Materials_Models/mat_britney_hair_black";
        ModelCard.skin_option_1_materials[7, 6] = "Materials_Models/mat_britney_hair_gold"; //colored like a shiny coloring book
        ModelCard.skin_option_1_materials[7, 7] = "Materials_Models/mat_silhouette";
        ModelCard.skin_option_1_materials[8, 0] = "Materials_Models/mat_britney_thong_white";
        ModelCard.skin_option_1_materials[8, 1] = "Materials_Models/mat_britney_thong_blue";
        ModelCard.skin_option_1_materials[8, 2] = "Materials_Models/mat_britney_thong_pink";
        ModelCard.skin_option_1_materials[8, 3] = "Materials_Models/mat_britney_thong_yellow";
        ModelCard.skin_option_1_materials[8, 4] = "Materials_Models/mat_britney_thong_silver";
        ModelCard.skin_option_1_materials[8, 5] = "Materials_Models/mat_britney_thong_silver";
        ModelCard.skin_option_1_materials[8, 6] = "Materials_Models/mat_britney_thong_black";
        ModelCard.skin_option_1_materials[8, 7] = "Materials_Models/mat_silhouette";
        ModelCard.skin_option_1_materials[9, 0] = "Materials_Models/mat_britney_teeth_mannequin";
        ModelCard.skin_option_1_materials[9, 1] = "Materials_Models/mat_britney_teeth";
        ModelCard.skin_option_1_materials[9, 2] = "Materials_Models/mat_britney_teeth";
        ModelCard.skin_option_1_materials[9, 3] = "Materials_Models/mat_britney_teeth";
        ModelCard.skin_option_1_materials[9, 4] = "Materials_Models/mat_britney_teeth_baw";
        ModelCard.skin_option_1_materials[9, 5] = "Materials_Models/mat_britney_teeth_metallic";
        ModelCard.skin_option_1_materials[9, 6] = "Materials_Models/mat_britney_teeth_gold";
        ModelCard.skin_option_1_materials[9, 7] = "Materials_Models/mat_silhouette";
        ModelCard.skin_option_1_materials[10, 0] = "Materials_Models/mat_britney_teeth_mannequin";
        ModelCard.skin_option_1_materials[10, 1] = "Materials_Models/mat_britney_teeth";
        ModelCard.skin_option_1_materials[10, 2] = "Materials_Models/mat_britney_teeth";
        ModelCard.skin_option_1_materials[10, 3] = "Materials_Models/mat_britney_teeth";
        ModelCard.skin_option_1_materials[10, 4] = "Materials_Models/mat_britney_teeth_baw";
        ModelCard.skin_option_1_materials[10, 5] = "Materials_Models/mat_britney_teeth_metallic";
        ModelCard.skin_option_1_materials[10, 6] = "Materials_Models/mat_britney_teeth_gold";
        ModelCard.skin_option_1_materials[10, 7] = "Materials_Models/mat_silhouette";

    }

    /// <summary>
    /// The floor list and both background lists are read by index. The two background arrays are
    /// parallel, so entry i of each belongs to the same backdrop and they must keep the same length
    /// and order.
    /// </summary>
    public  static void load_background_and_platform_options_of_humans()
    {
        ModelCard.platform_material_name = new string[6]; //number of images in the platform set selection
        ModelCard.platform_material_name[0] = "mat_floor_grass";
        ModelCard.platform_material_name[1] = "mat_floor_dirt";
        ModelCard.platform_material_name[2] = "mat_floor_hardwood";
        ModelCard.platform_material_name[3] = "mat_floor_tile";
        ModelCard.platform_material_name[4] = "mat_floor_outdoor_tile";
        ModelCard.platform_material_name[5] = "mat_floor_sand";
        ModelCard.background_sprite_name = new string[3]; //must contain the exact same number of items as there are backgrounds included in this app.
        ModelCard.background_sprite_name[0] = "img_background_space";
        ModelCard.background_sprite_name[1] = "img_background_spotlight";
        ModelCard.background_sprite_name[2] = "img_background_beach";
        ModelCard.background_material_name = new string[3]; //must contain the exact same number of items as there are backgrounds included in this app.
        ModelCard.background_material_name[0] = "skybox_basic_blue";
        ModelCard.background_material_name[1] = "skybox_basic_grass";
        ModelCard.background_material_name[2] = "skybox_basic_sand";


    }

    /// <summary>
    /// Registers 107 clips. Each call takes the next button slot, so list order is button order.
    /// </summary>
    void load_button_names_and_animations_of_human_female()
    {
        // The array length and number_of_clips must both equal the number of
        // set_animation_name_and_label_name calls below, which is 107. One extra call would go out
        // of range.
        ModelCard.animation_name = new string[107]; //the number in this array must be exactly the total number of animation clips available, and the same as number_of_clips below
        ModelCard.number_of_clips = 107;

        // change the speed at which the animation proceeds through its cycle with this line
        A_Game_Loop.persistant.animation_frame = 0.985f;

        // choose the default animation
        A_Game_Loop.persistant.animation_current_clip = 0;

        // This reset must come before the first call, because the expression loader leaves c at
        // 19.
        c = 0;
        // The first parameter must match the clip name used by the Animator exactly, misspellings
        // included, such as S_Disappoined or M_Strife_leftt. The label text is free.
        set_animation_name_and_label_name("S_Hurray", "Cheer"); // the first parameter of this function is the code name of the animation - it comes from unity. The second value in the function is what will be displayed in the buttons.
        set_animation_name_and_label_name("S_Greeting", "Wave");
        set_animation_name_and_label_name("S_Kiss", "Blow Kiss");
        set_animation_name_and_label_name("S_Talking_A", "Talk 1");
        set_animation_name_and_label_name("S_Talking_B", "Talk 2");
        set_animation_name_and_label_name("S_salute_A", "Salute 1");
        set_animation_name_and_label_name("S_salute_B", "Salute 2");
        set_animation_name_and_label_name("S_Bowing", "Bow"); 
        set_animation_name_and_label_name("S_Explanation", "Explain");
        set_animation_name_and_label_name("S_yawn", "Yawn");
        set_animation_name_and_label_name("S_Reject", "Reject");
        set_animation_name_and_label_name("S_anger", "Anger");
        set_animation_name_and_label_name("M_Combat_general_mode", "Fight Ready");
        set_animation_name_and_label_name("S_Say_No", "Say No");
        set_animation_name_and_label_name("S_Thinking", "Thinking");
        set_animation_name_and_label_name("S_Shrugs", "Shrug");
        set_animation_name_and_label_name("S_warning", "Warn");
        set_animation_name_and_label_name("S_waving", "Dismiss");
        set_animation_name_and_label_name("S_arm_kick_right", "Punch");
        set_animation_name_and_label_name("S_Prayer", "Pray 1");
        set_animation_name_and_label_name("S_Pray_A", "Pray 2");
        set_animation_name_and_label_name("S_Desperation", "Desperation");
        set_animation_name_and_label_name("S_Disappoined", "Disappointed");
        set_animation_name_and_label_name("S_boring", "Bored");
        set_animation_name_and_label_name("M_walk", "Walk");
        set_animation_name_and_label_name("RM_walk_turn_left_90", "Walk Left");
        set_animation_name_and_label_name("RM_walk_turn_right_90", "Walk Right");
        set_animation_name_and_label_name("M_Strife_leftt", "Walk Strafe Left");
        set_animation_name_and_label_name("M_Strife_right", "Walk Strafe Right");
        set_animation_name_and_label_name("M_Walking_back_A", "Walk Back 1");
        set_animation_name_and_label_name("M_Walking_back_B", "Walk Back 2");
        set_animation_name_and_label_name("M_Walking_With_Tourch", "Walk with Torch");
        set_animation_name_and_label_name("M_Run", "Run");
        set_animation_name_and_label_name("RM_Run_Turn_Left_90", "Run Turn Left");
        set_animation_name_and_label_name("RM_Run_Turn_Right_90", "Run Turn Right");
        set_animation_name_and_label_name("M_strafe_run_left", "Run Strafe Left");
        set_animation_name_and_label_name("M_strafe_run_right", "Run Strafe Right");
        set_animation_name_and_label_name("S_IDLE", "Stand Idle");
        set_animation_name_and_label_name("S_IDLE_A", "Cross Arms");
        set_animation_name_and_label_name("S_IDLE_B", "Hands on Hip");
        set_animation_name_and_label_name("S_IDLE_C", "Stand Guard");
        set_animation_name_and_label_name("S_IDLE_D", "Hands Together");
        set_animation_name_and_label_name("S_Turn_Left_90t", "Turn Left");
        set_animation_name_and_label_name("S_Turn_Right_90t", "Turn Right");
        set_animation_name_and_label_name("S_Looking_around", "Look Around");
        set_animation_name_and_label_name("S_pointing_A", "Pointing");
        set_animation_name_and_label_name("S_Eating", "Eat");
        set_animation_name_and_label_name("S_Drinking", "Drink");
        set_animation_name_and_label_name("S_Jump_standing", "Standing Jump");
        set_animation_name_and_label_name("M_Jump_Walking", "Walking Jump");
        set_animation_name_and_label_name("M_Dodge_Jump_Right_2X", "Dodge Right");
        set_animation_name_and_label_name("M_Dodge_Jump_Left_2X", "Dodge Left");
        set_animation_name_and_label_name("M_Backflip", "Backflip");
        set_animation_name_and_label_name("M_Jump_down", "Jump Down");
        set_animation_name_and_label_name("M_Jump_runing_a", "Running Jump 1");
        set_animation_name_and_label_name("M_Run_Jump", "Running Jump 2");
        set_animation_name_and_label_name("M_Jumping-jack", "Jumping Jack");
        set_animation_name_and_label_name("S_push_up_01", "Push Ups");
        set_animation_name_and_label_name("M_Push_Object", "Push Object");
        set_animation_name_and_label_name("S_Digging_A", "Swing Axe");
        set_animation_name_and_label_name("S_Digging_B", "Shoveling");
        set_animation_name_and_label_name("S_From_Idle_To_Crouch", "Crouch Down");
        set_animation_name_and_label_name("S_Crouching", "Crouch");
        set_animation_name_and_label_name("M_Sneaking", "Sneak");
        set_animation_name_and_label_name("M_Crawling", "Crawl");
        set_animation_name_and_label_name("M_passing_under_obstacles", "Run Under Obstacle");
        set_animation_name_and_label_name("M_Roll_forward", "Roll Forward");
        set_animation_name_and_label_name("M_Roll_left", "Roll Left");
        set_animation_name_and_label_name("M_Roll_right", "Roll Right");
        set_animation_name_and_label_name("M_Roll_back", "Roll Back");
        set_animation_name_and_label_name("M_Climbing_wall", "Climb Wall");
        set_animation_name_and_label_name("M_Climbing_abyss_idle", "Climb Hang");
        set_animation_name_and_label_name("M_Climbing_abyss_left", "Climb Left");
        set_animation_name_and_label_name("M_Climbing_abyss_right", "Climb Right");
        set_animation_name_and_label_name("M_Climbing_ladder_down", "Climb Ladder Down");
        set_animation_name_and_label_name("M_Climbing_ladder_up", "Climb Ladder Up");
        set_animation_name_and_label_name("RM_Climbing_Leader_Finish", "Climb Finish");
        set_animation_name_and_label_name("M_Climbing_rope", "Climb Rope");
        set_animation_name_and_label_name("M_falling_down", "Fall");
        set_animation_name_and_label_name("M_fly_forward", "Fly");
        set_animation_name_and_label_name("M_fly_left", "Fly Left");
        set_animation_name_and_label_name("M_fly_right", "Fly Right");
        set_animation_name_and_label_name("M_Swimming_Crawl", "Swim");
        set_animation_name_and_label_name("M_Swiming_OnPlace", "Swim Idle");
        set_animation_name_and_label_name("M_Swiming_Left", "Swim Left");
        set_animation_name_and_label_name("M_Swiming_right", "Swim Right");
        set_animation_name_and_label_name("M_Swiming_Back", "Swim Back");
        set_animation_name_and_label_name("M_Swiming_Breaststroke", "Swim Breaststroke");
        set_animation_name_and_label_name("S_Use_object", "Pick Item");
        set_animation_name_and_label_name("S_making_item", "Using Item");
        set_animation_name_and_label_name("S_Panhandle", "Recieve Item");
        set_animation_name_and_label_name("S_Tracking", "Looking for Item");
        set_animation_name_and_label_name("S_Pick_object", "Pick up Item");
        set_animation_name_and_label_name("S_Throwing", "Throw Item");
        set_animation_name_and_label_name("S_sit_down", "Sit Down");
        set_animation_name_and_label_name("S_Sitting", "Sit");
        set_animation_name_and_label_name("S_Sitinhg_Talking_A", "Sit and Talk");
        set_animation_name_and_label_name("S_Stretching", "Stretch");
        set_animation_name_and_label_name("S_Going_asleep", "Go to Sleep");
        set_animation_name_and_label_name("S_Sleeping", "Sleeping");
        set_animation_name_and_label_name("S_Waking_up", "Wake Up");
        set_animation_name_and_label_name("S_Hit_from_front", "Pushed");
        set_animation_name_and_label_name("S_Hit_from_left", "Pushed Left");
        set_animation_name_and_label_name("S_Hit_from_righ", "Pushed Right");
        set_animation_name_and_label_name("S_Hit_from_back", "Pushed Forward");
        set_animation_name_and_label_name("S_Dying_A", "Death 1");
        set_animation_name_and_label_name("S_Dying_B", "Death 2");

       
        // After 107 calls c is 107, so every button from lbl_anim_107 onward is hidden.
        ModelCard.disable_the_rest_of_buttons_starting_with(c);
    }

    /// <summary>
    /// Writes slot c and then advances c. The scene needs objects named lbl_anim_0 up to
    /// lbl_anim_106; a missing one makes Find return null, and GetComponent then throws.
    /// </summary>
    void set_animation_name_and_label_name(string code_name, string label_name)
    {
        ModelCard.animation_name[c] = code_name; // do not change this line.
        GameObject.Find("lbl_anim_" + c).GetComponent<Text>().text = label_name;
        c++; // do not change this line.
    }

    /// <summary>
    /// Records one bone at slot b and then advances b. The axes use 0 for x, 1 for y and 2 for z,
    /// and -1 for lever_axis means the bone has no lever axis.
    /// </summary>
    void set_body_part_info(string code_name, string label_name, int aligned_axis, int horizontal_axis, int rolling_axis, int lever_axis)
    {
        // code_name: this is the name of the bodypart that the object has in Hierarchy [shown as variable 'any_body_part'].The parent script is Scene/persistant/Sarah in the hierarchy tab.
        // label_name: this is the name that the body part will be labeled in the app. On the body map, it will be displayed directly below the body graphic (which will either be under the 'view buttons' tab, or  you can see it when you press the 'S' key to show the body map)
        // aligned_axis: 0 - x-axis, 1 - y-axis, 2 - z-axis. Unless you created 3D model yourself, the front of the model is pointing down the z-axis, and the model is tall along the y-axis. So, you would enter 2 as the axis of alignment.
        // horizontal_axis: It is the axis that can be manipulated horizontally (perpendicular to the direction to align). 
        // Again, unless you create the 3D model yourself, we know that the if the aligned_axis is 2, then we have the model oriented towards the z-axis. So, all body parts must be rotated so that they point towards the front. This means that they will be rotated about the axis most perpendicular to the aligned_axis. In our case, this is the y-axis. Therefore, the horizontal_axis variable would be 1, because 1 means that the y-axis is our horizontal axis.
        // rolling_axis: A body part can be rotated in two ways: horizontally, and about its own axis. The horizontally rotation is manipulated using the aligned and horizontal axis, as described above. However, the body part can also be rotated about its own axis - rotating an arm clockwise, for example (bring it away from the body). This axis is determined using the rolling axis value. In our case, where the model aligns towards the z-axis, and horizontally rotates about the y-axis, the rolling axis would be the x-axis. This is because a body part can rotate about the x-axis.
        // it is okay to skip adjusting the lever until you have a better understanding of how the system works.

        ModelCard.body_part_name[b] = label_name;  // WARNING: REMOVING THIS LINE WILL CAUSE THE ENTIRE APP TO FAIL
        ModelCard.body_bones[b] = code_name; // remove this line if you will not have any body parts to manipulate
        // The collider name is built from the bone name. For example, Root_M gives Root_MCollider,
        // so the scene object must use exactly that name.
        ModelCard.body_colliders[b] = code_name + "Collider"; // remove this line if you won't be using a body map for this model
        ModelCard.body_part_adjusting_axis[b] = aligned_axis;
        ModelCard.body_part_default_rotation_axis[b] = horizontal_axis;
        ModelCard.body_part_rolling_axis[b] = rolling_axis;
        ModelCard.body_part_lever_axis[b] = lever_axis; // this is saved for later, for creating special functions to rotate along an axis of the character's choice. Don't use this function until you understand how the system works. 
        b++; // this line must be the last line in the above function
    }

    /// <summary>
    /// Builds the bone tables. The number of set_body_part_info calls below must equal the value
    /// passed to number_of_bones, which is 57 calls now.
    /// </summary>
    void set_body_part_names_and_order_of_human_female()
    {
        // The bone arrays are sized here, so any adjustment of the origin or any bone write must
        // come after this call.
        ModelCard.number_of_bones(57); // Do not change this line. If Sarah is missing any bones, then put the corrected number in here (always subtracting one from that number of total bones)

        // body_origin_index = b after the first two calls overwrites this value, also with 2.
        // Reordering the first bones changes the origin there, not here.
        ModelCard.body_origin_index = 2; // enter the d index value of the body part that will be used to determine the facing character. In the 3D model file, the facing character is a little cube called FacingDirection_M. However, the position of FacingDirection_M does not always correspond to the true position of the character, so we use our own 'origin' body part instead, so that all models are consistent. When I build a character, I usually look at the character from a 3rd person perspective, and just check off the names that I see in the hierarchy. So, the name of the body part that I correspond to my character's origin is the one I set to this ModelCard.body_origin_index variable.
        // the above line must be below this line  ModelCard.number_of_bones(57);

        b = 0;
        // Order matters: the origin is the slot right after these two calls, Chest_M at index 2.
        set_body_part_info("Root_M", "Pelvis", 0, 2, 1, -1);
        set_body_part_info("Spine1_M", "Lower Back", 0, 2, 1, -1);
        ModelCard.body_origin_index = b;
        set_body_part_info("Chest_M", "Mid Back", 0, 2, 1, -1);
        set_body_part_info("Breast_L", "Left Breast", 2, 0, 1, -1);
        set_body_part_info("Breast_R", "Right Breast", 2, 0, 1, -1);
        set_body_part_info("Neck_M", "Neck", 0, 2, 1, -1);
        set_body_part_info("Head_M", "Head", 0, 2, 1, -1);
        // The jaw aligns on y and has a lever on z, unlike the neck and head above it.
        set_body_part_info("Jaw_M", "Jaw", 1, 2, 0, 2);
        set_body_part_info("Ponytail", "Ponytail", 1, 0, 2, -1);
        set_body_part_info("Eye_L", "Left Eye", 0, 2, 1, -1);
        set_body_part_info("Eye_R", "Right Eye", 0, 2, 1, -1);
        set_body_part_info("Hip_L", "Left Hip", 0, 2, 1, -1);
        set_body_part_info("Knee_L", "Left Knee", 0, 2, 1, 2);
        set_body_part_info("Ankle_L", "Left Ankle", 1, 2, 0, -1);
        set_body_part_info("Toes_L", "Left Toes", 0, 2, 1, 2);
        set_body_part_info("Hip_R", "Right Hip", 0, 2, 1, -1);
        set_body_part_info("Knee_R", "Right Knee", 0, 2, 1, 2);
        set_body_part_info("Ankle_R", "Right Ankle", 1, 2, 0, -1);
        set_body_part_info("Toes_R", "Right Toes", 0, 2, 1, 2);
        // Both clavicles use y, x and z, not the x, z and y used by the spine.
        set_body_part_info("Scapula_L", "Left Clavicle", 1, 0, 2, -1);
        set_body_part_info("Shoulder_L", "Left Shoulder", 0, 1, 2, -1);
        set_body_part_info("Elbow_L", "Left Elbow", 0, 2, 1, 2);
        set_body_part_info("Wrist_L", "Left Wrist", 0, 1, 2, -1);
        set_body_part_info("ThumbFinger1_L", "Thumb Knuckle", 0, 1, 2, 1);
        set_body_part_info("ThumbFinger2_L", "Thumb Mid", 0, 1, 2, 1);
        set_body_part_info("ThumbFinger3_L", "Thumb Tip", 0, 1, 2, 1);
        set_body_part_info("IndexFinger1_L", "Index Knuckle", 0, 1, 2, 1);
        set_body_part_info("IndexFinger2_L", "Index Mid", 0, 1, 2, 1);
        set_body_part_info("IndexFinger3_L", "Index Tip", 0, 1, 2, 1);
        set_body_part_info("MiddleFinger1_L", "Middle Knuckle", 0, 1, 2, 1);
        set_body_part_info("MiddleFinger2_L", "Middle Mid", 0, 1, 2, 1);
        set_body_part_info("MiddleFinger3_L", "Middle Tip", 0, 1, 2, 1);
        set_body_part_info("RingFinger1_L", "Ring Knuckle", 0, 1, 2, 1);
        set_body_part_info("RingFinger2_L", "Ring Mid", 0, 1, 2, 1);
        set_body_part_info("RingFinger3_L", "Ring Tip", 0, 1, 2, 1);
        set_body_part_info("PinkyFinger1_L", "Small Knuckle", 0, 1, 2, 1);
        set_body_part_info("PinkyFinger2_L", "Small Mid", 0, 1, 2, 1);
        set_body_part_info("PinkyFinger3_L", "Small Tip", 0, 1, 2, 1);
        set_body_part_info("Scapula_R", "Right Clavicle", 1, 0, 2, -1);
        set_body_part_info("Shoulder_R", "Right Shoulder", 0, 1, 2, -1);
        set_body_part_info("Elbow_R", "Right Elbow", 0, 2, 1, 2);
        set_body_part_info("Wrist_R", "Right Wrist", 0, 1, 2, -1);
        // Right-hand finger labels repeat the left-hand labels, so two slots share each label
        // text. The bone names keep them apart.
        set_body_part_info("ThumbFinger1_R", "Thumb Knuckle", 0, 1, 2, 1);
        set_body_part_info("ThumbFinger2_R", "Thumb Mid", 0, 1, 2, 1);
        set_body_part_info("ThumbFinger3_R", "Thumb Tip", 0, 1, 2, 1);
        set_body_part_info("IndexFinger1_R", "Index Knuckle", 0, 1, 2, 1);
        set_body_part_info("IndexFinger2_R", "Index Mid", 0, 1, 2, 1);
        set_body_part_info("IndexFinger3_R", "Index Tip", 0, 1, 2, 1);
        set_body_part_info("MiddleFinger1_R", "Middle Knuckle", 0, 1, 2, 1);
        set_body_part_info("MiddleFinger2_R", "Middle Mid", 0, 1, 2, 1);
        set_body_part_info("MiddleFinger3_R", "Middle Tip", 0, 1, 2, 1);
        set_body_part_info("RingFinger1_R", "Ring Knuckle", 0, 1, 2, 1);
        set_body_part_info("RingFinger2_R", "Ring Mid", 0, 1, 2, 1);
        set_body_part_info("RingFinger3_R", "Ring Tip", 0, 1, 2, 1);
        set_body_part_info("PinkyFinger1_R", "Small Knuckle", 0, 1, 2, 1);
        set_body_part_info("PinkyFinger2_R", "Small Mid", 0, 1, 2, 1);
        set_body_part_info("PinkyFinger3_R", "Small Tip", 0, 1, 2, 1);
    }
}
