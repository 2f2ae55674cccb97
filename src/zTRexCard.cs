using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds one dinosaur's setup. Each call to a method below writes into ModelCard's static fields,
/// so the last card to run decides what the app shows.
/// </summary>
public class zTRexCard : MonoBehaviour {
	//
	//
	// Class Objects
	//
	//
	public static zTRexCard persistant;			// A_Object 		(A.multi single instance script)


	//
	//
	// Private Variables
	//
	//
	private int c;
	private int b;

	// - OTHER STUFF - //
	public const string	 iap_full_version = "com.apps3dmannequins.trexmannequin.fullversion";
	
	
	
	
	//
	//
	// Run - Time Methods
	//
	//
	void Awake () {
		//////    KEEP ME    //////
		//////    KEEP ME    ///////
		if( !persistant ){				/// This first one will run the first the Game loads (if none exist)
			// The first instance to wake becomes the shared persistant reference. Later copies
			// destroy their own GameObject, so only one card is used.
			persistant = this;
		}else{							/// Every level we load it destroys so we stay alive
			Destroy( this.gameObject );
		}
		// This keeps the object alive across scene loads, so persistant still points at a live
		// card after a level change.
		DontDestroyOnLoad( this.gameObject );
		//////    KEEP ME    //////
		//////    KEEP ME    ///////
	}
	
	
	void Start () {
		
	}
	
	
	void Update (){
		
	}




	//
	//
	// Load - Mod Data Methods
	//
	//

	public void get_main_menu_info() {

		//////////////////////////    FILL IN MAIN MENU INFO BELOW    //////////////////////////

		// Platform Type
		ModelCard.platform_type			= Card_Platform_Interface.android;				// This adjusts the model camera settings (including plays)

		// Brand Name
		ModelCard.brand_name			= Card_Brand_Interface.actiontoys;					// This loads colors and layouts on the main menu

		// In App Purchase Status
		ModelCard.contains_in_app_purchases = true;					// This sets whether upgrades are available



		// App Title
		if( ModelCard.brand_name == Card_Brand_Interface.pdcrafts ){
			// brand_name is set to actiontoys just above, so as written only the actiontoys
			// branches assign the title and description. The pdcrafts text is used only if that
			// brand line changes.
			ModelCard.app_title				= "Draw T-Rex 3D"; 							// Text line 1 PACK:
		} 
		if( ModelCard.brand_name == Card_Brand_Interface.actiontoys ){
			ModelCard.app_title				= "T-Rex Mannequin";
		}
	
		// App Description
		if( ModelCard.brand_name == Card_Brand_Interface.pdcrafts ){
			ModelCard.app_description		= "Draw 3D T-Rex in any Pose!"; 			// Text line 2 PACK:
		}
		if( ModelCard.brand_name == Card_Brand_Interface.actiontoys ){
			ModelCard.app_description		= "Poseable 3D T-Rex for Drawing.";
		}
	
		// Number of Models in Pack
		ModelCard.number_of_models		    = 1;

		// Text on Choose Model Screen
		ModelCard.choose_model_screen_title	= "Choose a T-Rex!";
   	}
	
