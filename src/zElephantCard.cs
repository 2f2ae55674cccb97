/*
 * Fills the static ModelCard settings for one elephant model and writes its UI labels, using the
 * same singleton, cursor and call-order scheme as the eagle card. get_main_menu_info sets the menu
 * text. load_model_default_info(0) sets the pose, camera, skin, platform and light defaults and
 * then writes a 41-entry bone table. load_animations_skins_backgrounds_and_labels(0) writes 25
 * clip names and labels, a single row of nine skin materials, and the platform and background
 * lists. The skin and scene loaders are public static and touch only ModelCard.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The only instance state is the two write cursors; everything else is written to static ModelCard
/// fields.
/// </summary>
public class zElephantCard : MonoBehaviour
{



    /// <summary>
    /// Points at the first instance to run Awake; later copies destroy themselves.
    /// </summary>
    public static zElephantCard persistant;
    /// <summary>
    /// Product identifier string for the full version, exposed as a public constant.
    /// </summary>
    public const string iap_full_version = "com.mivomex.elephantmannequin.fullversion";

    /// <summary>
    /// Next free bone slot, reset to 0 before the bone table is written and advanced once per
    /// set_body_part_info call.
    /// </summary>
    int body_bone_number;
    /// <summary>
    /// Next animation slot and label number, reset to 0 before the clip list is written.
    /// </summary>
    int animation_listing_number;


    /// <summary>
    /// The first instance claims persistant, and later ones destroy their own GameObject at the end
    /// of the frame. DontDestroyOnLoad keeps the survivor across scene loads.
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


    public void get_main_menu_info()
    {
        ModelCard.platform_type = 0; // Mouse Input... other is Looking
        
        ModelCard.brand_name = 1;     // 0 for Main, 1 for Mannequin

        ModelCard.contains_in_app_purchases = true;

        // With brand_name set to 1 above, only the second block runs, giving the title "Elephant
        // Mannequin".
        if (ModelCard.brand_name == 0)
        {
            ModelCard.app_title = "Draw Elephants 3D";
            ModelCard.app_description = "Draw a 3D Elephant in any Pose!";

        }


        if (ModelCard.brand_name == 1)
        {
            ModelCard.app_title = "Elephant Mannequin";
            ModelCard.app_description = "Poseable 3D Elephant for Drawing.";
        }

        ModelCard.number_of_models = 1;

        ModelCard.choose_model_screen_title = "Choose an Elephant!";        


    }

    /// <summary>
    /// Model id 0 writes the African elephant defaults and then the bone table. Any other id falls
    /// back to ModelCard.load_default_values.
    /// </summary>
    public void load_model_default_info(int model_id)
    {
        //load default info
        if (model_id == 0) // african elephant
        {
            ModelCard.model_name = "African Elephant";
            ModelCard.starting_position = new Vector3(0, 0, 0);
            // Euler (0, -180, 0) is a half turn about the vertical axis, giving the same facing as
            // +180.
            ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0, -180, 0));


            ModelCard.default_camera_position = new Vector3(-4.12f, 1.63f, -5.66f);
            ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(6.84f, 37f, 0));
            ModelCard.default_camera_fov = 22.06f;
            

            ModelCard.uses_skin_option_1 = true;

            ModelCard.default_skin_option_1 = 1;

            // One entry, the same count as the single material row allocated in
            // load_skin_options_of_4toon_elephant.
            ModelCard.skin_option_1_bodypart_name = new string[1];
            ModelCard.skin_option_1_bodypart_name[0] = "MOUNTAIN_DRAGON";


            ModelCard.uses_skin_option_2 = false;

            ModelCard.uses_skin_option_3 = false;


            ModelCard.uses_platform_options = true;
            
            // The default platform and background indices are stored exactly as given, for
            // ModelCard to apply.
            ModelCard.default_platform = 1;
            ModelCard.default_background = 23;
            

            // Lights 0 and 1 start at full intensity 1, and lights 2 and 3 start at zero.
            ModelCard.default_light_0_intensity = 1;
            ModelCard.default_light_1_intensity = 1;
            ModelCard.default_light_2_intensity = 0;
            ModelCard.default_light_3_intensity = 0;
            



            set_body_part_names_and_order_of_4toon_elephant();
            
        }
        else
        {
            ModelCard.load_default_values();
        }
    }

    /// <summary>
    /// Only model 0 loads anything. Clips are written first, and that step also resets A_Game_Loop
    /// playback.
    /// </summary>
    public void load_animations_skins_backgrounds_and_labels(int model_id)
    {
        //LOAD ANIMATION NAMES AND LABELS AND BUTTONS
        if (model_id == 0) // african elephant
        {
            load_button_names_and_animations_of_4toon_elephant();
            load_skin_options_of_4toon_elephant();
            load_background_and_platform_options_of_africa_with_water();

        }
        else
        {




        }
    }


    /// <summary>
    /// Being static and using only ModelCard, it can be called without an instance. The 1 by 9
    /// table holds one material path per skin variant, and its thumbnails use the same
    /// "icon_mountain_dragon_" prefix as the eagle card.
    /// </summary>
    public static void load_skin_options_of_4toon_elephant()
    {

        //MATERIALS
        ModelCard.skin_option_1_materials = new string[1, 9];

        // skin option 1
        ModelCard.skin_option_1_materials[0, 0] = "Materials_Models/mat_elephant_default";
        ModelCard.skin_option_1_materials[0, 1] = "Materials_Models/mat_elephant_1";
        ModelCard.skin_option_1_materials[0, 2] = "Materials_Models/mat_elephant_2";
        ModelCard.skin_option_1_materials[0, 3] = "Materials_Models/mat_elephant_3";
        ModelCard.skin_option_1_materials[0, 4] = "Materials_Models/mat_elephant_4";
        ModelCard.skin_option_1_materials[0, 5] = "Materials_Models/mat_elephant_pink";
        ModelCard.skin_option_1_materials[0, 6] = "Materials_Models/mat_elephant_blackandwhite";
        ModelCard.skin_option_1_materials[0, 7] = "Materials_Models/mat_elephant_gold";
        ModelCard.skin_option_1_materials[0, 8] = "Materials_Models/mat_elephant_silhouette";


        //SKIN ICONS OPTION 1
        ModelCard.load_skin_1_thumbs("icon_mountain_dragon_");

        //DISABLE SKIN BUTTONS THAT WE ARE NOT USING
        ModelCard.disable_all_skin_buttons_we_dont_need();
    }

    /// <summary>
    /// The count passed to each begin call matches the number of set calls before its end call: 7
    /// platforms, 4 background images and 3 skyboxes.
    /// </summary>
    public static void load_background_and_platform_options_of_africa_with_water()
    {

        // PLATFORMS
        ModelCard.set_platform_begin(7);

        ModelCard.set_platform("grass");
        ModelCard.set_platform("dirt");
        ModelCard.set_platform("hardwood");
        ModelCard.set_platform("tile");
        ModelCard.set_platform("crackedearth");
        ModelCard.set_platform("mud");
        ModelCard.set_platform("water");

        ModelCard.set_platform_end();

        //BACKGROUND SPRITES
        ModelCard.set_background_sprite_begin(4);

        ModelCard.set_background_image("cloudysky");
        ModelCard.set_background_image("space");
        ModelCard.set_background_image("spotlight");
        ModelCard.set_background_image("africa");

        ModelCard.set_background_sprite_end();

        // BACKGROUND SKYBOXES
        ModelCard.set_background_skybox_begin(3);

        ModelCard.set_background_skybox("basic_blue");
        ModelCard.set_background_skybox("basic_grass");
        ModelCard.set_background_skybox("basic_sand");

        ModelCard.set_background_skybox_end();

        //-----------------------

    }

    /// <summary>
    /// Allocates 25 slots, sets number_of_clips to 25 and makes exactly 25 label calls; all three
    /// must change together. A_Game_Loop.persistant must already be set.
    /// </summary>
    void load_button_names_and_animations_of_4toon_elephant()
    {
        ModelCard.animation_name = new string[25];        

        ModelCard.number_of_clips = 25;

        A_Game_Loop.persistant.animation_frame = 0.0001f;
        A_Game_Loop.persistant.animation_current_clip = 0;

        // Zeroed before the first label call, which writes index 0 and the object "lbl_anim_0".
        animation_listing_number = 0;

        // Code names are stored exactly as written, including the leading "// " characters, while
        // only the second argument is shown on the label.
        set_ani_name_label("// loop Idle", "Enjoy Life");
        set_ani_name_label("// loop Walk", "Walk");
        set_ani_name_label("// loop Run", "Run");
        set_ani_name_label("// Turn Left", "Turn Left");
        set_ani_name_label("// Turn Right", "Turn Right");
        set_ani_name_label("// loop Strafe Left", "Strafe Left");
        set_ani_name_label("// loop Strafe Right", "Strafe Right");
        set_ani_name_label("// loop Swimming", "Swim");
        set_ani_name_label("// loop Dousing with water", "Dousing with Water");
        set_ani_name_label("// Start Idle", "Raise Trunk");
        set_ani_name_label("// loop Idle Trumpet", "Sound Trumpet");
        set_ani_name_label("// loop Eating", "Eat");
        set_ani_name_label("// Lie Down", "Lay Down");
        set_ani_name_label("// loop Rest", "Rest");
        set_ani_name_label("// loop Sleep", "Sleep");
        set_ani_name_label("// Wake UP", "Wake Up");
        set_ani_name_label("// loop Attack", "Attack");
        set_ani_name_label("// loop Attack Back", "Attack Back");
        set_ani_name_label("// loop Attack Left Side Leg", "Attack Left");
        set_ani_name_label("// loop Fight", "Fight 1");
        set_ani_name_label("// loop Fight Idle", "Fight 2");
        set_ani_name_label("// loop Fight Idle01", "Fight 3");
        set_ani_name_label("// loop Run Attack", "Run Attack");
        set_ani_name_label("// Death 01", "Death 1");
        set_ani_name_label("// Death", "Death 2");


        // After 25 calls the cursor is 25, so buttons from index 25 onward are passed to ModelCard
        // for disabling.
        ModelCard.disable_the_rest_of_buttons_starting_with(animation_listing_number);
    }


    /// <summary>
    /// Stores the code name at the cursor, sets the Text on the active object "lbl_anim_" plus that
    /// number, and advances the cursor. If the object is missing or inactive, Find returns null and
    /// GetComponent throws.
    /// </summary>
    void set_ani_name_label(string code_name, string label_name)
    {
        ModelCard.animation_name[animation_listing_number] = code_name;
        GameObject.Find("lbl_anim_" + animation_listing_number).GetComponent<Text>().text = label_name;
        animation_listing_number++;
    }



    /// <summary>
    /// Writes one bone at the cursor across seven parallel ModelCard arrays and advances the
    /// cursor. The collider name is the code name plus "Collider", so "jaw" gives "jawCollider".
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
    /// Declares 41 bones, and the 41 calls below fill indices 0 to 40. body_origin_index 2
    /// therefore names the third call, "spine1_hiResSpine3", and moving calls above it changes the
    /// origin bone.
    /// </summary>
    void set_body_part_names_and_order_of_4toon_elephant()
    {

        //NUMBER OF BODY BONES
        ModelCard.number_of_bones(41); // remember no fingies


        //BODY ORDER
        //ORDER MATTERS
        ModelCard.body_origin_index = 2; // Rotation Origin

        // Reset so that a repeated load starts at index 0 instead of at the index left by the
        // previous run.
        body_bone_number = 0;
    




        //--------------------------
        set_body_part_info("spine1_hiResSpine1", "Spine 1", 1, 0, 2, -1);
        set_body_part_info("spine1_hiResSpine2", "Spine 2", 1, 0, 2, -1);
        set_body_part_info("spine1_hiResSpine3", "Spine 3", 1, 0, 2, -1);
        set_body_part_info("spine1_hiResSpine4", "Spine 4", 1, 0, 2, -1);
        set_body_part_info("spine1_hiResSpine5", "Spine 5", 1, 0, 2, -1);
        set_body_part_info("head1_neck", "Neck", 1, 0, 2, -1);
        // The head swaps its default rotation and rolling axes (2 and 0) compared with its
        // neighbours, which use 0 and 2.
        set_body_part_info("head1_head", "Head", 1, 2, 0, -1);
        set_body_part_info("proboscis01", "Trunk 1", 1, 0, 2, -1);

        set_body_part_info("proboscis02", "Trunk 2", 1, 0, 2, -1);
        set_body_part_info("proboscis03", "Trunk 3", 1, 0, 2, -1);
        set_body_part_info("proboscis04", "Trunk 4", 1, 0, 2, -1);
        set_body_part_info("proboscis05", "Trunk 5", 1, 0, 2, -1);
        set_body_part_info("proboscis06", "Trunk 6", 1, 0, 2, -1);
        set_body_part_info("proboscis07", "Trunk 7", 1, 0, 2, -1);
        set_body_part_info("proboscis08", "Trunk 8", 1, 0, 2, -1);
        set_body_part_info("proboscis09", "Trunk 9", 1, 0, 2, -1);
        // The jaw, at index 16, uses axes 2, 0, 1.
        set_body_part_info("jaw", "Jaw", 2, 0, 1, -1);

        // The four ear entries use 0, 2, 1, and the leg entries below use 0, 1, 2.
        set_body_part_info("LeftEar01", "Left Ear", 0, 2, 1, -1);
        set_body_part_info("LeftEar02", "Left Ear Tip", 0, 2, 1, -1);
        set_body_part_info("RrightEar01", "Right Ear", 0, 2, 1, -1);
        set_body_part_info("RrightEar02", "Right Ear Tip", 0, 2, 1, -1);
        set_body_part_info("leftLeg1_LoResUpperLeg", "Left Shoulder", 0, 1, 2, -1);
        set_body_part_info("leftLeg1_LoResLowerLeg", "Left Elbow", 0, 1, 2, -1);
        set_body_part_info("leftLeg1_LoResFoot", "Left Wrist", 0, 1, 2, -1);
        set_body_part_info("leftLeg1_LoResToe", "Left Toes", 0, 1, 2, -1);
        set_body_part_info("rightLeg1_LoResUpperLeg", "Shoulder", 0, 1, 2, -1);
        set_body_part_info("rightLeg1_LoResLowerLeg", "Elbow", 0, 1, 2, -1);
        set_body_part_info("rightLeg1_LoResFoot", "Wrist", 0, 1, 2, -1);
        set_body_part_info("rightLeg1_LoResToe", "Toes", 0, 1, 2, -1);
        // Hips sits at index 29, between the front and hind legs, because its index comes only
        // from its position in this list.
        set_body_part_info("spine1_hiResHips", "Hips", 0, 1, 2, -1);
        set_body_part_info("leftLeg2_LoResUpperLeg", "Left Thigh", 0, 1, 2, -1);
        set_body_part_info("leftLeg2_LoResLowerLeg", "Left Knee", 0, 1, 2, -1);
        set_body_part_info("leftLeg2_LoResFoot", "Left Ankle", 0, 1, 2, -1);
        set_body_part_info("leftLeg2_LoResToe", "Left Toes", 0, 1, 2, -1);
        set_body_part_info("rightLeg2_LoResUpperLeg", "Right Thigh", 0, 1, 2, -1);
        set_body_part_info("rightLeg2_LoResLowerLeg", "Right Knee", 0, 1, 2, -1);
        set_body_part_info("rightLeg2_LoResFoot", "Right Ankle", 0, 1, 2, -1);
        set_body_part_info("rightLeg2_LoResToe", "Right Toes", 0, 1, 2, -1);
        // The tail takes the last indices, 38 to 40, which ends the table exactly at the declared
        // 41 bones.
        set_body_part_info("tail1_Joint1", "Tail 1", 1, 0, 2, -1);
        set_body_part_info("tail1_Joint2", "Tail 2", 1, 0, 2, -1);
        set_body_part_info("tail1_Joint3", "Tail Tip", 1, 0, 2, -1);
        
    }



}
