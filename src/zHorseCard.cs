using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;

public class zHorseCard: MonoBehaviour
{
    public static zHorseCard persistant;

    /// <summary>
    /// This product ID must match the one registered with the store for in-app purchasing.
    /// </summary>
    public const string iap_full_version = "com.example.horsemannequin.fullversion";

    void Awake()
    {
        // Unity objects overload the == operator, so this compares against a missing or destroyed
        // instance as well as null. The first card kept becomes the shared one and any later copy
        // is destroyed.
        if(persistant == false)
        {
            persistant = this;
        }
        else
        {
            Destroy(this.gameObject);
        }
        // Keeps the card alive across scene loads so the menu and model settings set through it
        // survive a scene change.
        DontDestroyOnLoad(this.gameObject);
    }

    void Start()
    {
    }

    void Update ()
    {
    }

    /// <summary>
    /// Fills the main-menu and model-picker data. The thumb, button and label objects named below
    /// must exist and be active, because GameObject.Find returns only active objects.
    /// </summary>
    public void get_main_menu_info()
    {
        // Options: 0 Desktop, 1 iPhone, 2 iPad, 3 iOS.
        ModelCard.platform_type = 0;                                                // change this value IF this app is NOT a desktop app.

        // Options: 0 or 1, the brand this app is published under.
        ModelCard.brand_name = 1;                                               // change this value to match the BRAND of this app.
        ModelCard.contains_in_app_purchases = true;                                 // false when there are no different versions or add-ins in this model suite.

        // these are the title and description shown in the back of the internet browser. keep the titles under 25 characters.
        // choose titles and descriptions which promote additional 3d models that someone might be interested in.
        if (ModelCard.brand_name == 0)
        {
            ModelCard.app_title = "Draw Horses 3D";
            ModelCard.app_description = "Draw 3D Horses in any Pose!";
        }
        if (ModelCard.brand_name == 1)
        {
            ModelCard.app_title = "Horse Mannequin";
            ModelCard.app_description = "Adjustable 3D Horses for Drawing";
        }

        // Must agree with the three buttons set up below. disable_the_rest_of_model_select_buttons
        // runs last so that it sees this count.
        ModelCard.number_of_models = 3;                                              // how many models are in this suite (for choose model screen).
        ModelCard.choose_model_screen_title = "Choose a Horse!";          // edit this accordingly.

        // Widen the model select buttons and change the button images to match this content.
        GameObject.Find("btn_modeloption_0").GetComponent<LayoutElement>().preferredWidth = 250f;
        GameObject.Find("btn_modeloption_1").GetComponent<LayoutElement>().preferredWidth = 250f;
        GameObject.Find("btn_modeloption_2").GetComponent<LayoutElement>().preferredWidth = 250f;
        GameObject.Find("img_modeloption_thumb_0").GetComponent<RectTransform>().sizeDelta = new Vector2(200, 120);
        GameObject.Find("img_modeloption_thumb_1").GetComponent<RectTransform>().sizeDelta = new Vector2(200, 120);
        GameObject.Find("img_modeloption_thumb_2").GetComponent<RectTransform>().sizeDelta = new Vector2(200, 120);
        GameObject.Find("img_modeloption_thumb_0").GetComponent<Image>().overrideSprite = Resources.Load<Sprite>("Model_Resources/horse_choose_arabian");
        GameObject.Find("img_modeloption_thumb_1").GetComponent<Image>().overrideSprite = Resources.Load<Sprite>("Model_Resources/horse_choose_thoroughbred");
        GameObject.Find("img_modeloption_thumb_2").GetComponent<Image>().overrideSprite = Resources.Load<Sprite>("Model_Resources/horse_choose_clydesdale");

        // Choose the Model Buttons. Give them labels.
        GameObject.Find("lbl_modeloption_0").GetComponent<Text>().text = "Arabian";
        GameObject.Find("lbl_modeloption_1").GetComponent<Text>().text = "Thoroughbred";
        GameObject.Find("lbl_modeloption_2").GetComponent<Text>().text = "Clydesdale";

        ModelCard.disable_the_rest_of_model_select_buttons();
    }

