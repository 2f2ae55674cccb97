/*
 * Fills the static ModelCard settings for one eagle model and writes the matching UI labels,
 * running as a singleton that is kept across scene loads and reached through persistant.
 * get_main_menu_info sets the app-wide menu text. load_model_default_info(0) sets the pose,
 * camera, skin, platform and light defaults, and then builds the bone table.
 * load_animations_skins_backgrounds_and_labels(0) fills the clip names and button labels, the
 * material paths, and the platform and background choices. Two counters act as write cursors: each
 * helper writes at its cursor and then advances it, so the order of the calls fixes every entry's
 * index.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Apart from the two cursors, all model data is written to static ModelCard fields rather than to
/// this object, so other code reads the results from ModelCard.
/// </summary>
public class zEagleCard : MonoBehaviour
{



    /// <summary>
    /// The first instance to run Awake sets this field, and later copies destroy themselves, so the
    /// field keeps pointing at that first instance.
    /// </summary>
    public static zEagleCard persistant;

    /// <summary>
    /// Next free slot in ModelCard's parallel body arrays. It is reset to 0 before the bone table
    /// is written, and set_body_part_info advances it once per bone.
    /// </summary>
    int body_bone_number;
    /// <summary>
    /// Next animation slot, which is also the number in the label object's name. It is reset to 0
    /// before the clip list is written, and set_ani_name_label advances it.
    /// </summary>
    int animation_listing_number;

    /// <summary>
    /// Product identifier strings for purchasable content, exposed as public constants so other
    /// code can refer to them.
    /// </summary>
    public const string iap_full_version = "com.mivomex.eaglemannequin.fullversion";
    public const string iap_skins = "com.mivomex.eaglemannequin.skins";
    public const string iap_animations = "com.mivomex.eaglemannequin.animations";


    /// <summary>
    /// The first instance claims persistant, and any later instance destroys its own GameObject.
    /// Unity carries out that Destroy at the end of the frame. DontDestroyOnLoad keeps the
    /// surviving object alive across scene loads.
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


    void Start()
    {
    }



    void Update()
    {
    }


    /// <summary>
    /// Writes only app-wide values, so it does not depend on a model id and can run before any
    /// model is chosen.
    /// </summary>
    public void get_main_menu_info()
    {
        ModelCard.platform_type = 0; // Mouse Input... other is Looking

        ModelCard.brand_name = 1;     // 0 for Main, 1 for Mannequin

        ModelCard.contains_in_app_purchases = true;

        // Only the block that matches brand_name runs. Because brand_name is set to 1 just above,
        // the title and description come from the second block, giving "Eagle Mannequin".
        if (ModelCard.brand_name == 0)
        {
            ModelCard.app_title = "Draw Eagles 3D";
            ModelCard.app_description = "Draw a 3D Eagle in any Pose!";

        }


        if (ModelCard.brand_name == 1)
        {
            ModelCard.app_title = "Eagle Mannequin";
            ModelCard.app_description = "Poseable 3D Eagle for Drawing.";
        }

        // One model, matching the single id, 0, that the loading methods below handle.
        ModelCard.number_of_models = 1;

        ModelCard.choose_model_screen_title = "Choose an Eagle!";


    }

    /// <summary>
    /// Model id 0 writes the full set of bald eagle defaults and then builds the bone table. Any
    /// other id hands over to ModelCard.load_default_values and leaves the bone cursor untouched.
    /// </summary>
    public void load_model_default_info(int model_id)
    {
        //load default info
        if (model_id == 0) // bald eagle
        {
            ModelCard.model_name = "Bald Eagle";
            ModelCard.starting_position = new Vector3(0, 0, 0);
            // Euler (0, 180, 0) is a half turn about the vertical axis, so the model starts facing
            // opposite to its authored forward direction.
            ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0, 180, 0));


            ModelCard.default_camera_position = new Vector3(-17.73f, -1.15f, -11.9f);
            ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(-6.99f, 56f, 0));
            ModelCard.default_camera_fov = 10.35f;


            ModelCard.uses_skin_option_1 = true;
            ModelCard.skin_option_1_label_name = "Feathers";

            ModelCard.default_skin_option_1 = 1;

            // Two entries, the same count as the two material rows (body and feathers) allocated
            // in load_skin_options_of_eagle.
            ModelCard.skin_option_1_bodypart_name = new string[2];
            ModelCard.skin_option_1_bodypart_name[0] = "MOUNTAIN_DRAGON";
            ModelCard.skin_option_1_bodypart_name[1] = "MOUNTAIN_DRAGON";

            ModelCard.uses_skin_option_2 = false;

            ModelCard.uses_skin_option_3 = false;


            ModelCard.uses_platform_options = true;

            // The default platform and background indices are stored exactly as given, for
            // ModelCard to apply.
            ModelCard.default_platform = -1;
            ModelCard.default_background = 24;

            // Light 1 starts at 1 and light 3 at 0.13f, while lights 0 and 2 start at zero
            // intensity.
            ModelCard.default_light_0_intensity = 0;
            ModelCard.default_light_1_intensity = 1;
            ModelCard.default_light_2_intensity = 0;
            ModelCard.default_light_3_intensity = 0.13f;




            // Runs last in this branch and fills the bone arrays starting at index 0.
            set_body_part_names_and_order_of_eagle(); // currently with bald eagle model..

        }
        else
        {
            ModelCard.load_default_values();
        }
    }

    /// <summary>
    /// Only model 0 loads anything. Any other id leaves ModelCard's clip, skin and scene lists as
    /// they were. The animation step comes first, and it also resets the playback clip and frame in
    /// A_Game_Loop.
    /// </summary>
    public void load_animations_skins_backgrounds_and_labels(int model_id)
    {
        //LOAD ANIMATION NAMES AND LABELS AND BUTTONS
        if (model_id == 0) // bald eagle
        {
            load_button_names_and_animations_of_eagle();
            load_skin_options_of_eagle();
            load_background_and_platform_options_of_eagle();

        }
        else
        {




        }
    }

    /// <summary>
    /// Builds a 2 by 7 table of resource paths: row 0 holds the body materials and row 1 the
    /// feather materials, with one column per skin variant, so column 3 pairs the black and white
    /// body with the black and white feathers. The thumbnail prefix and the button trimming are
    /// then handed to ModelCard.
    /// </summary>
    void load_skin_options_of_eagle()
    {

        //MATERIALS
        ModelCard.skin_option_1_materials = new string[2, 7];

        // skin option 1 body
        ModelCard.skin_option_1_materials[0, 0] = "Materials_Models/eagle_mat_body_white";
        ModelCard.skin_option_1_materials[0, 1] = "Materials_Models/eagle_mat_body_normal";
        ModelCard.skin_option_1_materials[0, 2] = "Materials_Models/eagle_mat_body_normal_shiny";
        ModelCard.skin_option_1_materials[0, 3] = "Materials_Models/eagle_mat_body_black_and_white";
        ModelCard.skin_option_1_materials[0, 4] = "Materials_Models/eagle_mat_body_silver";
        ModelCard.skin_option_1_materials[0, 5] = "Materials_Models/eagle_mat_body_gold";
        ModelCard.skin_option_1_materials[0, 6] = "Materials_Models/eagle_mat_body_silhouette";


        // skin option 1 feathers
        ModelCard.skin_option_1_materials[1, 0] = "Materials_Models/eagle_mat_feather_white";
        ModelCard.skin_option_1_materials[1, 1] = "Materials_Models/eagle_mat_feather_normal";
        ModelCard.skin_option_1_materials[1, 2] = "Materials_Models/eagle_mat_feather_normal_shiny";
        ModelCard.skin_option_1_materials[1, 3] = "Materials_Models/eagle_mat_feather_black_and_white";
        ModelCard.skin_option_1_materials[1, 4] = "Materials_Models/eagle_mat_feather_silver";
        ModelCard.skin_option_1_materials[1, 5] = "Materials_Models/eagle_mat_feather_gold";
        ModelCard.skin_option_1_materials[1, 6] = "Materials_Models/eagle_mat_feather_silhouette";




        //SKIN ICONS OPTION 1
        ModelCard.load_skin_1_thumbs("icon_mountain_dragon_");

        //DISABLE SKIN BUTTONS THAT WE ARE NOT USING
        ModelCard.disable_all_skin_buttons_we_dont_need();
    }

    /// <summary>
    /// The count passed to each begin call equals the number of set calls made before its matching
    /// end call: 7 platforms, 5 background images and 5 skyboxes. Adding an entry means raising
    /// that count as well.
    /// </summary>
    void load_background_and_platform_options_of_eagle()
    {

        // PLATFORMS
        ModelCard.set_platform_begin(7);

        ModelCard.set_platform("grass");
        ModelCard.set_platform("dirt");
        ModelCard.set_platform("hardwood");
        ModelCard.set_platform("tile");
        ModelCard.set_platform("crackedearth");
        ModelCard.set_platform("stonyground");
        ModelCard.set_platform("roots");

        ModelCard.set_platform_end();

        //BACKGROUND SPRITES
        ModelCard.set_background_sprite_begin(5);

        ModelCard.set_background_image("cloudysky");
        ModelCard.set_background_image("space");
        ModelCard.set_background_image("spotlight");
        ModelCard.set_background_image("mountainforest");
        ModelCard.set_background_image("sunsetlake");

        ModelCard.set_background_sprite_end();

        // BACKGROUND SKYBOXES
        ModelCard.set_background_skybox_begin(5);

        ModelCard.set_background_skybox("basic_blue");
        ModelCard.set_background_skybox("basic_grass");
        ModelCard.set_background_skybox("basic_sand");
        ModelCard.set_background_skybox("sunset");
        ModelCard.set_background_skybox("alpine");

        ModelCard.set_background_skybox_end();

        //-----------------------

    }

    /// <summary>
    /// Allocates 44 slots, sets number_of_clips to 44 and makes exactly 44 label calls, so the
    /// array size, the clip count and the number of calls all agree; a new clip means raising both
    /// 44s. A_Game_Loop.persistant must already be set, because it is dereferenced here.
    /// </summary>
    void load_button_names_and_animations_of_eagle()
    {
        ModelCard.animation_name = new string[44];

        ModelCard.number_of_clips = 44;
        // Must be zeroed before the first set_ani_name_label call, which writes at this index and
        // names the object "lbl_anim_0".
        animation_listing_number = 0;

        // Moves playback to clip 0 at frame 0.0001f before the clip list is replaced.
        A_Game_Loop.persistant.animation_frame = 0.0001f;
        A_Game_Loop.persistant.animation_current_clip = 0;


        set_ani_name_label("Flap1", "Flying");
        set_ani_name_label("FlapLeft", "Flying Left");
        set_ani_name_label("FlapRight", "Flying Right");
        set_ani_name_label("FlapUp", "Flying Up");
        set_ani_name_label("FlapDown", "Flying Down");
        set_ani_name_label("FlapAttack", "Flying Strike");
        set_ani_name_label("FlapBeakAttack", "Flying Bite");

        set_ani_name_label("GlideForward", "Soaring");
        set_ani_name_label("GlideLookAround", "Soar Look Around");
        set_ani_name_label("GlideLeft", "Soaring Left");
        set_ani_name_label("GlideRight", "Soaring Right");
        set_ani_name_label("GlideUp", "Soaring Up");
        set_ani_name_label("GlideDown", "Soaring Down");
        set_ani_name_label("Soar", "Takeoff");
        set_ani_name_label("GlideFall", "Floating Down");
        set_ani_name_label("GlideAttack", "Soaring Strike");
        set_ani_name_label("GlideBeakAttack", "Soaring Bite");

        set_ani_name_label("Hover", "Hover");
        set_ani_name_label("HoverLeft", "Hovering Left");
        set_ani_name_label("HoverRight", "Hovering Right");
        set_ani_name_label("HoverUp", "Hovering Up");
        set_ani_name_label("HoverDown", "Hovering Down");
        set_ani_name_label("HoverAttack", "Hovering Strike");
        set_ani_name_label("HoverBeakAttack", "Hovering Bite");

        set_ani_name_label("WalkRightFootSoar", "Takeoff Hover");
        set_ani_name_label("Landing", "Landing");


        set_ani_name_label("Idle2", "Stand Look Around");
        set_ani_name_label("Eat2", "Eat");
        set_ani_name_label("GroomingTail", "Groom Tail");
        set_ani_name_label("Grooming", "Groom Wing");
        set_ani_name_label("StandBeakAttack", "Standing Bite");
        set_ani_name_label("StandFlap", "Standing Flap");
        set_ani_name_label("Call", "Call");
        set_ani_name_label("Sleep", "Sleep");
        set_ani_name_label("WalkForward", "Walk Forward");
        set_ani_name_label("WalkLeft", "Walk Left");
        set_ani_name_label("WalkRight", "Walk Right");
        set_ani_name_label("JumpForward", "Jump Forward");
        set_ani_name_label("RunSoarLeftFoot", "Running Takeoff");

        set_ani_name_label("LandingOnTree", "Landing on Tree");
        set_ani_name_label("CallOnTree", "Call on Tree");
        set_ani_name_label("LookAroundOnTree", "Survey on Tree");
        set_ani_name_label("GroomingOnTree", "Groom on Tree");
        set_ani_name_label("SoarFromTree", "Takeoff from Tree");

        // After the 44 calls the cursor is 44, so buttons from index 44 onward are passed to
        // ModelCard for disabling.
        ModelCard.disable_the_rest_of_buttons_starting_with(animation_listing_number);
    }


    /// <summary>
    /// Stores the code name in animation_name at the cursor, finds the scene object "lbl_anim_"
    /// plus the same number, sets its Text, and then advances the cursor. GameObject.Find returns
    /// only active objects, so a missing or inactive label gives null and GetComponent then throws.
    /// For example, the first call stores "Flap1" at index 0 and shows "Flying" on "lbl_anim_0".
    /// </summary>
    void set_ani_name_label(string code_name, string label_name)
    {
        ModelCard.animation_name[animation_listing_number] = code_name;
        GameObject.Find("lbl_anim_" + animation_listing_number).GetComponent<Text>().text = label_name;
        animation_listing_number++;
    }



    /// <summary>
    /// Writes one bone at index body_bone_number across seven parallel ModelCard arrays, and then
    /// advances the index. The collider name is the code name plus "Collider", so "Pelvis" gives
    /// "PelvisCollider". The four ints go into the adjusting, default rotation, rolling and lever
    /// axis arrays, in that order.
    /// </summary>
    void set_body_part_info(string code_name, string label_name, int aligned_axis, int horizontal_axis, int rolling_axis, int lever_axis)
    {
        ModelCard.body_part_name[body_bone_number] = label_name;
        ModelCard.body_bones[body_bone_number] = code_name;
        ModelCard.body_colliders[body_bone_number] = code_name + "Collider";

        ModelCard.body_part_adjusting_axis[body_bone_number] = aligned_axis;
        ModelCard.body_part_default_rotation_axis[body_bone_number] = horizontal_axis;
        ModelCard.body_part_rolling_axis[body_bone_number] = rolling_axis;
        ModelCard.body_part_lever_axis[body_bone_number] = lever_axis;

        body_bone_number++;
    }

    /// <summary>
    /// Declares 47 bones, and the 47 calls below fill indices 0 to 46. Each call's position is that
    /// bone's index, so reordering the calls changes which bone an index names, including the
    /// origin at index 0.
    /// </summary>
    void set_body_part_names_and_order_of_eagle()
    {

        //NUMBER OF BODY BONES
        ModelCard.number_of_bones(47); // remember no fingies


        //BODY ORDER
        //ORDER MATTERS

        ModelCard.body_origin_index = 0; //Pelvis
        // Reset here so that a repeated call to load_model_default_info starts again at index 0
        // instead of at the index left by the previous run.
        body_bone_number = 0;

        // Pelvis is the only eagle bone with axes 2, 0, 1; every other entry uses 1, 0, 2.
        set_body_part_info("Pelvis", "Pelvis", 2, 0, 1, -1);

        set_body_part_info("Spline.1", "Spine 1", 1, 0, 2, -1);
        set_body_part_info("Spine.2", "Spine 2", 1, 0, 2, -1);

        set_body_part_info("L_Coracoid", "Left Coracoid", 1, 0, 2, -1);
        set_body_part_info("L_Humerus", "Left Humerus", 1, 0, 2, -1);
        set_body_part_info("L_Ulna", "Left Ulna", 1, 0, 2, -1);
        set_body_part_info("L_Metacarpus", "Left Metacarpus", 1, 0, 2, -1);
        set_body_part_info("L_BasalPhalanx", "Left Basal Phalanx", 1, 0, 2, -1);
   
        set_body_part_info("R_Coracoid", "Right Coracoid", 1, 0, 2, -1);
        set_body_part_info("R_Humerus", "Right Humerus", 1, 0, 2, -1);
        set_body_part_info("R_Ulna", "Right Ulna", 1, 0, 2, -1);
        set_body_part_info("R_Metacarpus", "Right Metacarpus", 1, 0, 2, -1);
        set_body_part_info("R_BasalPhalanx", "Right Basal Phalanx", 1, 0, 2, -1);

        set_body_part_info("Spine.3", "Spine 3", 1, 0, 2, -1);
        set_body_part_info("Neck.1", "Neck 1", 1, 0, 2, -1);
        set_body_part_info("Neck.2", "Neck 2", 1, 0, 2, -1);
        set_body_part_info("Neck..3", "Neck 3", 1, 0, 2, -1);
        set_body_part_info("Head", "Head", 1, 0, 2, -1);
        // The beak and every toe and talon entry pass 0 as the lever axis, while all other bones
        // pass -1.
        set_body_part_info("Beak", "Beak", 1, 0, 2, 0);
        set_body_part_info("Tongue.1", "Tongue", 1, 0, 2, -1);

        set_body_part_info("Tail.1", "Tail", 1, 0, 2, -1);

        set_body_part_info("L_Femur", "Left Femur", 1, 0, 2, -1);
        set_body_part_info("L_Tibia", "Left Tibia", 1, 0, 2, -1);
        set_body_part_info("L_Tarsus.1", "Left Tarsus", 1, 0, 2, -1);
        set_body_part_info("L_Tarsus.2", "Left Tarsus 2", 1, 0, 2, -1);
        // These labels are repeated on the right foot below, so only the code names tell the two
        // feet apart.
        set_body_part_info("L.Digit.1.1", "Hind Toe", 1, 0, 2, 0);
        set_body_part_info("L.Digit.1_2", "Hind Talon", 1, 0, 2, 0);
        set_body_part_info("L.Digit.2.1", "Left Toe", 1, 0, 2, 0);
        set_body_part_info("L.Digit.2.2", "Left Talon", 1, 0, 2, 0);
        set_body_part_info("L.Digit.3.1", "Middle Toe", 1, 0, 2, 0);
        set_body_part_info("L.Digit.3.2", "Middle Toe 2", 1, 0, 2, 0);
        set_body_part_info("L.Digit.3.3", "Middle Talon", 1, 0, 2, 0);
        set_body_part_info("L.Digit.4.1", "Right Toe", 1, 0, 2, 0);
        set_body_part_info("L.Digit.4.2", "Right Talon", 1, 0, 2, 0);

        set_body_part_info("R_Femur", "Right Femur", 1, 0, 2, -1);
        set_body_part_info("R_Tibia", "Right Tibia", 1, 0, 2, -1);
        set_body_part_info("R_Tarsus.1", "Right Tarsus", 1, 0, 2, -1);
        set_body_part_info("R_Tarsus.2", "Right Tarsus 2", 1, 0, 2, -1);
        set_body_part_info("R.Digit.1.1", "Hind Toe", 1, 0, 2, 0);
        set_body_part_info("R.Digit.1.2", "Hind Talon", 1, 0, 2, 0);
        set_body_part_info("R.Digit.2.1", "Left Toe", 1, 0, 2, 0);
        set_body_part_info("R.Digit.2.2", "Left Talon", 1, 0, 2, 0);
        set_body_part_info("R.Digit.3.1", "Middle Toe", 1, 0, 2, 0);
        set_body_part_info("R.Digit.3.2", "Middle Toe 2", 1, 0, 2, 0);
        set_body_part_info("R.Digit.3.3", "Middle Talon", 1, 0, 2, 0);
        set_body_part_info("R.Digit.4.1", "Right Toe", 1, 0, 2, 0);
        set_body_part_info("R.Digit.4.2", "Right Talon", 1, 0, 2, 0);
    }



}