	/// <summary>
	/// Only model_id 0 has its own data. Any other id falls back to ModelCard's defaults and gets
	/// no T-Rex bone list.
	/// </summary>
	public void load_model_default_info( int model_id ){				// For each selectable model do this stuff
	
		if( model_id == 0 ){
		
			
			/////////////////////////////////////      SET MODEL DEFAULT INFO        ///////////////////////////////////////
			
			// Model Name
			ModelCard.model_name			= "T-Rex";				// Model name when saving screenshots


			// Location & Rotation
			ModelCard.starting_position			= new Vector3( 0.0f, 0.0f, 0.0f );
			// This turns the model half a turn (-180 degrees) about the vertical Y axis.
			ModelCard.starting_rotation			= Quaternion.Euler( new Vector3( 0f, -180f, 0f ) );

			// Camera Location & Rotation;
			ModelCard.default_camera_position	= new Vector3( -3.32f, 1.61f, -6.000f);
  			ModelCard.default_camera_rotation 	= Quaternion.Euler( new Vector3( 5.06f, 30.76f, 0f ) );
	    	ModelCard.default_camera_fov		= 21.06f;
			

			// Skins
			ModelCard.uses_skin_option_1							= true;
			// The default skin must match an entry that load_skin_options_of_trex fills, or the
			// default has no material behind it.
			ModelCard.default_skin_option_1							= skin_option_1.mountain_dragon;
			ModelCard.skin_option_1_bodypart_name					= new string[ 1 ];
			// This array has one entry, matching the single row (first dimension 1) of
			// skin_option_1_materials.
			ModelCard.skin_option_1_bodypart_name[ 0 ]				= "MOUNTAIN_DRAGON";

			ModelCard.uses_skin_option_2							= false;				// NOT ENABLED - FOR FUTURE UPDATES
			ModelCard.uses_skin_option_3							= false;

			// Additional Options & Defaults
			ModelCard.uses_platform_options						= true;
			// dirt and spotlight must be among the names registered in
			// load_background_and_platform_options_of_dinosaurs.
			ModelCard.default_platform							= platform_options.dirt;
			ModelCard.default_background						= background_options.spotlight;
			ModelCard.default_light_0_intensity					= 1.0f;
			ModelCard.default_light_1_intensity					= 0.5f;
			ModelCard.default_light_2_intensity					= 0.0f;
			ModelCard.default_light_3_intensity					= 0.0f;



			// SET BODY PART NAMES
			set_body_part_names_and_order_of_trex();	//////////////     BODYPARTORDER    //////////////////
			
			/////////////////////////////////////      END         ///////////////////////////////////////
			
		}else{
			ModelCard.load_default_values();			// NON-DEFAULT MODELS
		}
		
	}
	
	/// <summary>
	/// For any model_id other than 0 this does nothing, so buttons, skins and backgrounds keep
	/// whatever values were set earlier.
	/// </summary>
	public void load_animations_skins_backgrounds_and_labels( int model_id ){
		

		if( model_id == 0 ){
	
			/////////////////////////////////////      MAP BUTTONS        ///////////////////////////////////////
			load_button_names_and_animations_of_trex();

			load_skin_options_of_trex();

			load_background_and_platform_options_of_dinosaurs();
		
			/////////////////////////////////////     END             ///////////////////////////////////////
		}
			
	}


	/// <summary>
	/// Each column of row 0 is one skin choice, 0 to 7. Adding a skin means widening the array's
	/// second dimension and adding a matching thumbnail under the same icon prefix.
	/// </summary>
	public static void load_skin_options_of_trex() {
		// Skin Named Lists and Icons

		ModelCard.skin_option_1_materials						= new string[ 1, 8 ];
		ModelCard.skin_option_1_materials[ 0, 0 ] 				= "Materials_Models/M_T_Rex_lr_default";
		ModelCard.skin_option_1_materials[ 0, 1 ]				= "Materials_Models/M_T_Rex_lr_gold";
		ModelCard.skin_option_1_materials[ 0, 2 ] 				= "Materials_Models/M_T_Rex_lr_green";
		ModelCard.skin_option_1_materials[ 0, 3 ] 				= "Materials_Models/M_T_Rex_lr_yellow";
		ModelCard.skin_option_1_materials[ 0, 4 ] 				= "Materials_Models/M_T_Rex_lr_red";
		ModelCard.skin_option_1_materials[ 0, 5 ] 				= "Materials_Models/M_T_Rex_lr_purple";
		ModelCard.skin_option_1_materials[ 0, 6 ] 				= "Materials_Models/M_T_Rex_lr_blackandwhite";
		ModelCard.skin_option_1_materials[ 0, 7 ] 				= "Materials_Models/M_T_Rex_lr_silhouette";

		
		// The thumbnails are looked up by this prefix, so their count should match the 8 materials
		// above.
		ModelCard.load_skin_1_thumbs( "icon_mountain_dragon_" );	


		// Remove Inactive Skin Buttons
   		ModelCard.disable_all_skin_buttons_we_dont_need();

	}