    /// <summary>
    /// Sets the starting pose, camera, skins, lights and bone table for one breed. Any id other
    /// than 0 to 2 falls back to ModelCard.load_default_values and skips the bone table.
    /// </summary>
    public void load_model_default_info(int model_id)
    {
        switch (model_id)
        {
            case 0:
                ModelCard.model_name = "Arabian";
                ModelCard.starting_position = new Vector3(0f, 0.03f, 0);
                // A turn of -180 degrees about Y faces the horse the other way, toward the default
                // camera set on the next lines.
                ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0, -180, 0));
                ModelCard.default_camera_position = new Vector3(-3.49f, 1.04f, -5.01f);
                ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(-1.32f, 39.67f, 0f));
                ModelCard.default_camera_fov = 29.73f;

                ModelCard.uses_skin_option_1 = true;                                        // does this model have a primary skin option (main colors)?
                ModelCard.skin_option_1_label_name = "Skin";                               // if so, what is the name of that skin option?
                // This is an index into the eight-entry skin_option_1_materials list, so 1 picks
                // "mat_horse2_brown".
                ModelCard.default_skin_option_1 = 1;                                        // what is the starting material index on skin_option_1? in the shared model suite parts?
                ModelCard.skin_option_1_bodypart_name = new string[1];
                ModelCard.skin_option_1_bodypart_name[0] = "HorseBig";                    // what is the name of the body part that this option affects?

                ModelCard.uses_skin_option_2 = true;                                        // is there a second skin option for this model?
                ModelCard.skin_option_2_label_name = "Hair";                               // if so what is it's name?
                // This is an index into the eight hair materials, so 2 picks black hair.
                ModelCard.default_skin_option_2 = 2;                                        // what is the starting hair color option on this model?
                ModelCard.skin_option_2_bodypart_name = new string[1];
                ModelCard.skin_option_2_bodypart_name[0] = "HorseHair";                    // what body part does this affect?

                ModelCard.uses_skin_option_3 = false;                                       // does this model use a third skin option?

                ModelCard.uses_platform_options = true;                                         // does this model have a platform option (from the model suite parts (not sprites)?
                ModelCard.default_platform = 1;                                             // what is the platform default?
                // This is a background index; the Thoroughbred uses 25 and the Clydesdale 24.
                ModelCard.default_background = 23;                                              // what is the default background image or skybox?

                // Starting intensity settings for the lights.
                ModelCard.default_light_0_intensity = 1f;
                ModelCard.default_light_1_intensity = .87f;
                ModelCard.default_light_2_intensity = 0f;
                ModelCard.default_light_3_intensity = 0f;

                set_body_part_names_and_order_of_animset_horse();
                break;
            case 1:
                ModelCard.model_name = "Thoroughbred";
                ModelCard.starting_position = new Vector3(0f, 0.03f, 0);
                ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0, -180, 0));
                ModelCard.default_camera_position = new Vector3(-3.49f, 1.04f, -5.01f);
                ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(-1.32f, 39.67f, 0f));
                ModelCard.default_camera_fov = 29.73f;

                ModelCard.uses_skin_option_1 = true;                                        // does this model have a primary skin option (main colors)?
                ModelCard.skin_option_1_label_name = "Skin";                               // if so, what is the name of that skin option?
                // Index 3 picks "mat_horse2_palomino" for the Thoroughbred.
                ModelCard.default_skin_option_1 = 3;                                        // what is the starting material index on skin_option_1? in the shared model suite parts?
                ModelCard.skin_option_1_bodypart_name = new string[1];
                ModelCard.skin_option_1_bodypart_name[0] = "Horse2";                    // what is the name of the body part that this option affects?

                ModelCard.uses_skin_option_2 = true;                                        // is there a second skin option for this model?
                ModelCard.skin_option_2_label_name = "Hair";                               // if so what is it's name?
                ModelCard.default_skin_option_2 = 2;                                        // what is the starting hair color option on this model?
                ModelCard.skin_option_2_bodypart_name = new string[1];
                ModelCard.skin_option_2_bodypart_name[0] = "HorseHair";                    // what body part does this affect?

                ModelCard.uses_skin_option_3 = false;                                       // does this model use a third skin option?

                ModelCard.uses_platform_options = true;                                         // does this model have a platform option (from the model suite parts (not sprites)?
                ModelCard.default_platform = 1;                                             // what is the platform default?
                ModelCard.default_background = 25;                                              // what is the default background image or skybox?

                // Starting intensity settings for the lights.
                ModelCard.default_light_0_intensity = 1f;
                ModelCard.default_light_1_intensity = .87f;
                ModelCard.default_light_2_intensity = 0f;
                ModelCard.default_light_3_intensity = 0f;

                set_body_part_names_and_order_of_animset_horse();
                break;
            case 2:
                ModelCard.model_name = "Clydesdale";
                ModelCard.starting_position = new Vector3(0f, 0.03f, 0);
                ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0, -180, 0));
                ModelCard.default_camera_position = new Vector3(-3.49f, 1.04f, -5.01f);
                ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(-1.32f, 39.67f, 0f));
                ModelCard.default_camera_fov = 29.73f;

                // The Clydesdale skips option 1 and puts its coat on option 3, because its coat
                // uses a different material list and a different body part, "Horse1".
                ModelCard.uses_skin_option_1 = false;                                       // does this model have a primary skin option (main colors)?

                // 0 white, 1 grey, 2 black, 3 blonde, 4 brown, 5 toon_brown, 6 gold, 7 silhouette
                ModelCard.uses_skin_option_2 = true;                                        // is there a second skin option for this model?
                ModelCard.skin_option_2_label_name = "Hair";                               // if so what is it's name?
                // Index 0 picks white hair. The list in the comment above matches the order of
                // load_skin_options_of_horse_hair.
                ModelCard.default_skin_option_2 = 0;                                        // what is the starting hair color option on this model?
                ModelCard.skin_option_2_bodypart_name = new string[1];
                ModelCard.skin_option_2_bodypart_name[0] = "HorseHair001";                    // what body part does this affect?

                ModelCard.uses_skin_option_3 = true;                                       // does this model use a third skin option?
                ModelCard.skin_option_3_label_name = "Skin";                               // if so, what is the name of that skin option?
                // Index 3 picks "mat_clydesdale_light_brown" from load_skin_options_of_clydesdale.
                ModelCard.default_skin_option_3 = 3;                                        // what is the starting material index on skin_option_3? in the shared model suite parts?
                ModelCard.skin_option_3_bodypart_name = new string[1];
                ModelCard.skin_option_3_bodypart_name[0] = "Horse1";                    // what is the name of the body part that this option affects?

                ModelCard.uses_platform_options = true;                                         // does this model have a platform option (from the model suite parts (not sprites)?
                ModelCard.default_platform = 1;                                             // what is the platform default?
                ModelCard.default_background = 24;                                              // what is the default background image or skybox?

                // Starting intensity settings for the lights.
                ModelCard.default_light_0_intensity = 1f;
                ModelCard.default_light_1_intensity = .87f;
                ModelCard.default_light_2_intensity = 0f;
                ModelCard.default_light_3_intensity = 0f;

                set_body_part_names_and_order_of_animset_horse();
                break;
            default:
                ModelCard.load_default_values();
                break;
        }
    }

    /// <summary>
    /// The skin material lists must be filled before disable_all_skin_buttons_we_dont_need runs, so
    /// the calls inside the switch have to come first. An unknown id loads no skins but still gets
    /// the backgrounds and platforms.
    /// </summary>
    public void load_animations_skins_backgrounds_and_labels(int model_id)
    {
        switch (model_id)
        {
            case 0:
                load_skin_options_of_arabian_and_thoroughbred();
                load_skin_options_of_horse_hair();
                load_button_names_and_animations_of_horses();
                break;
            case 1:
                load_skin_options_of_arabian_and_thoroughbred();
                load_skin_options_of_horse_hair();
                load_button_names_and_animations_of_horses();
                break;
            case 2:
                load_skin_options_of_clydesdale();
                load_skin_options_of_horse_hair();
                load_button_names_and_animations_of_horses();
                break;
            default:
                break;
        }
        ModelCard.disable_all_skin_buttons_we_dont_need();
        load_background_and_platform_options_of_horse();
    }

    public void load_skin_options_of_arabian_and_thoroughbred()
    {
        // Skin Options. First dimension is Skin Option, Second is Material Option.
        ModelCard.skin_option_1_materials = new string[1, 8];                                                        // these body indices match the skin_option_1 names.
        ModelCard.skin_option_1_materials[0, 0] = "Materials_Models/mat_horse2_default";                             // default body
        ModelCard.skin_option_1_materials[0, 1] = "Materials_Models/mat_horse2_brown";                              // brown body
        ModelCard.skin_option_1_materials[0, 2] = "Materials_Models/mat_horse2_light_brown";                            // light brown body option
        ModelCard.skin_option_1_materials[0, 3] = "Materials_Models/mat_horse2_palomino";                            // palomino body option
        ModelCard.skin_option_1_materials[0, 4] = "Materials_Models/mat_horse2_white";                             // white body option
        ModelCard.skin_option_1_materials[0, 5] = "Materials_Models/mat_horse2_black";                              // black body option
        ModelCard.skin_option_1_materials[0, 6] = "Materials_Models/mat_horse2_gold";                               // gold option
        ModelCard.skin_option_1_materials[0, 7] = "Materials_Models/mat_0_silhouette";                              // silhouette option
        ModelCard.load_skin_1_thumbs("img_thumb_horse2_");
    }

    public void load_skin_options_of_horse_hair()
    {
        // The Arabian and Thoroughbred use "HorseHair" and the Clydesdale uses "HorseHair001", but
        // all three share these eight hair materials.
        ModelCard.skin_option_2_materials = new string[1, 8];                                                        // these body indices match the skin_option_2 names.
        ModelCard.skin_option_2_materials[0, 0] = "Materials_Models/mat_horsehair_white";                              // white option
        ModelCard.skin_option_2_materials[0, 1] = "Materials_Models/mat_horsehair_grey";                              // silver grey option
        ModelCard.skin_option_2_materials[0, 2] = "Materials_Models/mat_horsehair_black";                              // black option
        ModelCard.skin_option_2_materials[0, 3] = "Materials_Models/mat_horsehair_blonde";                              // blonde option
        ModelCard.skin_option_2_materials[0, 4] = "Materials_Models/mat_horsehair_brown";                              // brown hair option
        ModelCard.skin_option_2_materials[0, 5] = "Materials_Models/mat_horsehair_toon_brown";                              // rich brown hair option
        ModelCard.skin_option_2_materials[0, 6] = "Materials_Models/mat_horsehair_gold";                               // gold option
        ModelCard.skin_option_2_materials[0, 7] = "Materials_Models/mat_horsehair_silhouette";                              // silhouette option
        ModelCard.load_skin_2_thumbs("img_thumb_horsehair_");
    }

    public void load_skin_options_of_clydesdale()
    {
        // Skin Options. First dimension is Skin Option, Second is Material Option.
        ModelCard.skin_option_3_materials = new string[1, 8];                                                        // these body indices match the skin_option_3 names.
        ModelCard.skin_option_3_materials[0, 0] = "Materials_Models/mat_clydesdale_default";                             // default colors
        ModelCard.skin_option_3_materials[0, 1] = "Materials_Models/mat_clydesdale_black";                              // black option
        ModelCard.skin_option_3_materials[0, 2] = "Materials_Models/mat_clydesdale_brown";                              // brown option
        ModelCard.skin_option_3_materials[0, 3] = "Materials_Models/mat_clydesdale_light_brown";                            // light brown option
        ModelCard.skin_option_3_materials[0, 4] = "Materials_Models/mat_clydesdale_toon_brown";                             // toon_brown colors
        ModelCard.skin_option_3_materials[0, 5] = "Materials_Models/mat_clydesdale_white";                              // white option
        ModelCard.skin_option_3_materials[0, 6] = "Materials_Models/mat_clydesdale_gold";                               // gold option
        ModelCard.skin_option_3_materials[0, 7] = "Materials_Models/mat_0_silhouette";                              // silhouette option
        ModelCard.load_skin_3_thumbs("img_thumb_clydesdale_");
    }

    private void load_background_and_platform_options_of_horse()
    {
        // The number passed to begin must equal the number of set_platform calls before
        // set_platform_end: seven here, six backgrounds, three skyboxes.
        ModelCard.set_platform_begin(7);
        ModelCard.set_platform("grass");
        ModelCard.set_platform("dirt");
        ModelCard.set_platform("hardwood");
        ModelCard.set_platform("tile");
        ModelCard.set_platform("crackedearth");
        ModelCard.set_platform("mud");
        ModelCard.set_platform("roots");
        ModelCard.set_platform_end();

        ModelCard.set_background_sprite_begin(6);
        ModelCard.set_background_image("cloudysky");
        ModelCard.set_background_image("space");
        ModelCard.set_background_image("spotlight");
        ModelCard.set_background_image("texas");
        ModelCard.set_background_image("utah");
        ModelCard.set_background_image("farm");
        ModelCard.set_background_sprite_end();

        ModelCard.set_background_skybox_begin(3);
        ModelCard.set_background_skybox("basic_blue");
        ModelCard.set_background_skybox("basic_grass");
        ModelCard.set_background_skybox("basic_sand");
        ModelCard.set_background_skybox_end();
    }

    /// <summary>
    /// This is the write cursor into the bone arrays, advanced only by set_body_part_info.
    /// </summary>
    private int b;                                                            // counter for adding button names.
    private int c;                                                            // counter for the animation label name index.
    private void load_button_names_and_animations_of_horses()
    {
        // First, store the Animation clip names. Then, the labels of the buttons so we can refer back to them.
        ModelCard.animation_name = new string[38];                      // replace number value with the number of animation clips.
        ModelCard.number_of_clips = 38;
        // This is the starting playback position of the clip; its units are set by A_Game_Loop.
        A_Game_Loop.persistant.animation_frame = 0.031f;
        // Clip index 26 is the twenty-seventh set_ani_name_label call below, "Idle01", shown as
        // "Standing", so reordering the list changes which clip plays first.
        A_Game_Loop.persistant.animation_current_clip = 26;
        // Reset before the calls because c is a field shared across loads; a leftover value would
        // write past the end of the 38-slot array.
        c = 0;
        set_ani_name_label("Walking", "Walking");
        set_ani_name_label("Walking Left", "Walking Left");
        set_ani_name_label("Walking Right", "Walking Right");
        set_ani_name_label("Trotting", "Trotting");
        set_ani_name_label("Trotting Left", "Trotting Left");
        set_ani_name_label("Trotting Right", "Trotting Right");
        set_ani_name_label("Trotting Jump", "Trotting Jump");
        set_ani_name_label("Cantering", "Cantering");
        set_ani_name_label("Cantering Left", "Cantering Left");
        set_ani_name_label("Cantering Right", "Cantering Right");
        set_ani_name_label("Galloping", "Galloping");
        set_ani_name_label("Galloping Left", "Galloping Left");
        set_ani_name_label("Galloping Right", "Galloping Right");
        set_ani_name_label("Galloping Jump", "Galloping Jump");
        set_ani_name_label("Galloping Stop", "Galloping Stop");
        set_ani_name_label("Sprinting", "Sprinting");
        set_ani_name_label("Sprinting Left", "Sprinting Left");
        set_ani_name_label("Sprinting Right", "Sprinting Right");
        set_ani_name_label("Sprinting Jump", "Sprinting Jump");
        set_ani_name_label("Falling Recover", "Falling Recover");
        set_ani_name_label("Swimming", "Swimming");
        set_ani_name_label("WalkingDown", "Walking Downhill");
        set_ani_name_label("Idle Decline", "Standing Incline");
        set_ani_name_label("WalkingUp", "Walking Uphill");
        set_ani_name_label("Idle Incline", "Standing Decline");
        set_ani_name_label("WalkBack", "Walking Backwards");
        set_ani_name_label("Idle01", "Standing");
        set_ani_name_label("Idle02 HeadShake", "Stand Head Shake");
        set_ani_name_label("Idle03 Look", "Stand Look Around");
        set_ani_name_label("Idle04 Step", "Stand Stamp");
        set_ani_name_label("Neigh", "Rearing Neigh");
        set_ani_name_label("Sleep Enter", "Go to Sleep");
        set_ani_name_label("Sleep Idle", "Sleeping");
        set_ani_name_label("Eating", "Eating");
        set_ani_name_label("Attack Back Legs", "Back Legs Buck");
        set_ani_name_label("Attack Back Leg", "Back Leg Kick");
        set_ani_name_label("Attack Front Legs", "Front Leg Attack");
        set_ani_name_label("Death", "Death");

        // After the 38 calls c is 38, so every label from lbl_anim_38 onward is switched off.
        ModelCard.disable_the_rest_of_buttons_starting_with(c);
    }

    /// <summary>
    /// Stores the clip name at slot c and shows the label on the button lbl_anim_c, so the nth call
    /// binds the nth button to the nth clip. The code name must match the clip name, while the
    /// label is only display text; "Idle Decline" is labelled "Standing Incline" as it stands.
    /// </summary>
    private void set_ani_name_label(string code_name, string label_name)
    {
        ModelCard.animation_name[c] = code_name;
        // GameObject.Find returns only active objects, so a missing or inactive lbl_anim_ button
        // throws here.
        GameObject.Find("lbl_anim_" + c).GetComponent<Text>().text = label_name;
        c++;
    }

    /// <summary>
    /// Fills slot b of seven parallel ModelCard arrays, so a bone's name, collider and axes always
    /// share one index. The collider name is derived by appending "Collider", so "Horsi_ Pelvis"
    /// looks for "Horsi_ PelvisCollider". Axis values are 0 for X, 1 for Y, 2 for Z, and a lever
    /// axis of -1 means the part has no lever.
    /// </summary>
    private void set_body_part_info(string code_name, string label_name, int aligned_axis, int horizontal_axis,
    int rolling_axis, int lever_axis)
    {
        ModelCard.body_part_name[b] = label_name;
        ModelCard.body_bones[b] = code_name;
        ModelCard.body_colliders[b] = code_name + "Collider";
        ModelCard.body_part_adjusting_axis[b] = aligned_axis;
        ModelCard.body_part_default_rotation_axis[b] = horizontal_axis;
        ModelCard.body_part_rolling_axis[b] = rolling_axis;
        ModelCard.body_part_lever_axis[b] = lever_axis;
        b++;
    }

    public void set_body_part_names_and_order_of_animset_horse()
    {
        // The bone count must equal the 28 set_body_part_info calls below, since each call writes
        // index b and then increments it.
        ModelCard.number_of_bones(28);
        // Index 1 is the second call below, "Horsi_ Spine1" labelled "Back".
        ModelCard.body_origin_index = 1;
        // Reset for the same reason as c: b is a field and this runs again on every model load.
        b = 0;
        //                      code name           label name          (Axis the body part tends to be up and down on.)
        //                      Draw Joint Label.   Draw Bone label."   (0 if structured along the X axis when imported into Unity, 1 along the Y axis, and 2 along the Z axis."
        //                                                              (Axis of the body parts (1:up/down, 0:left/right, 2:roll))
        //                                                              (Axis the body part lever is on. -1 if no lever exists for that part."
        set_body_part_info("Horsi_ Pelvis", "Pelvis", 1, 2, 0, -1);
        set_body_part_info("Horsi_ Spine1", "Back", 0, 2, 1, -1);
        set_body_part_info("Horsi_ Spine2", "Shoulder Girdle", 1, 2, 0, -1);
        set_body_part_info("Horsi_ Neck1", "Neck", 1, 2, 0, -1);
        set_body_part_info("Horsi_ Head", "Head", 1, 2, 0, -1);
        set_body_part_info("Horsi_Ear L", "Left Ear", 0, 2, 1, -1);
        set_body_part_info("Horsi_Ear R", "Right Ear", 0, 2, 1, -1);
        // The jaw is the only head part with a lever axis, here Z.
        set_body_part_info("Horsi_Jaw", "Jaw", 0, 2, 1, 2);
        // The shoulders use Y as their default rotation axis and Z for roll, unlike the other limb
        // bones.
        set_body_part_info("Horsi_ L Clavicle", "Left Shoulder", 0, 1, 2, -1);
        set_body_part_info("Horsi_ L UpperArm", "Left Elbow", 0, 2, 1, -1);
        set_body_part_info("Horsi_ L Forearm", "Left Knee", 0, 2, 1, 2);
        // This front hoof and the back hoof "Horsi_ L Foot" both carry the label "Left Foot" but
        // are separate bones with their own indexes.
        set_body_part_info("Horsi_ L Hand", "Left Foot", 0, 2, 1, 2);
        set_body_part_info("Horsi_ R Clavicle", "Right Shoulder", 0, 1, 2, -1);
        set_body_part_info("Horsi_ R UpperArm", "Right Elbow", 0, 2, 1, -1);
        set_body_part_info("Horsi_ R Forearm", "Right Knee", 0, 2, 1, 2);
        set_body_part_info("Horsi_ R Hand", "Right Foot", 0, 2, 1, 2);
        set_body_part_info("Horsi_ L Thigh", "Left Hip", 0, 2, 1, -1);
        set_body_part_info("Horsi_ L Calf", "Left Stifle", 0, 2, 1, -1);
        set_body_part_info("Horsi_ L HorseLink", "Left Hock", 0, 2, 1, 2);
        set_body_part_info("Horsi_ L Foot", "Left Foot", 1, 2, 0, 2);
        set_body_part_info("Horsi_ R Thigh", "Right Hip", 0, 2, 1, -1);
        set_body_part_info("Horsi_ R Calf", "Right Stifle", 0, 2, 1, -1);
        set_body_part_info("Horsi_ R HorseLink", "Right Hock", 0, 2, 1, 2);
        set_body_part_info("Horsi_ R Foot", "Right Foot", 1, 2, 0, 2);
        set_body_part_info("Horsi_ Tail", "Tail", 0, 2, 1, -1);
        set_body_part_info("Horsi_ Tail1", "Tail 1", 0, 2, 1, -1);
        set_body_part_info("Horsi_ Tail2", "Tail 2", 0, 2, 1, -1);
        set_body_part_info("Horsi_ Tail3", "Tail 3", 0, 2, 1, -1);
    }
}
