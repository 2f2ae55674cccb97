/*
 * Fills the shared static ModelCard settings for one female figure: app title and description,
 * camera and lighting defaults, skin material paths, floor and background names, 107 animation
 * clips with their on-screen labels, and the bone table that maps posable body parts to rig bones.
 * One instance survives scene loads through the static persistant reference. get_main_menu_info
 * sets the app-level fields, load_model_default_info(0) sets the model defaults and builds the
 * bone table, and load_animations_skins_backgrounds_and_labels(0) fills the animation, skin and
 * background arrays. Two private cursors, ani_index and b_index, track the next free slot while
 * the animation and bone arrays are filled, so the order of the registering calls decides each
 * entry's index.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Does no per-frame work; its methods only write into ModelCard and, for animations, into the
/// A_Game_Loop singleton and the scene's label Text components.
/// </summary>
public class zFemaleEvaCard : MonoBehaviour
{
    /// <summary>
    /// Points at the first instance created; later copies destroy themselves in Awake, so other
    /// code can reach this object through the class without a scene lookup.
    /// </summary>
    public static zFemaleEvaCard persistant;

    /// <summary>
    /// Next free slot in ModelCard.animation_name and the numeric suffix of the next label object
    /// to look up; reset to 0 at the start of each animation load and equal to 107 once all clips
    /// are registered.
    /// </summary>
    int ani_index = 0;

    /// <summary>
    /// Next free slot in the parallel body-part arrays; reset to 0 before the bone table is built,
    /// so a rebuild overwrites from the start rather than appending.
    /// </summary>
    int b_index = 0;

    //INAPP Purchases
    public const string iap_full_version = "com.mivomex.femalemannequin.fullversion";
    
    //Awake Function

    void Awake()
    {
        // Unity's overloaded bool test treats a destroyed object as missing, so a new instance can
        // take over once the old one is gone.
        if ( !persistant )
        {
            persistant = this;
        }
        else
        {
            // A later copy, for example one created when the scene holding this object loads
            // again, removes itself so persistant keeps pointing at the first instance.
            Destroy(gameObject);
 
        }
        // Runs in both branches; for the surviving instance it keeps the object alive across scene
        // loads.
        DontDestroyOnLoad(gameObject);
    }

    void Start()
    {
        
    }

    void Update()
    {

    }

    public void get_main_menu_info()
    {
        ModelCard.platform_type = 0;
        ModelCard.brand_name = 1;                 //1 mannequin 2 studio 3
        ModelCard.contains_in_app_purchases = true;

        // brand_name is assigned 1 just above, so of these two checks only the brand 1 branch runs
        // and the title becomes "Female Mannequin"; the brand 0 text applies only if that
        // assignment changes.
        if ( ModelCard.brand_name == 0 ){
            ModelCard.app_title = "Female Model 3D";
            ModelCard.app_description = "Draw a 3D Female Model in any Pose!";
        }

        if ( ModelCard.brand_name == 1 ){
            ModelCard.app_title = "Female Mannequin";
            ModelCard.app_description = "Adjustable 3D Female Model for Drawing.";
        }

        // One model matches the single case 0 handled by load_model_default_info and
        // load_animations_skins_backgrounds_and_labels.
        ModelCard.number_of_models = 1;
        ModelCard.choose_model_screen_title = "Choose a Human!";
    }

    /// <summary>
    /// Sets per-model defaults by id: id 0 fills them here and builds the bone table, while any
    /// other id hands over to ModelCard.load_default_values and builds no bone table here.
    /// </summary>
    public void load_model_default_info(int model_id)
    {
        switch( model_id ) 
        {
            case 0 : //Female Eva
				ModelCard.model_name = "Female Mannequin";
                // Euler angles are in degrees; a yaw of -180 turns the figure half a turn about
                // the vertical axis from its unrotated facing.
                ModelCard.starting_position = new Vector3(0f, 0.07f, 0f);
                ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0f, -180f, 0f));
                ModelCard.default_camera_position = new Vector3(-3.14f, 1.95f, -6.05f);
                ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(3.5f, 27.7f, 0f));
                ModelCard.default_camera_fov = 26.7f;

                ModelCard.uses_skin_option_1 = true;
                ModelCard.skin_option_1_label_name = "Skin";
                ModelCard.default_skin_option_1 = 4;
                // Three entries, one per row of the three-row skin_option_1_materials grid (body,
                // head, eyes); the same name is used for each as it stands.
                ModelCard.skin_option_1_bodypart_name = new string[] {"MOUNTAIN_DRAGON", "MOUNTAIN_DRAGON", "MOUNTAIN_DRAGON"};

                // Only the first skin slot is enabled; the second and third slots get no labels or
                // materials in this file.
                ModelCard.uses_skin_option_2 = false;
                ModelCard.uses_skin_option_3 = false;

                ModelCard.uses_platform_options = true;
                ModelCard.default_platform = 2;
                ModelCard.default_background = 2;
                // Only light 0 starts lit, at 0.81; lights 1 to 3 start at zero intensity.
                ModelCard.default_light_0_intensity = 0.81f;
                ModelCard.default_light_1_intensity = 0f;
                ModelCard.default_light_2_intensity = 0f;
                ModelCard.default_light_3_intensity = 0f;

                ModelCard.number_of_free_animations = 5;

				// Builds the "Bip02" bone table for this model; this case is the only caller in
				// this file.
				set_body_part_names_and_order_of_human_female();
                break;

            default:
                ModelCard.load_default_values();
                break;
        }
    }

    /// <summary>
    /// Fills the per-model lists in a fixed order: animations, then skins, then floors and
    /// backgrounds. Only id 0 has a case and there is no default, so any other id returns with
    /// every list unchanged. The animation step needs A_Game_Loop.persistant and the lbl_anim_
    /// label objects to be active in the scene when this runs.
    /// </summary>
    public void load_animations_skins_backgrounds_and_labels(int model_id)
    {
        switch( model_id ) 
        {       
            case 0: //Mannequin
				load_button_names_and_animations_of_human_female();

                load_skin_options_of_human_female();

                load_background_and_platform_options_of_humans();
                break;
        }
    }

    /// <summary>
    /// Builds a 3 by 8 grid of material paths: the first index picks the region (0 body, 1 head, 2
    /// eyes) and the second picks the skin style, so one column gives the body, head and eye
    /// material together. For example column 3 yields mat_eva_body_black, mat_eva_head_black and
    /// mat_eva_eyes_black. The array is reallocated on every call, so earlier contents are
    /// replaced.
    /// </summary>
    public static void load_skin_options_of_human_female()
    {
        //body
        ModelCard.skin_option_1_materials = new string[3, 8];
        ModelCard.skin_option_1_materials[ 0, 0 ] = "Materials_Models/mat_eva_body_mannequin"; 
        ModelCard.skin_option_1_materials[ 0, 1 ] = "Materials_Models/mat_eva_body_light"; 
        ModelCard.skin_option_1_materials[ 0, 2 ] = "Materials_Models/mat_eva_body_tanned"; 
        ModelCard.skin_option_1_materials[ 0, 3 ] = "Materials_Models/mat_eva_body_black"; 
        ModelCard.skin_option_1_materials[ 0, 4 ] = "Materials_Models/mat_eva_body_blackandwhite"; 
        ModelCard.skin_option_1_materials[ 0, 5 ] = "Materials_Models/mat_eva_body_metallic"; 
        ModelCard.skin_option_1_materials[ 0, 6 ] = "Materials_Models/mat_eva_body_gold"; 
        // Column 7 uses the one silhouette material for body, head and eyes alike.
        ModelCard.skin_option_1_materials[ 0, 7 ] = "Materials_Models/mat_silhouette"; 

        //head
        ModelCard.skin_option_1_materials[ 1, 0 ] = "Materials_Models/mat_eva_head_mannequin"; 
        ModelCard.skin_option_1_materials[ 1, 1 ] = "Materials_Models/mat_eva_head_light"; 
        ModelCard.skin_option_1_materials[ 1, 2 ] = "Materials_Models/mat_eva_head_tanned"; 
        ModelCard.skin_option_1_materials[ 1, 3 ] = "Materials_Models/mat_eva_head_black"; 
        ModelCard.skin_option_1_materials[ 1, 4 ] = "Materials_Models/mat_eva_head_blackandwhite"; 
        ModelCard.skin_option_1_materials[ 1, 5 ] = "Materials_Models/mat_eva_head_metallic"; 
        ModelCard.skin_option_1_materials[ 1, 6 ] = "Materials_Models/mat_eva_head_gold"; 
        ModelCard.skin_option_1_materials[ 1, 7 ] = "Materials_Models/mat_silhouette"; 

        //eyes
        ModelCard.skin_option_1_materials[ 2, 0 ] = "Materials_Models/mat_eva_eyes_mannequin"; 
        // Eye materials repeat where no separate one exists: columns 1 and 2 both use the light
        // eyes, column 4 reuses the mannequin eyes, and columns 5 and 6 take the head's metallic
        // and gold materials.
        ModelCard.skin_option_1_materials[ 2, 1 ] = "Materials_Models/mat_eva_eyes_light"; 
        ModelCard.skin_option_1_materials[ 2, 2 ] = "Materials_Models/mat_eva_eyes_light"; 
        ModelCard.skin_option_1_materials[ 2, 3 ] = "Materials_Models/mat_eva_eyes_black"; 
        ModelCard.skin_option_1_materials[ 2, 4 ] = "Materials_Models/mat_eva_eyes_mannequin"; 
        ModelCard.skin_option_1_materials[ 2, 5 ] = "Materials_Models/mat_eva_head_metallic"; 
        ModelCard.skin_option_1_materials[ 2, 6 ] = "Materials_Models/mat_eva_head_gold"; 
        ModelCard.skin_option_1_materials[ 2, 7 ] = "Materials_Models/mat_silhouette"; 
    }

    /// <summary>
    /// Sets three independent name lists: eight floor materials, two background sprites and three
    /// skybox materials. Each array is reallocated, so a repeated call replaces earlier contents;
    /// these are bare names without the folder prefix the skin paths carry.
    /// </summary>
    public static void load_background_and_platform_options_of_humans()
    {
        ModelCard.platform_material_name = new string[8];       
        ModelCard.platform_material_name[0] = "mat_floor_grass";
        ModelCard.platform_material_name[1] = "mat_floor_dirt";
        ModelCard.platform_material_name[2] = "mat_floor_hardwood";
        ModelCard.platform_material_name[3] = "mat_floor_tile";
        ModelCard.platform_material_name[4] = "mat_floor_outdoor_tile";
        ModelCard.platform_material_name[5] = "mat_floor_crackedearth";
        ModelCard.platform_material_name[6] = "mat_floor_stonyground";
        ModelCard.platform_material_name[7] = "mat_floor_roots";
        
        ModelCard.background_sprite_name = new string[2];
        ModelCard.background_sprite_name[0] = "img_background_space";
        ModelCard.background_sprite_name[1] = "img_background_spotlight";
        
        ModelCard.background_material_name = new string[3];
        ModelCard.background_material_name[0] = "skybox_basic_blue";
        ModelCard.background_material_name[1] = "skybox_basic_grass";
        ModelCard.background_material_name[2] = "skybox_basic_sand";
    }

    /// <summary>
    /// Registers every clip in display order: the n-th call below becomes clip n and fills label
    /// object "lbl_anim_n". The array is sized to exactly 107 and there are exactly 107
    /// registrations, so adding a clip needs both 107 values raised, or the extra call throws
    /// IndexOutOfRangeException.
    /// </summary>
    void load_button_names_and_animations_of_human_female()
    {     
        ModelCard.animation_name = new string[107];

        ModelCard.number_of_clips = 107;

        // Resets the shared playback state on the A_Game_Loop singleton to clip 0 at frame 0.985
        // before the clip list is replaced; this dereference throws if that singleton does not
        // exist yet.
        A_Game_Loop.persistant.animation_frame = 0.985f;

        A_Game_Loop.persistant.animation_current_clip = 0;

        // Restarting the cursor makes a repeated load overwrite slots 0 onward instead of running
        // past the end of the new array.
        ani_index = 0;

        set_animation_name_and_label_name("S_Hurray", "Cheer");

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

        // ani_index now equals the number of clips registered, so every button from that index on is
        // disabled.
        ModelCard.disable_the_rest_of_buttons_starting_with(ani_index);
    }

    /// <summary>
    /// Stores the clip name and sets the visible label in one step, so slot index and label index
    /// always match. GameObject.Find matches active objects by exact name, e.g. "lbl_anim_12" for
    /// the thirteenth clip; if that object is missing, inactive or has no Text, the call throws
    /// NullReferenceException before ani_index advances.
    /// </summary>
    void set_animation_name_and_label_name(string code_name, string label_name)
    {
        ModelCard.animation_name[ ani_index ] = code_name;
        GameObject.Find( "lbl_anim_" + ani_index ).GetComponent<Text>().text = label_name;
        ani_index++;
    }

	/// <summary>
	/// Writes one entry to each of seven parallel arrays at b_index, so one index means the same
	/// body part in every array. The collider name is the bone name plus "Collider", e.g. "Bip02 L
	/// Calf" gives "Bip02 L CalfCollider". The four axis arguments are stored unchanged.
	/// </summary>
	void set_body_part_info(string code_name, string label_name, int aligned_axis, int horizontal_axis, int rolling_axis, int lever_axis)
	{
		ModelCard.body_part_name[ b_index ] = label_name;
		
		ModelCard.body_bones[ b_index ] = code_name;
		
		ModelCard.body_colliders[ b_index ] = code_name+"Collider";
		
		ModelCard.body_part_adjusting_axis[ b_index ] = aligned_axis;
		
		ModelCard.body_part_default_rotation_axis[ b_index ] = horizontal_axis;
		
		ModelCard.body_part_rolling_axis[ b_index ] = rolling_axis;
		
		ModelCard.body_part_lever_axis[ b_index ] = lever_axis;
		
		b_index++;
	}
    
	/// <summary>
	/// Builds the bone table in a fixed order: pelvis and spine, chest, neck and head with face
	/// parts, left then right leg, then left and right arm with fingers. The position of each call
	/// is that part's index, so inserting a call shifts every later index in all seven arrays.
	/// </summary>
	void set_body_part_names_and_order_of_human_female()
	{
        ModelCard.number_of_bones(58);

		ModelCard.body_origin_index = 2;

		b_index = 0;

		set_body_part_info ( "Bip02 Pelvis", "Pelvis", 0, 2, 1, -1);

		set_body_part_info ( "Bip02 Spine", "Lower Back", 0, 2, 1, -1);
		
		// The origin is first set to 2 and then reassigned from b_index after Pelvis (0) and Lower
		// Back (1), which also gives 2 and points at Mid Back; taking it from the cursor keeps it
		// on Mid Back if parts are added before it.
		ModelCard.body_origin_index = b_index;
		
		set_body_part_info ( "Bip02 Spine1", "Mid Back", 0, 2, 1, -1);
		set_body_part_info ( "Bip02 zzz_breast_left", "Left Breast", 0, 2, 1, -1);
		set_body_part_info ( "Bip02 zzz_breast_right", "Right Breast", 0, 2, 1, -1);
		
		set_body_part_info ( "Bip02 Neck", "Neck", 0, 2, 1, -1);
		set_body_part_info ( "Bip02 Head", "Head", 0, 2, 1, -1);
		// Jaw and eyelids, like knees, elbows, toes and finger joints, pass 2 as lever_axis; the
		// other parts pass -1.
		set_body_part_info ( "Bip02 zJaw", "Jaw", 0, 2, 1, 2);
		set_body_part_info ( "Bip02 zeye_left", "Left Eyelid", 0, 2, 1, 2);
		set_body_part_info ( "Bip02 zeye_right", "Right Eyelid", 0, 2, 1, 2);
		set_body_part_info ( "Bip02 zz_eye_left_lookAt", "Left Eye", 0, 2, 1, -1);
		set_body_part_info ( "Bip02 zz_eye_right_lookA", "Right Eye", 0, 2, 1, -1);
		
		set_body_part_info ( "Bip02 L Thigh", "Left Hip", 0, 2, 1, -1);
		set_body_part_info ( "Bip02 L Calf", "Left Knee", 0, 2, 1, 2);
		// Ankles reorder the first three axes to 1, 2, 0 instead of the usual 0, 2, 1; the
		// clavicles below use 1, 0, 2.
		set_body_part_info ( "Bip02 L Foot", "Left Ankle", 1, 2, 0, -1);
		set_body_part_info ( "Bip02 L Toe0", "Left Toes", 0, 2, 1, 2);

		set_body_part_info ( "Bip02 R Thigh", "Right Hip", 0, 2, 1, -1);
		set_body_part_info ( "Bip02 R Calf", "Right Knee", 0, 2, 1, 2);
		set_body_part_info ( "Bip02 R Foot", "Right Ankle", 1, 2, 0, -1);
		set_body_part_info ( "Bip02 R Toe0", "Right Toes", 0, 2, 1, 2);
		
		set_body_part_info ( "Bip02 L Clavicle", "Left Clavicle", 1, 0, 2, -1);
		set_body_part_info ( "Bip02 L UpperArm", "Left Shoulder", 0, 2, 1, -1);
		set_body_part_info ( "Bip02 L Forearm", "Left Elbow", 0, 2, 1, 2);
		set_body_part_info ( "Bip02 L Hand", "Left Wrist", 0, 2, 1, -1);
		set_body_part_info ( "Bip02 L Finger0", "Thumb Knuckle", 0, 2, 1, 2);
		set_body_part_info ( "Bip02 L Finger01", "Thumb Mid", 0, 2, 1, 2);
		set_body_part_info ( "Bip02 L Finger02", "Thumb Tip", 0, 2, 1, 2);
		set_body_part_info ( "Bip02 L Finger1", "Index Knuckle", 0, 2, 1, 2);
		set_body_part_info ( "Bip02 L Finger11", "Index Mid", 0, 2, 1, 2);
		set_body_part_info ( "Bip02 L Finger12", "Index Tip", 0, 2, 1, 2);
		set_body_part_info ( "Bip02 L Finger2", "Middle Knuckle", 0, 2, 1, 2);
		set_body_part_info ( "Bip02 L Finger21", "Middle Mid", 0, 2, 1, 2);
		set_body_part_info ( "Bip02 L Finger22", "Middle Tip", 0, 2, 1, 2);
		set_body_part_info ( "Bip02 L Finger3", "Ring Knuckle", 0, 2, 1, 2);
		set_body_part_info ( "Bip02 L Finger31", "Ring Mid", 0, 2, 1, 2);
		set_body_part_info ( "Bip02 L Finger32", "Ring Tip", 0, 2, 1, 2);
		set_body_part_info ( "Bip02 L Finger4", "Small Knuckle", 0, 2, 1, 2);
		set_body_part_info ( "Bip02 L Finger41", "Small Mid", 0, 2, 1, 2);
		set_body_part_info ( "Bip02 L Finger42", "Small Tip", 0, 2, 1, 2);
		
		set_body_part_info ( "Bip02 R Clavicle", "Right Clavicle", 1, 0, 2, -1);
		set_body_part_info ( "Bip02 R UpperArm", "Right Shoulder", 0, 2, 1, -1);
		set_body_part_info ( "Bip02 R Forearm", "Right Elbow", 0, 2, 1, 2);
		set_body_part_info ( "Bip02 R Hand", "Right Wrist", 0, 2, 1, -1);
		// Right-hand fingers reuse the left hand's labels, so body_part_name holds duplicate
		// strings and only body_bones and body_colliders tell the two hands apart.
		set_body_part_info ( "Bip02 R Finger0", "Thumb Knuckle", 0, 2, 1, 2);
		set_body_part_info ( "Bip02 R Finger01", "Thumb Mid", 0, 2, 1, 2);
		set_body_part_info ( "Bip02 R Finger02", "Thumb Tip", 0, 2, 1, 2);
		set_body_part_info ( "Bip02 R Finger1", "Index Knuckle", 0, 2, 1, 2);
		set_body_part_info ( "Bip02 R Finger11", "Index Mid", 0, 2, 1, 2);
		set_body_part_info ( "Bip02 R Finger12", "Index Tip", 0, 2, 1, 2);
		set_body_part_info ( "Bip02 R Finger2", "Middle Knuckle", 0, 2, 1, 2);
		set_body_part_info ( "Bip02 R Finger21", "Middle Mid", 0, 2, 1, 2);
		set_body_part_info ( "Bip02 R Finger22", "Middle Tip", 0, 2, 1, 2);
		set_body_part_info ( "Bip02 R Finger3", "Ring Knuckle", 0, 2, 1, 2);
		set_body_part_info ( "Bip02 R Finger31", "Ring Mid", 0, 2, 1, 2);
		set_body_part_info ( "Bip02 R Finger32", "Ring Tip", 0, 2, 1, 2);
		set_body_part_info ( "Bip02 R Finger4", "Small Knuckle", 0, 2, 1, 2);
		set_body_part_info ( "Bip02 R Finger41", "Small Mid", 0, 2, 1, 2);
		set_body_part_info ( "Bip02 R Finger42", "Small Tip", 0, 2, 1, 2);
	}
}