	/// <summary>
	/// Each begin call gets the number of entries that follow before its end call: 7 platforms, 5
	/// sprites and 4 skyboxes. Changing a list means changing that count as well.
	/// </summary>
	public static void load_background_and_platform_options_of_dinosaurs(){
		//Platform Materials
		ModelCard.set_platform_begin( 7 );					// Total Number of Platform Options
		
		ModelCard.set_platform( "grass" );
		ModelCard.set_platform( "dirt" );
		ModelCard.set_platform( "hardwood" );
		ModelCard.set_platform( "tile" );
		ModelCard.set_platform( "crackedearth" );
		ModelCard.set_platform( "stonyground" );
		ModelCard.set_platform( "roots" );
		
		ModelCard.set_platform_end();
		
		
		// Background Materials		
		ModelCard.set_background_sprite_begin( 5 );					// Total Number of Background Options
		// PRIMARY

		ModelCard.set_background_image( "cloudysky" );		// New Background Collections
		// Registration order sets each background's position in the list.
		ModelCard.set_background_image( "space" );
 		ModelCard.set_background_image( "spotlight" );		
		ModelCard.set_background_image( "pfeiss" );
		ModelCard.set_background_image( "redwoods" );

		ModelCard.set_background_sprite_end();

		// There are four skybox entries below, matching the count of 4.
		ModelCard.set_background_skybox_begin( 4 ); 				
		// PRIMARY = 4
		ModelCard.set_background_skybox( "basic_blue" );		// Blue Sky
		ModelCard.set_background_skybox( "basic_grass" );		// Grassland
		ModelCard.set_background_skybox( "basic_sand" );		// Desert
		ModelCard.set_background_skybox( "muirwood" );				// Forest

		ModelCard.set_background_skybox_end();
	}



