/*
 * Sets up one mannequin model by writing its settings into static ModelCard fields and filling
 * named UI Text labels in the current scene. The first instance is kept across scene loads and
 * reached through persistant. get_main_menu_info fills app-level text. load_model_default_info
 * fills pose, camera, skin, light and bone data for a model id.
 * load_animations_skins_backgrounds_and_labels fills the clip list, the skin material table,
 * platforms, backgrounds and face-expression labels. Model id 0 is the only one with data here,
 * and the private helpers use the cursors label_index and bone_index to put each entry in the next
 * free slot of its array.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;

/// <summary>
/// Works as a scene-surviving singleton so scenes can call its setup methods through persistant;
/// all the data it produces lives in ModelCard statics, not on this instance.
/// </summary>
public class zFemaleCard : MonoBehaviour
{

    /// <summary>
    /// Write cursor shared by the animation and face-expression helpers. Each loader resets it to 0
    /// before its run, so one run never shifts the other's slots. After a full animation run it
    /// holds 107, and after an expression run it holds 19.
    /// </summary>
    private int label_index;
    /// <summary>
    /// Write cursor for set_body_part_info; it is reset to 0 before the bone list, so the first
    /// bone lands in slot 0 and the last of the 57 in slot 56.
    /// </summary>
    private int bone_index;

    private int spare_index;

    public const string iap_full_version = "com.example.femalemannequin.fullversion";

    /// <summary>
    /// Set by the first instance to wake; later scenes reach the setup methods through this
    /// reference.
    /// </summary>
    public static zFemaleCard persistant;

    private void Awake()
    { 
        // A Unity object that is unset or destroyed tests false here, so the first instance claims
        // persistant and any later copy destroys its own GameObject.
        if (!persistant)
        {
            persistant = this;
        } else {
            Destroy(gameObject);
        }
        // Keeps the GameObject alive through scene loads, so persistant still points at a live
        // object in later scenes.
        DontDestroyOnLoad(gameObject); 
    }

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {    

    }

    // Called from each faceless model script
    public void get_main_menu_info()
    {
        // Writes menu-level settings into ModelCard; brand_name chooses which title and
        // description pair gets written.
        ModelCard.platform_type = 0;
        ModelCard.brand_name = 1;
        ModelCard.contains_in_app_purchases = true;
        // brand_name is set to 1 just above, so only the second block runs and the title becomes
        // Female Mannequin. Setting it to 0 selects the first pair; any other value leaves both
        // strings as they were.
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
        // One model is listed, which matches the single case handled by the model-id switches
        // below.
        ModelCard.number_of_models = 1;
        ModelCard.choose_model_screen_title = "Choose a Human!";
    }

    // Called from each faceless model scene
    public void load_model_default_info(int model_id)
    {
        // Only model id 0 has data; any other id falls through to ModelCard.load_default_values,
        // so callers still get values for every id.
        switch(model_id)
        {
            case 0:
                ModelCard.model_name = "Female Mannequin";

                // Sets the model's pose and the camera framing at scene start. The rotations are
                // built from Euler angles in degrees, so the model starts turned -180 degrees
                // about Y.
                ModelCard.starting_position = new Vector3(0, 0.07f, 0);
                ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0, -180, 0));
                ModelCard.default_camera_position = new Vector3(-3.14f, 1.95f, -6.05f);
                ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(3.5f, 27.7f, 0));
                ModelCard.default_camera_fov = 26.7f;

                // Default Skin
                ModelCard.uses_skin_option_1 = true;
                // Selects one of the seven columns of skin_option_1_materials, which
                // load_skin_options_of_human_female fills; with 4, each of the 16 body-part rows
                // uses its column-4 material.
                ModelCard.default_skin_option_1 = 4; // 0-6

                // Default Skin 1 - List the Body Parts which Change Skins
                ModelCard.skin_option_1_bodypart_name = new string[16];
                // Slot i of this list pairs with row i of skin_option_1_materials, so both must
                // stay 16 long and in the same order. Names repeat: slots 1 and 2 are both
                // BodyUpGeo1, and slots 9 to 11 and 12 to 14 repeat the two shirt meshes, each
                // slot with its own material row.
                ModelCard.skin_option_1_bodypart_name[0] = "BodyDownGeo1";
                ModelCard.skin_option_1_bodypart_name[1] = "BodyUpGeo1";
                ModelCard.skin_option_1_bodypart_name[2] = "BodyUpGeo1";
                ModelCard.skin_option_1_bodypart_name[3] = "eyes1";
                ModelCard.skin_option_1_bodypart_name[4] = "hair";    
                ModelCard.skin_option_1_bodypart_name[5] = "hairBackside";
                ModelCard.skin_option_1_bodypart_name[6] = "knot";
                ModelCard.skin_option_1_bodypart_name[7] = "topTeeth01";
                ModelCard.skin_option_1_bodypart_name[8] = "btmTeeth01";
                ModelCard.skin_option_1_bodypart_name[9] = "ShirtWhole";
                ModelCard.skin_option_1_bodypart_name[10] = "ShirtWhole";
                ModelCard.skin_option_1_bodypart_name[11] = "ShirtWhole";
                ModelCard.skin_option_1_bodypart_name[12] = "ShirtWholeBackface";
                ModelCard.skin_option_1_bodypart_name[13] = "ShirtWholeBackface";
                ModelCard.skin_option_1_bodypart_name[14] = "ShirtWholeBackface";
                ModelCard.skin_option_1_bodypart_name[15] = "Jeans01";

                // Adjustable Features
                ModelCard.uses_adjustable_features = true; // Adjustable Features Available ?
                ModelCard.number_of_free_adjustable_features = 5; // Number of Free Adjustable Features at Start
                ModelCard.adjustable_features_bodypart_name = "BodyUpGeo1"; // Body Part which holds the Adjustable Features

                // Available Skins
                ModelCard.uses_skin_option_2 = false; // Extra Skins Available ?
                ModelCard.uses_skin_option_3 = false; // Extra Skins Available ?

                // Default Platforms
                ModelCard.uses_platform_options = true; // Extra Platforms Available ?
                ModelCard.default_platform = 2; // Start Platform

                // Adjustable Features Label
                ModelCard.adjustable_features_label_name = "Face Expressions";

                // Default Background
                ModelCard.default_background = 2;

                // Default Light Levels
                ModelCard.default_light_0_intensity = 0.81f;
                // Only light 0 is lit at start; lights 1 to 3 begin at zero intensity.
                ModelCard.default_light_1_intensity = 0f;
                ModelCard.default_light_2_intensity = 0f;
                ModelCard.default_light_3_intensity = 0f;

                // Default Number of Animations
                ModelCard.number_of_free_animations = 5; // Animations are Loaded from Previous Scene, but only this number is free

                // Body Parts - Set Order that Matches Unity Editor Order
                set_body_part_names_and_order_of_human_female ();
            break;
            default:
                ModelCard.load_default_values();
            break;
        }
    }

    
    // Called from each faceless model assimilation scene
    public void load_animations_skins_backgrounds_and_labels(int model_id)
    {
        // Each helper writes into named objects in the scene, so this must run while those labels
        // exist. Any id other than 0 does nothing and leaves the ModelCard arrays as they were.
        switch (model_id)
            {
            case 0:
            // The animation loader writes into A_Game_Loop.persistant, so that object must exist
            // first. The helpers use separate cursors or reset label_index, so their order does
            // not change any slot.
            load_button_names_and_animations_of_human_female ();
            load_skin_options_of_human_female ();
            load_background_and_platform_options_of_humans ();
            load_adjustable_features_of_female ();
            break;
        }
    }
    /// <summary>
    /// Fills 19 face-expression slots, each with a display label, a feature id and its UI labels.
    /// The ids 0 to 18 each appear exactly once, but in a different order from the slots, so the
    /// stored id, not the slot number, picks the feature. For example, slot 0 shows Surprised and
    /// stores id 15, and slot 11 shows Brow Up Left and stores id 0.
    /// </summary>
    private void load_adjustable_features_of_female()
    {     
        label_index = 0;
        // The header text comes from adjustable_features_label_name, which load_model_default_info
        // sets, so that call should come first for the header to read Face Expressions.
        GameObject.Find("lbl_adjustable_features").GetComponent<Text>().text = ModelCard.adjustable_features_label_name;
        // Both arrays are sized 19 to match the 19 calls below; a 20th call would throw
        // IndexOutOfRangeException on the array write.
        ModelCard.adjustable_feature_label = new string[19];
        ModelCard.adjustable_feature_id = new int[19];
        set_adjustable_features_label_name("Surprised",15);
        set_adjustable_features_label_name("Ecstatic",16);
        set_adjustable_features_label_name("Angry",13);
        set_adjustable_features_label_name("Smile",12);
        set_adjustable_features_label_name("Mouth Smile",10);
        set_adjustable_features_label_name("Curious",18);
        set_adjustable_features_label_name("Eyes Closed",11);
        set_adjustable_features_label_name("Eyes Squint",6);
        set_adjustable_features_label_name("Squint Left Eye",4);
        set_adjustable_features_label_name("Squint Right Eye",5);
        set_adjustable_features_label_name("Brows Up",9);
        set_adjustable_features_label_name("Brow Up Left",0);
        set_adjustable_features_label_name("Brow Up Right",1);
        set_adjustable_features_label_name("Brows Frown",7);
        set_adjustable_features_label_name("Mouth Sides Inward",2);
        set_adjustable_features_label_name("Mouth Frown",3);
        set_adjustable_features_label_name("Mouth Angry",8);
        set_adjustable_features_label_name("Scared",17);
        set_adjustable_features_label_name("Frown",14);
        // 19 equals label_index after the calls above, so expression buttons from slot 19 upward
        // are turned off. This number is fixed, so adding an entry means raising it along with
        // both array sizes.
        ModelCard.disable_the_rest_of_adjustable_features_buttons_starting_with(19);

    }
    /// <summary>
    /// Writes one expression entry at label_index and then advances it. Active scene objects named
    /// lbl_adjf_&lt;slot&gt; and lbl_adjf_value_&lt;slot&gt;, each with a Text, must exist for
    /// every slot up to 18. GameObject.Find returns null for a missing or inactive object, and the
    /// GetComponent call would then throw. The value label is set to empty text.
    /// </summary>
    private void set_adjustable_features_label_name(string label_name, int feature_id)
    {
        ModelCard.adjustable_feature_label[label_index] = label_name;
        ModelCard.adjustable_feature_id[label_index] = feature_id;

        GameObject.Find("lbl_adjf_"+label_index).GetComponent<Text>().text = label_name;        
        GameObject.Find("lbl_adjf_value_"+label_index).GetComponent<Text>().text = string.Empty;
        label_index++;
    }
    /// <summary>
    /// Builds the 16 by 7 table of material paths under Materials_Models. Row r holds the seven
    /// variants for body-part slot r of skin_option_1_bodypart_name, and column c is the variant
    /// for skin choice c. Column 6 is the silhouette material in every row except rows 10 and 12.
    /// Those two rows use the transparent material in all seven columns, so they never change with
    /// the skin choice. The method is static and touches no instance state.
    /// </summary>
    public static void load_skin_options_of_human_female()
    {     
        // Skins - Set Skin Materials per BodyPart
		ModelCard.skin_option_1_materials = new string[16,7];
        // BodyPart0
        ModelCard.skin_option_1_materials[0,0] = "Materials_Models/mat_britney_body_mannequin";
        ModelCard.skin_option_1_materials[0,1] = "Materials_Models/mat_britney_body_light";
        ModelCard.skin_option_1_materials[0,2] = "Materials_Models/mat_britney_body_tanned";
        ModelCard.skin_option_1_materials[0,3] = "Materials_Models/mat_britney_body_black";
        ModelCard.skin_option_1_materials[0,4] = "Materials_Models/mat_britney_body_baw";
        ModelCard.skin_option_1_materials[0,5] = "Materials_Models/mat_britney_body_gold";
        ModelCard.skin_option_1_materials[0,6] = "Materials_Models/mat_silhouette";
        // BodyPart1
        ModelCard.skin_option_1_materials[1,0] = "Materials_Models/mat_britney_body_mannequin";
        ModelCard.skin_option_1_materials[1,1] = "Materials_Models/mat_britney_body_light";
        ModelCard.skin_option_1_materials[1,2] = "Materials_Models/mat_britney_body_tanned";
        ModelCard.skin_option_1_materials[1,3] = "Materials_Models/mat_britney_body_black";
        ModelCard.skin_option_1_materials[1,4] = "Materials_Models/mat_britney_body_baw";
        ModelCard.skin_option_1_materials[1,5] = "Materials_Models/mat_britney_body_gold";
        ModelCard.skin_option_1_materials[1,6] = "Materials_Models/mat_silhouette";
        // BodyPart2
        ModelCard.skin_option_1_materials[2,0] = "Materials_Models/mat_britney_lashes";
        ModelCard.skin_option_1_materials[2,1] = "Materials_Models/mat_britney_lashes";
        ModelCard.skin_option_1_materials[2,2] = "Materials_Models/mat_britney_lashes";
        ModelCard.skin_option_1_materials[2,3] = "Materials_Models/mat_britney_lashes";
        ModelCard.skin_option_1_materials[2,4] = "Materials_Models/mat_britney_lashes";
        ModelCard.skin_option_1_materials[2,5] = "Materials_Models/mat_britney_lashes";
        ModelCard.skin_option_1_materials[2,6] = "Materials_Models/mat_silhouette";
        // BodyPart3
        ModelCard.skin_option_1_materials[3,0] = "Materials_Models/mat_britney_eye_baw";
        ModelCard.skin_option_1_materials[3,1] = "Materials_Models/mat_britney_eye_blue";
        ModelCard.skin_option_1_materials[3,2] = "Materials_Models/mat_britney_eye_blue";
        ModelCard.skin_option_1_materials[3,3] = "Materials_Models/mat_britney_eye_brown";
        ModelCard.skin_option_1_materials[3,4] = "Materials_Models/mat_britney_eye_baw";
        ModelCard.skin_option_1_materials[3,5] = "Materials_Models/mat_britney_eye_gold";
        ModelCard.skin_option_1_materials[3,6] = "Materials_Models/mat_silhouette";
        // BodyPart4
        ModelCard.skin_option_1_materials[4,0] = "Materials_Models/mat_britney_hair_mannequin";
        ModelCard.skin_option_1_materials[4,1] = "Materials_Models/mat_britney_hair_blonde";
        ModelCard.skin_option_1_materials[4,2] = "Materials_Models/mat_britney_hair_brown";
        ModelCard.skin_option_1_materials[4,3] = "Materials_Models/mat_britney_hair_black";
        ModelCard.skin_option_1_materials[4,4] = "Materials_Models/mat_britney_hair_mannequin";
        ModelCard.skin_option_1_materials[4,5] = "Materials_Models/mat_britney_hair_gold";
        ModelCard.skin_option_1_materials[4,6] = "Materials_Models/mat_silhouette";
        // BodyPart5
        ModelCard.skin_option_1_materials[5,0] = "Materials_Models/mat_britney_hair_mannequin";
        ModelCard.skin_option_1_materials[5,1] = "Materials_Models/mat_britney_hair_blonde";
        ModelCard.skin_option_1_materials[5,2] = "Materials_Models/mat_britney_hair_brown";
        ModelCard.skin_option_1_materials[5,3] = "Materials_Models/mat_britney_hair_black";
        ModelCard.skin_option_1_materials[5,4] = "Materials_Models/mat_britney_hair_mannequin";
        ModelCard.skin_option_1_materials[5,5] = "Materials_Models/mat_britney_hair_gold";
        ModelCard.skin_option_1_materials[5,6] = "Materials_Models/mat_silhouette";
        // BodyPart6
        ModelCard.skin_option_1_materials[6,0] = "Materials_Models/mat_britney_knot";
        ModelCard.skin_option_1_materials[6,1] = "Materials_Models/mat_britney_knot";
        ModelCard.skin_option_1_materials[6,2] = "Materials_Models/mat_britney_knot";
        ModelCard.skin_option_1_materials[6,3] = "Materials_Models/mat_britney_knot";
        ModelCard.skin_option_1_materials[6,4] = "Materials_Models/mat_britney_knot";
        ModelCard.skin_option_1_materials[6,5] = "Materials_Models/mat_britney_gold";
        ModelCard.skin_option_1_materials[6,6] = "Materials_Models/mat_silhouette";
        // BodyPart7
        ModelCard.skin_option_1_materials[7,0] = "Materials_Models/mat_britney_teeth_mannequin";
        ModelCard.skin_option_1_materials[7,1] = "Materials_Models/mat_britney_teeth";
        ModelCard.skin_option_1_materials[7,2] = "Materials_Models/mat_britney_teeth";
        ModelCard.skin_option_1_materials[7,3] = "Materials_Models/mat_britney_teeth";
        ModelCard.skin_option_1_materials[7,4] = "Materials_Models/mat_britney_teeth_baw";
        ModelCard.skin_option_1_materials[7,5] = "Materials_Models/mat_britney_teeth_gold";
        ModelCard.skin_option_1_materials[7,6] = "Materials_Models/mat_silhouette";
        // BodyPart8
        ModelCard.skin_option_1_materials[8,0] = "Materials_Models/mat_britney_teeth_mannequin";
        ModelCard.skin_option_1_materials[8,1] = "Materials_Models/mat_britney_teeth";
        ModelCard.skin_option_1_materials[8,2] = "Materials_Models/mat_britney_teeth";
        ModelCard.skin_option_1_materials[8,3] = "Materials_Models/mat_britney_teeth";
        ModelCard.skin_option_1_materials[8,4] = "Materials_Models/mat_britney_teeth_baw";
        ModelCard.skin_option_1_materials[8,5] = "Materials_Models/mat_britney_teeth_gold";
        ModelCard.skin_option_1_materials[8,6] = "Materials_Models/mat_silhouette";
        // BodyPart9
        ModelCard.skin_option_1_materials[9,0] = "Materials_Models/mat_britney_clothes_buttons_white";
        ModelCard.skin_option_1_materials[9,1] = "Materials_Models/mat_britney_clothes_buttons_white";
        ModelCard.skin_option_1_materials[9,2] = "Materials_Models/mat_britney_clothes_buttons_white";
        ModelCard.skin_option_1_materials[9,3] = "Materials_Models/mat_britney_clothes_buttons_white";
        ModelCard.skin_option_1_materials[9,4] = "Materials_Models/mat_britney_clothes_buttons_white";
        ModelCard.skin_option_1_materials[9,5] = "Materials_Models/mat_britney_gold";
        ModelCard.skin_option_1_materials[9,6] = "Materials_Models/mat_silhouette";
        // BodyPart10
        ModelCard.skin_option_1_materials[10,0] = "Materials_Models/mat_transparent";
        ModelCard.skin_option_1_materials[10,1] = "Materials_Models/mat_transparent";
        ModelCard.skin_option_1_materials[10,2] = "Materials_Models/mat_transparent";
        ModelCard.skin_option_1_materials[10,3] = "Materials_Models/mat_transparent";
        ModelCard.skin_option_1_materials[10,4] = "Materials_Models/mat_transparent";
        ModelCard.skin_option_1_materials[10,5] = "Materials_Models/mat_transparent";
        ModelCard.skin_option_1_materials[10,6] = "Materials_Models/mat_transparent";
        // BodyPart11
        ModelCard.skin_option_1_materials[11,0] = "Materials_Models/mat_britney_clothes_shirt_mannequin";
        ModelCard.skin_option_1_materials[11,1] = "Materials_Models/mat_britney_clothes_shirt";
        ModelCard.skin_option_1_materials[11,2] = "Materials_Models/mat_britney_clothes_shirt";
        ModelCard.skin_option_1_materials[11,3] = "Materials_Models/mat_britney_clothes_shirt";
        ModelCard.skin_option_1_materials[11,4] = "Materials_Models/mat_britney_clothes_shirt_baw";
        ModelCard.skin_option_1_materials[11,5] = "Materials_Models/mat_britney_clothes_shirt_gold";
        ModelCard.skin_option_1_materials[11,6] = "Materials_Models/mat_silhouette";
        // BodyPart12
        ModelCard.skin_option_1_materials[12,0] = "Materials_Models/mat_transparent";
        ModelCard.skin_option_1_materials[12,1] = "Materials_Models/mat_transparent";
        ModelCard.skin_option_1_materials[12,2] = "Materials_Models/mat_transparent";
        ModelCard.skin_option_1_materials[12,3] = "Materials_Models/mat_transparent";
        ModelCard.skin_option_1_materials[12,4] = "Materials_Models/mat_transparent";
        ModelCard.skin_option_1_materials[12,5] = "Materials_Models/mat_transparent";
        ModelCard.skin_option_1_materials[12,6] = "Materials_Models/mat_transparent";
        // BodyPart13
        ModelCard.skin_option_1_materials[13,0] = "Materials_Models/mat_britney_clothes_buttons_white";
        ModelCard.skin_option_1_materials[13,1] = "Materials_Models/mat_britney_clothes_buttons_white";
        ModelCard.skin_option_1_materials[13,2] = "Materials_Models/mat_britney_clothes_buttons_white";
        ModelCard.skin_option_1_materials[13,3] = "Materials_Models/mat_britney_clothes_buttons_white";
        ModelCard.skin_option_1_materials[13,4] = "Materials_Models/mat_britney_clothes_buttons_white";
        ModelCard.skin_option_1_materials[13,5] = "Materials_Models/mat_britney_gold";
		ModelCard.skin_option_1_materials[13,6] = "Materials_Models/mat_silhouette";
	    // BodyPart14
        ModelCard.skin_option_1_materials[14,0] = "Materials_Models/mat_britney_clothes_shirt_mannequin";
        ModelCard.skin_option_1_materials[14,1] = "Materials_Models/mat_britney_clothes_shirt";
        ModelCard.skin_option_1_materials[14,2] = "Materials_Models/mat_britney_clothes_shirt";
        ModelCard.skin_option_1_materials[14,3] = "Materials_Models/mat_britney_clothes_shirt";
        ModelCard.skin_option_1_materials[14,4] = "Materials_Models/mat_britney_clothes_shirt_baw";
        ModelCard.skin_option_1_materials[14,5] = "Materials_Models/mat_britney_clothes_shirt_gold";
        ModelCard.skin_option_1_materials[14,6] = "Materials_Models/mat_silhouette";
        // BodyPart15
        ModelCard.skin_option_1_materials[15,0] = "Materials_Models/mat_britney_clothes_jeans_mannequin";
        ModelCard.skin_option_1_materials[15,1] = "Materials_Models/mat_britney_clothes_jeans";
        ModelCard.skin_option_1_materials[15,2] = "Materials_Models/mat_britney_clothes_jeans";
        ModelCard.skin_option_1_materials[15,3] = "Materials_Models/mat_britney_clothes_jeans";
        ModelCard.skin_option_1_materials[15,4] = "Materials_Models/mat_britney_clothes_jeans_baw";
        ModelCard.skin_option_1_materials[15,5] = "Materials_Models/mat_britney_clothes_jeans_gold";
        ModelCard.skin_option_1_materials[15,6] = "Materials_Models/mat_silhouette";
        ModelCard.load_skin_1_thumbs("icon_mountain_dragon_");        
        ModelCard.disable_all_skin_buttons_we_dont_need();
    }
    
    /// <summary>
    /// Registers the choices in three groups, each with a begin call, add calls and an end call.
    /// Each begin count equals the number of add calls in its group: 5 platforms, 4 background
    /// images and 3 skyboxes. Keep each count equal to its group's calls when editing.
    /// </summary>
    public static void load_background_and_platform_options_of_humans()
    {
        // Set Available Platforms
        ModelCard.set_platform_begin(5);
        ModelCard.set_platform("grass");     
        ModelCard.set_platform("dirt");     
        ModelCard.set_platform("hardwood");       
        ModelCard.set_platform("tile");       
        ModelCard.set_platform("sand");     
        ModelCard.set_platform_end();

        // Set Available Background Sprites
        ModelCard.set_background_sprite_begin(4);
        ModelCard.set_background_image("cloudysky");     
        ModelCard.set_background_image("space");     
        ModelCard.set_background_image("spotlight");     
        ModelCard.set_background_image("beach");     
        ModelCard.set_background_sprite_end();

        // Set Available Skybox Prefabs
        ModelCard.set_background_skybox_begin(3);
        ModelCard.set_background_skybox("basic_blue");  
        ModelCard.set_background_skybox("basic_grass");    
        ModelCard.set_background_skybox("basic_sand");    
        ModelCard.set_background_skybox_end();
    }
    /// <summary>
    /// Fills all 107 clip slots, putting the clip code names into ModelCard.animation_name and the
    /// display names into the lbl_anim_&lt;slot&gt; labels. Slot order is button order, so
    /// reordering the calls moves clips between buttons.
    /// </summary>
    private void load_button_names_and_animations_of_human_female()
    {
        // Sized 107 to match the 107 set_ani_name_label calls below; adding a call without growing
        // the array throws on the array write.
        ModelCard.animation_name = new string[107];
        ModelCard.number_of_clips = 107; // Total Number of Animations Available
        // Resets A_Game_Loop's shared playback state to clip 0 at frame 0.17 before the list is
        // rebuilt, so playback points at slot 0, which is Walk.
        A_Game_Loop.persistant.animation_frame = 0.17f;   
        A_Game_Loop.persistant.animation_current_clip = 0;
        label_index = 0;
        // Slot 0; each following call takes the next slot, up to slot 106 for Death 2.
        set_ani_name_label("M_walk","Walk");
		set_ani_name_label("RM_walk_turn_left_90","Walk Left");
		set_ani_name_label("RM_walk_turn_right_90","Walk Right");
		set_ani_name_label("M_Strife_leftt","Walk Strafe Left");
		set_ani_name_label("M_Strife_right","Walk Strafe Right");
		set_ani_name_label("M_Walking_back_A","Walk Back 1");
		set_ani_name_label("M_Walking_back_B","Walk Back 2");
		set_ani_name_label("M_Walking_With_Tourch","Walk with Torch");
		set_ani_name_label("S_Hurray","Cheer");
		set_ani_name_label("S_Greeting","Wave");
		set_ani_name_label("S_Talking_A","Talk 1");
		set_ani_name_label("S_Talking_B","Talk 2");
		set_ani_name_label("S_salute_A","Salute 1");
		set_ani_name_label("S_salute_B","Salute 2");
		set_ani_name_label("S_Bowing","Bow");
		set_ani_name_label("S_Explanation","Explain");
		set_ani_name_label("S_yawn","Yawn");
		set_ani_name_label("S_Reject","Reject");
		set_ani_name_label("S_anger","Anger");
        set_ani_name_label("M_Combat_general_mode","Fight Ready");
		set_ani_name_label("S_Say_No","Say No");
		set_ani_name_label("S_Thinking","Thinking");
		set_ani_name_label("S_Shrugs","Shrug");
		set_ani_name_label("S_warning","Warn");
		set_ani_name_label("S_waving","Dismiss");
		set_ani_name_label("S_Kiss","Blow Kiss");
		set_ani_name_label("S_arm_kick_right","Punch");
		set_ani_name_label("S_Prayer","Pray 1");
		set_ani_name_label("S_Pray_A","Pray 2");
		set_ani_name_label("S_Desperation","Desperation");
		set_ani_name_label("S_Disappoined","Disappointed");
		set_ani_name_label("S_boring","Bored");
		set_ani_name_label("M_Run","Run");
		set_ani_name_label("RM_Run_Turn_Left_90","Run Turn Left");
		set_ani_name_label("RM_Run_Turn_Right_90","Run Turn Right");
		set_ani_name_label("M_strafe_run_left","Run Strafe Left");
		set_ani_name_label("M_strafe_run_right","Run Strafe Right");
		set_ani_name_label("S_IDLE","Stand Idle");
		set_ani_name_label("S_IDLE_A","Cross Arms");
		set_ani_name_label("S_IDLE_B","Hands on Hip");
		set_ani_name_label("S_IDLE_C","Stand Guard");
		set_ani_name_label("S_IDLE_D","Hands Together");
		set_ani_name_label("S_Turn_Left_90t","Turn Left");
		set_ani_name_label("S_Turn_Right_90t","Turn Right");
		set_ani_name_label("S_Looking_around","Look Around");
		set_ani_name_label("S_pointing_A","Pointing");
		set_ani_name_label("S_Eating","Eat");
		set_ani_name_label("S_Drinking","Drink");
        set_ani_name_label("S_Jump_standing","Standing Jump");
        set_ani_name_label("M_Jump_Walking","Walking Jump");
        set_ani_name_label("M_Dodge_Jump_Right_2X","Dodge Right");
		set_ani_name_label("M_Dodge_Jump_Left_2X","Dodge Left");
        set_ani_name_label ("M_Backflip", "Backflip");
		set_ani_name_label("M_Jump_down","Jump Down");
		set_ani_name_label("M_Jump_runing_a","Running Jump 1");
		set_ani_name_label("M_Run_Jump","Running Jump 2");
        set_ani_name_label ("M_Jumping-jack", "Jumping Jack");
		set_ani_name_label("S_push_up_01","Push Ups");
		set_ani_name_label("M_Push_Object","Push Object");
		set_ani_name_label("S_Digging_A","Swing Axe");
		set_ani_name_label("S_Digging_B","Shoveling");
		set_ani_name_label("S_From_Idle_To_Crouch","Crouch Down");
		set_ani_name_label("S_Crouching","Crouch");
		set_ani_name_label("M_Sneaking","Sneak");
		set_ani_name_label("M_Crawling","Crawl");
        set_ani_name_label("M_passing_under_obstacles", "Run Under Obstacle");
        set_ani_name_label ("M_Roll_forward", "Roll Forward");
		set_ani_name_label("M_Roll_left","Roll Left");
		set_ani_name_label("M_Roll_right","Roll Right");
		set_ani_name_label("M_Roll_back","Roll Back");
		set_ani_name_label("M_Climbing_wall","Climb Wall");
        set_ani_name_label("M_Climbing_abyss_idle","Climb Hang");
        set_ani_name_label("M_Climbing_abyss_left","Climb Left");
		set_ani_name_label("M_Climbing_abyss_right","Climb Right");
        set_ani_name_label("M_Climbing_ladder_down","Climb Ladder Down");
		set_ani_name_label("M_Climbing_ladder_up","Climb Ladder Up");
        set_ani_name_label("RM_Climbing_Leader_Finish","Climb Finish");
		set_ani_name_label("M_Climbing_rope","Climb Rope");
		set_ani_name_label("M_falling_down","Fall");
		set_ani_name_label("M_fly_forward","Fly");
		set_ani_name_label("M_fly_left","Fly Left");
        set_ani_name_label("M_fly_right","Fly Right");
        set_ani_name_label("M_Swimming_Crawl","Swim");
        set_ani_name_label("M_Swiming_OnPlace","Swim Idle");
        set_ani_name_label("M_Swiming_Left","Swim Left");
        set_ani_name_label("M_Swiming_right","Swim Right");
        set_ani_name_label("M_Swiming_Back","Swim Back");
        set_ani_name_label("M_Swiming_Breaststroke","Swim Breaststroke");
		set_ani_name_label("S_Use_object","Pick Item");
		set_ani_name_label("S_making_item","Using Item");
		set_ani_name_label("S_Panhandle","Recieve Item");
		set_ani_name_label("S_Tracking","Looking for Item");
		set_ani_name_label("S_Pick_object","Pick up Item");
		set_ani_name_label("S_Throwing","Throw Item");
		set_ani_name_label("S_sit_down","Sit Down");
		set_ani_name_label("S_Sitting","Sit");
        set_ani_name_label("S_Sitinhg_Talking_A","Sit and Talk");
        set_ani_name_label ("S_Stretching", "Stretch");
		set_ani_name_label("S_Going_asleep","Go to Sleep");
		set_ani_name_label("S_Sleeping","Sleeping");
        set_ani_name_label("S_Waking_up","Wake Up");
        set_ani_name_label("S_Hit_from_front","Pushed");
		set_ani_name_label("S_Hit_from_left","Pushed Left");
		set_ani_name_label("S_Hit_from_righ","Pushed Right");
		set_ani_name_label("S_Hit_from_back","Pushed Forward");
        set_ani_name_label("S_Dying_A","Death 1");
		set_ani_name_label("S_Dying_B","Death 2");
        // label_index is 107 here, one past the last filled slot, so buttons from 107 on are
        // disabled. Unlike the fixed 19 in the expression loader, this passes the cursor and so
        // follows the list length by itself.
        ModelCard.disable_the_rest_of_buttons_starting_with(label_index);
    }
    /// <summary>
    /// Stores a clip code name at label_index, shows the display name on that slot's lbl_anim_
    /// Text, then advances. An active object named lbl_anim_&lt;slot&gt; with a Text must exist for
    /// every slot up to 106.
    /// </summary>
    private void set_ani_name_label(string code_name, string label_name)
    {
        ModelCard.animation_name[label_index] = code_name;
        GameObject.Find("lbl_anim_"+label_index).GetComponent<Text>().text = label_name;
        label_index ++;
    }
    /// <summary>
    /// Writes one entry at bone_index into seven parallel ModelCard arrays. Each collider name is the
    /// bone name followed by "Collider", for example "Head_M" gives "Head_MCollider". The last four
    /// arguments are axis numbers 0..2. The lever value can also be -1, and -1 appears only in that
    /// slot.
    /// </summary>
    private void set_body_part_info(string code_name, string label_name, int aligned_axis, int horizontal_axis, int rolling_axis, int lever_axis)
    {
        ModelCard.body_part_name[bone_index] = label_name;                
        // Actual Bone Names from Rigging
        ModelCard.body_bones[bone_index] = code_name;                
        ModelCard.body_colliders[bone_index] = code_name+"Collider";
        // Manipulation Styles
        ModelCard.body_part_adjusting_axis[bone_index] = aligned_axis; 
        ModelCard.body_part_default_rotation_axis[bone_index] = horizontal_axis; 
        ModelCard.body_part_rolling_axis[bone_index] = rolling_axis;
        ModelCard.body_part_lever_axis[bone_index] = lever_axis;
        bone_index ++;
    }
    /// <summary>
    /// Reserves 57 slots through ModelCard.number_of_bones and fills them in the order below; there
    /// are exactly 57 calls, so adding a bone means raising that argument too. The axis sets repeat
    /// by joint kind. Spine, neck, head, eyes and hips use 0,2,1 with lever -1, and knees, toes and
    /// elbows use the same axes with lever 2. Fingers use 0,1,2 with lever 1, and the jaw uses
    /// 1,2,0 with lever 2.
    /// </summary>
    private void set_body_part_names_and_order_of_human_female()
    {
        ModelCard.number_of_bones(57); //Body
        // This is set to 2 before any bone is added, then set again from bone_index after two
        // bones, which is also 2, so Chest_M in slot 2 is the origin. Adding or removing a call
        // ahead of Chest_M would change the second value.
        ModelCard.body_origin_index = 2;
        bone_index = 0;

        //BB
        set_body_part_info("Root_M","Pelvis",0,2,1,-1);
        set_body_part_info("Spine1_M","Lower Back",0,2,1,-1);
        ModelCard.body_origin_index = bone_index;//Index Origin is Always on 3rd
        set_body_part_info("Chest_M","Mid Back",0,2,1,-1);

        //BB
        set_body_part_info("Breast_L","Left Breast", 2, 0, 1, -1);
        set_body_part_info("Breast_R","Right Breast", 2, 0, 1, -1);
        set_body_part_info("Neck_M","Neck",0,2,1,-1);
        set_body_part_info("Head_M","Head",0,2,1,-1);
        set_body_part_info("Jaw_M","Jaw",1,2,0,2);
        set_body_part_info("Ponytail","Ponytail",1,0,2,-1);

        //ACB
        set_body_part_info("Eye_L","Left Eye",0,2,1,-1);
        set_body_part_info("Eye_R","Right Eye",0,2,1,-1);
        set_body_part_info("Hip_L","Left Hip",0,2,1,-1);
        set_body_part_info("Knee_L","Left Knee",0,2,1,2);
        set_body_part_info("Ankle_L","Left Ankle", 1, 2, 0, -1);
        set_body_part_info("Toes_L","Left Toes",0,2,1,2);

        //ACB
        set_body_part_info("Hip_R","Right Hip",0,2,1,-1);
        set_body_part_info("Knee_R","Right Knee",0,2,1,2);
        set_body_part_info("Ankle_R","Right Ankle", 1, 2, 0, -1);
        set_body_part_info("Toes_R","Right Toes",0,2,1,2);

        //ACB
        set_body_part_info("Scapula_L","Left Clavicle", 1, 0, 2, -1);
        set_body_part_info("Shoulder_L","Left Shoulder",0,1,2,-1);
        set_body_part_info("Elbow_L","Left Elbow",0,2,1,2);
        set_body_part_info("Wrist_L","Left Wrist",0,1,2,-1);

        //ACB
        set_body_part_info("ThumbFinger1_L","Thumb Knuckle",0,1,2,1);
        set_body_part_info("ThumbFinger2_L","Thumb Mid",0,1,2,1);
        set_body_part_info("ThumbFinger3_L","Thumb Tip",0,1,2,1);
        set_body_part_info("IndexFinger1_L","Index Knuckle",0,1,2,1);
        set_body_part_info("IndexFinger2_L","Index Mid",0,1,2,1);
        set_body_part_info("IndexFinger3_L","Index Tip",0,1,2,1);
        set_body_part_info("MiddleFinger1_L","Middle Knuckle",0,1,2,1);
        set_body_part_info("MiddleFinger2_L","Middle Mid",0,1,2,1);
        set_body_part_info("MiddleFinger3_L","Middle Tip",0,1,2,1);
        set_body_part_info("RingFinger1_L","Ring Knuckle",0,1,2,1);
        set_body_part_info("RingFinger2_L","Ring Mid",0,1,2,1);
        set_body_part_info("RingFinger3_L","Ring Tip",0,1,2,1);
        set_body_part_info("PinkyFinger1_L","Small Knuckle",0,1,2,1);
        set_body_part_info("PinkyFinger2_L","Small Mid",0,1,2,1);
        set_body_part_info("PinkyFinger3_L","Small Tip",0,1,2,1);
 
       //ACB
        set_body_part_info("Scapula_R","Right Clavicle", 1, 0, 2, -1);
        set_body_part_info("Shoulder_R","Right Shoulder",0,1,2,-1);
        set_body_part_info("Elbow_R","Right Elbow",0,2,1,2);
        set_body_part_info("Wrist_R","Right Wrist",0,1,2,-1);

        //ACB
        set_body_part_info("ThumbFinger1_R","Thumb Knuckle",0,1,2,1);
        set_body_part_info("ThumbFinger2_R","Thumb Mid",0,1,2,1);
        set_body_part_info("ThumbFinger3_R","Thumb Tip",0,1,2,1);
        set_body_part_info("IndexFinger1_R","Index Knuckle",0,1,2,1);
        set_body_part_info("IndexFinger2_R","Index Mid",0,1,2,1);
        set_body_part_info("IndexFinger3_R","Index Tip",0,1,2,1);
        set_body_part_info("MiddleFinger1_R","Middle Knuckle",0,1,2,1);
        set_body_part_info("MiddleFinger2_R","Middle Mid",0,1,2,1);
        set_body_part_info("MiddleFinger3_R","Middle Tip",0,1,2,1);
        set_body_part_info("RingFinger1_R","Ring Knuckle",0,1,2,1);
        set_body_part_info("RingFinger2_R","Ring Mid",0,1,2,1);
        set_body_part_info("RingFinger3_R","Ring Tip",0,1,2,1);
        set_body_part_info("PinkyFinger1_R","Small Knuckle",0,1,2,1);
        set_body_part_info("PinkyFinger2_R","Small Mid",0,1,2,1);
        set_body_part_info("PinkyFinger3_R","Small Tip",0,1,2,1);
    }

}