	void load_button_names_and_animations_of_trex() {

		// The array size and number_of_clips must both equal the number of set_ani_name_label
		// calls below, which is 23. One call more than the size throws IndexOutOfRangeException.
		ModelCard.animation_name = new string[ 23 ];
		ModelCard.number_of_clips				= 23;		// BUTTONS


		// POSE LIST - DON'T CHANGE CODE NAMES (except platform choice) CAN CHANGE NAMES UNDER LABEL NAMES
		A_Game_Loop.persistant.animation_frame = .031f;		// Default Camera Refresh Rate 
		// Playback starts from clip 0, which is the first entry registered below ("Idle").
		A_Game_Loop.persistant.animation_current_clip = 0;
		
		// c is both the slot index and the label suffix, so it must start at 0 for buttons
		// lbl_anim_0 onward to line up.
		c = 0;
		
		// Call order decides which button plays which clip. The first string must match a clip
		// name, and only the second string is shown to the user.
		set_ani_name_label( "Idle", 			"Stand" );				// DO NOT Change This ANIMATION NAME
		set_ani_name_label( "Walk", 			"Walk" );				// DO NOT Change This ANIMATION NAME
		set_ani_name_label( "Run", 			"Run" );				// DO NOT Change This ANIMATION NAME
		set_ani_name_label( "IdleRoar", 		"Roar" );				// DO NOT Change This ANIMATION NAME
		set_ani_name_label( "LongRoar", 		"Long Roar" );			// DO NOT Change This ANIMATION NAME
		set_ani_name_label( "AttackA", 		"Attack 1" );				// DO NOT Change This ANIMATION NAME
		set_ani_name_label( "AttackB", 		"Attack 2" );		// DO NOT Change This ANIMATION NAME
		set_ani_name_label( "Eat", 			"Eat" );				// DO NOT Change This ANIMATION NAME
		set_ani_name_label( "WalkArchL",		"Walk Left" );			// DO NOT Change This ANIMATION NAME
		set_ani_name_label( "WalkArchR",		"Walk Right" );			// DO NOT Change This ANIMATION NAME
		set_ani_name_label( "RunArchL",		"Run Left" );		// DO NOT Change This ANIMATION NAME
		set_ani_name_label( "RunArchR",		"Run Right" );		// DO NOT Change This ANIMATION NAME
		set_ani_name_label( "Turn90L",		"Turn Left" );		// DO NOT Change This ANIMATION NAME
		set_ani_name_label( "Turn90R",		"Turn Right" );		// DO NOT Change This ANIMATION NAME
		set_ani_name_label( "180L",			"Turn Left 2" );		// DO NOT Change This ANIMATION NAME
		set_ani_name_label( "180R",			"Turn Right 2" );			// DO NOT Change This ANIMATION NAME
		set_ani_name_label( "LookLeft",		"Look Left" );			// DO NOT Change This ANIMATION NAME
		set_ani_name_label( "LookRight",		"Look Right" );			// DO NOT Change This ANIMATION NAME
		set_ani_name_label( "LookUp",			"Look Up" );		// DO NOT Change This ANIMATION NAME
		set_ani_name_label( "LookDown",		"Look Down" );		// DO NOT Change This ANIMATION NAME
		set_ani_name_label( "HitA",			"Get Hit A" );		// DO NOT Change This ANIMATION NAME
		set_ani_name_label( "HitB", 			"Get Hit B" );		// DO NOT Change This ANIMATION NAME
		set_ani_name_label( "DeathA", 		"Death" );		// DO NOT Change This ANIMATION NAME
		
		
		
	
  
		// Remove Inactive Animation Buttons
   		ModelCard.disable_the_rest_of_buttons_starting_with( c );

	}

	/// <summary>
	/// This writes slot c and sets the label of the scene object named "lbl_anim_" + c, for example
	/// "lbl_anim_4" for the fifth call. GameObject.Find returns null when no such object exists,
	/// and GetComponent on it then throws.
	/// </summary>
	void set_ani_name_label( string code_name, string label_name ) {
		ModelCard.animation_name[ c ] = code_name;
		
		GameObject.Find( "lbl_anim_" + c ).GetComponent<Text>().text = label_name;
		c++;
	}

	/// <summary>
	/// This fills slot b of every per-bone array and then advances b, so call order fixes each
	/// bone's index. The collider name is the bone name plus "Collider", for example "B_TRex_Jaw_C"
	/// becomes "B_TRex_Jaw_CCollider".
	/// </summary>
	void set_body_part_info( string code_name, string label_name, int aligned_axis, int horizontal_axis, 
		int rolling_axis, int lever_axis
	) {

		ModelCard.body_part_name[ b ]	= label_name;
		ModelCard.body_bones[ b ]		= code_name;
		ModelCard.body_colliders[ b ]	= code_name + "Collider";

		ModelCard.body_part_adjusting_axis[ b ]		= aligned_axis;
		ModelCard.body_part_default_rotation_axis[ b ]	= horizontal_axis;
		ModelCard.body_part_rolling_axis[ b ]			= rolling_axis;
		ModelCard.body_part_lever_axis[ b ]			= lever_axis;


		// If there are more calls than the arrays hold, this index runs past their size (56 here).
		b++;
	}
	
	void set_body_part_names_and_order_of_trex() {

		// IF YOU RENAME THE BONES THE MODEL WILL BREAK, YOU CAN CHANGE THEIR ORDER AND NAMES AND HOW THEY ROTATE

		Game.current.model.number_of_bones		= 56;		// Change this so it knows how many bones you have (including 0/blank ones) as this is a fixed list
		
		// These sizes must match number_of_bones and the 56 set_body_part_info calls below.
		ModelCard.body_part_name						= new string[ 56 ];
		ModelCard.body_colliders						= new string[ 56 ];
	
		ModelCard.body_bones							= new string[ 56 ];
		
		ModelCard.body_part_adjusting_axis				= new int[ 56 ];
		ModelCard.body_part_default_rotation_axis		= new int[ 56 ];
		ModelCard.body_part_rolling_axis				= new int[ 56 ];
		ModelCard.body_part_lever_axis					= new int[ 56 ];
		
		// Index 3 is the fourth registered bone, "Mid Back". If bones are reordered above it, this
		// value must change with them.
		ModelCard.body_origin_index					= 3;
		
		b = 0;
	
		// The first string must match a bone name in the rig. The label is free text. Only the
		// jaw, elbows, knuckles, fingers and toes pass a lever axis other than -1.
		set_body_part_info( "H_TRex_Spine_Root_C", 	"Pelvis", 1, 0, 2, -1 );
		set_body_part_info( "B_TRex_Spine_00", 		"Hips", 1, 2, 0, -1 );
		set_body_part_info( "B_TRex_Spine_01", 		"Lower Back", 1, 2, 0, -1 );
		set_body_part_info( "B_TRex_Spine_02", 		"Mid Back", 1, 2, 0, -1 );
		set_body_part_info( "B_TRex_Spine_03", 		"Neck 1", 1, 2, 0, -1 );
		set_body_part_info( "B_TRex_Spine_04", 		"Neck 2", 1, 2, 0, -1 );
		set_body_part_info( "B_TRex_Spine_05", 		"Neck 3", 1, 2, 0, -1 );
		set_body_part_info( "B_TRex_Head_C", 			"Head", 0, 2, 1, -1 );
		set_body_part_info( "B_TRex_Jaw_C", 			"Jaw", 0, 2, 1, 2 );
		set_body_part_info( "B_TRex_Tongue_01_C", 	"Tongue Back", 0, 2, 1, -1 );
		set_body_part_info( "B_TRex_Tongue_02_C", 	"Tongue Mid", 0, 2, 1, -1 );
		set_body_part_info( "B_TRex_Tongue_03_C", 	"Tongue Tip", 0, 2, 1, -1 );
		set_body_part_info( "B_TRex_Eye_L", 			"Left Eye", 0, 1, 2, -1 );
		set_body_part_info( "B_TRex_Eyelid_Inf_L", 	"Left Lower Eye Lid", 0, 1, 2, -1 );
		set_body_part_info( "B_TRex_Eyelid_Sup_L", 	"Left Upper Eye Lid", 0, 1, 2, -1 );
		set_body_part_info( "B_TRex_Eye_R", 			"Right Eye", 0, 1, 2, -1 );
		set_body_part_info( "B_TRex_Eyelid_Inf_R", 	"Right Lower Eye Lid", 0, 1, 2, -1 );
		set_body_part_info( "B_TRex_Eyelid_Sup_R", 	"Right Upper Eye Lid", 0, 1, 2, -1 );
		set_body_part_info( "B_TRex_Shoulder_L", 		"Left Clavicle", 0, 2, 1, -1 );
		set_body_part_info( "B_TRex_Arm_L", 			"Left Shoulder", 0, 2, 1, -1 );
		set_body_part_info( "B_TRex_ForeArm_L", 		"Left Elbow", 0, 2, 1, 2 );
		set_body_part_info( "B_TRex_Wrist_L", 		"Left Wrist", 0, 2, 1, -1 );
		set_body_part_info( "B_TRex_Hand_L", 			"Left Knuckle", 0, 2, 1, 2 );
		set_body_part_info( "B_TRex_Finger_01_L", 	"Left Finger 1", 0, 2, 1, 2 );
		set_body_part_info( "B_TRex_Finger_02_L", 	"Left Finger 2", 0, 2, 1, 2 );
		set_body_part_info( "B_TRex_Shoulder_R", 		"Right Clavicle", 0, 2, 1, -1 );
		set_body_part_info( "B_TRex_Arm_R", 			"Right Shoulder", 0, 2, 1, -1 );
		set_body_part_info( "B_TRex_ForeArm_R", 		"Right Elbow", 0, 2, 1, 2 );
		set_body_part_info( "B_TRex_Wrist_R", 		"Right Wrist", 0, 2, 1, -1 );
		set_body_part_info( "B_TRex_Hand_R", 			"Right Knuckle", 0, 2, 1, 2 );
		set_body_part_info( "B_TRex_Finger_01_R", 	"Right Finger 1", 0, 2, 1, 2 );
		set_body_part_info( "B_TRex_Finger_02_R", 	"Right Finger 2", 0, 2, 1, 2 );
		set_body_part_info( "B_TRex_Thigh_L", 		"Left Thigh", 0, 2, 1, -1 );
		set_body_part_info( "B_TRex_Calf_L", 			"Left Knee", 0, 2, 1, -1 );
		set_body_part_info( "B_TRex_Foot_L", 			"Left Heel", 0, 2, 1, -1 );
		set_body_part_info( "B_NonSkinned_Foot_L", 	"Left Toes", 0, 2, 1, -1 );
		set_body_part_info( "B_TRex_Toe_Mid_02_L", 	"Middle Toe", 0, 2, 1, 2 );
		set_body_part_info( "B_TRex_Toe_Int_01_L", 	"Right Toe", 0, 2, 1, 2 );
		set_body_part_info( "B_TRex_Toe_Int_02_L", 	"Right Toe Tip", 0, 2, 1, 2 );
		set_body_part_info( "B_TRex_Toe_Ext_01_L", 	"Left Toe", 0, 2, 1, 2 );
		set_body_part_info( "B_TRex_Toe_Ext_02_L", 	"Left Toe Tip", 0, 2, 1, 2 );
		set_body_part_info( "B_TRex_Thigh_R", 		"Right Thigh", 0, 2, 1, -1 );
		set_body_part_info( "B_TRex_Calf_R", 			"Right Knee", 0, 2, 1, -1 );
		set_body_part_info( "B_TRex_Foot_R", 			"Right Heel", 0, 2, 1, -1 );
		set_body_part_info( "B_TRex_Toe_Mid_01_R", 	"Right Toes", 0, 2, 1, 2 );
		set_body_part_info( "B_TRex_Toe_Mid_02_R", 	"Middle Toe", 0, 2, 1, 2 );
		set_body_part_info( "B_TRex_Toe_Int_01_R", 	"Left Toe", 0, 2, 1, 2 );
		set_body_part_info( "B_TRex_Toe_Int_02_R", 	"Left Toe Tip", 0, 2, 1, 2 );
		set_body_part_info( "B_TRex_Toe_Ext_01_R", 	"Right Toe", 0, 2, 1, 2 );
		set_body_part_info( "B_TRex_Toe_Ext_02_R", 	"Right Toe Tip", 0, 2, 1, 2 );
		set_body_part_info( "B_TRex_Tail_00", 		"Tail Base", 1, 2, 0, -1 );
		set_body_part_info( "B_TRex_Tail_01", 		"Tail 1", 1, 2, 0, -1 );
		set_body_part_info( "B_TRex_Tail_02", 		"Tail 2", 1, 2, 0, -1 );
		set_body_part_info( "B_TRex_Tail_03", 		"Tail 3", 1, 2, 0, -1 );
		set_body_part_info( "B_TRex_Tail_04", 		"Tail 4", 1, 2, 0, -1 );
		set_body_part_info( "B_TRex_Tail_05", 		"Tail Tip", 1, 2, 0, -1 );

	
	}
	
}
