using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// This is the Triceratops counterpart of the T-Rex card. It uses the same static ModelCard fields,
/// with its own purchase id and lists.
/// </summary>
public class zTriceratopsCard : MonoBehaviour {
	
	//
	//
	// Class Objects
	//
	//
	public static zTriceratopsCard persistant;			// A_Object 		(A.multi single instance script)


	//
	//
	// Private Variables
	//
	//
	private int c;
	private int b;

	// - OTHER STUFF - //
	public const string	 iap_full_version = "com.apps3dmannequins.triceratopsmannequin.fullversion";


	//
	//
	// Run - Time Methods
	//
	//
	void Awake () {
		//////    KEEP ME    //////
		//////    KEEP ME    ///////
		if( !persistant ){				/// This first one will run the first the Game loads (if none exist)
			// The first instance to wake becomes persistant. Any later copy destroys its own
			// GameObject.
			persistant = this;
		}else{							/// Every level we load it destroys so we stay alive
			Destroy( this.gameObject );
		}
		// This keeps the surviving card loaded across scene changes.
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
			ModelCard.app_title				= "Draw Triceratops 3D"; 							// Text line 1 PACK:
		} 
		// With brand_name fixed to actiontoys above, only this title branch and the actiontoys
		// description branch take effect.
		if( ModelCard.brand_name == Card_Brand_Interface.actiontoys ){
			ModelCard.app_title				= "Triceratops Mannequin";
		}
	
		// App Description
		if( ModelCard.brand_name == Card_Brand_Interface.pdcrafts ){
			ModelCard.app_description		= "Draw a 3D Triceratops in any Pose!"; 			// Text line 2 PACK:
		}
		if( ModelCard.brand_name == Card_Brand_Interface.actiontoys ){
			ModelCard.app_description		= "Poseable 3D Triceratops for Drawing.";
		}
	
		// Number of Models in Pack
		ModelCard.number_of_models		    = 1;

		// Text on Choose Model Screen
		ModelCard.choose_model_screen_title	= "Choose a Triceratops!";     
	}
	
	
	public void load_model_default_info( int model_id ){		    		// For each selectable model do this stuff
	
		// Only model_id 0 is configured here. Other ids get ModelCard's defaults.
		if( model_id == 0 ){
		
			/////////////////////////////////////      SET MODEL DEFAULT INFO        ///////////////////////////////////////
			
			// Model Name
			ModelCard.model_name			= "Triceratops";				// Model name when saving screenshots


			// Location & Rotation
			ModelCard.starting_position			= new Vector3( 0.0f, 0.0f, 0.0f );
			// This is the same half turn about Y as the T-Rex, so both models start facing the
			// same way.
			ModelCard.starting_rotation			= Quaternion.Euler( new Vector3( 0f, -180f, 0f ) );


			// Camera Location & Rotation;
			ModelCard.default_camera_position			= new Vector3( -3.32f, 1.61f, -6.000f );
	  		// Only the camera pitch and yaw differ from the T-Rex. The position and FOV are the
	  		// same.
	  		ModelCard.default_camera_rotation 		= Quaternion.Euler( new Vector3( 6.38f, 30.9f, 0f ) );
		    ModelCard.default_camera_fov				= 21.06f;
			

			// Skins
			ModelCard.uses_skin_option_1				= true;
			ModelCard.default_skin_option_1				= skin_option_1.mountain_dragon;				// NEEDED FOR ADDITIONAL MODEL COMPATIBILITY
			ModelCard.skin_option_1_bodypart_name		= new string[ 1 ];
			// This has a single entry for the single row of skin_option_1_materials.
			ModelCard.skin_option_1_bodypart_name[ 0 ]	= "MOUNTAIN_DRAGON";

			ModelCard.uses_skin_option_2			    = false;				// NOT ENABLED - FOR FUTURE UPDATES
			ModelCard.uses_skin_option_3			    = false;

			// Additional Options & Defaults
			ModelCard.uses_platform_options						= true;
			// These defaults must name entries registered in
			// load_background_and_platform_options_of_dinosaurs.
			ModelCard.default_platform							= platform_options.dirt;
			ModelCard.default_background						= background_options.spotlight;
			ModelCard.default_light_0_intensity					= 1.0f;
			ModelCard.default_light_1_intensity					= 0.5f;
			ModelCard.default_light_2_intensity					= 0.0f;
			ModelCard.default_light_3_intensity					= 0.0f;



			// SET BODY PART NAMES
			set_body_part_names_and_order_of_triceratops();	//////////////     BODYPARTORDER    //////////////////
			
			/////////////////////////////////////      END         ///////////////////////////////////////
		}else{
			ModelCard.load_default_values();
		}
		
	}
	
	public void load_animations_skins_backgrounds_and_labels( int model_id ){
		

		// A model_id other than 0 leaves buttons and skins unchanged.
		if( model_id == 0 ){
	
			/////////////////////////////////////      MAP BUTTONS        ///////////////////////////////////////
			load_button_names_and_animations_of_triceratops();

			load_skin_options_of_triceratops();

			load_background_and_platform_options_of_dinosaurs();
		
			/////////////////////////////////////     END             ///////////////////////////////////////
		}
			
	}


	/// <summary>
	/// Nine skins are stored as columns 0 to 8. The thumbnails share the T-Rex icon prefix, so the
	/// icon count under that prefix must cover nine entries.
	/// </summary>
	public static void load_skin_options_of_triceratops() {
		// Skin Named Lists and Icons

		ModelCard.skin_option_1_materials						= new string[ 1, 9 ];
		ModelCard.skin_option_1_materials[ 0, 0 ] 				= "Materials_Models/mat_triceratops_default";
		ModelCard.skin_option_1_materials[ 0, 1 ]				= "Materials_Models/mat_triceratops_brown";
		ModelCard.skin_option_1_materials[ 0, 2 ] 				= "Materials_Models/mat_triceratops_green";
		ModelCard.skin_option_1_materials[ 0, 3 ] 				= "Materials_Models/mat_triceratops_yellow";
		ModelCard.skin_option_1_materials[ 0, 4 ] 				= "Materials_Models/mat_triceratops_red";
		ModelCard.skin_option_1_materials[ 0, 5 ] 				= "Materials_Models/mat_triceratops_blue";
		ModelCard.skin_option_1_materials[ 0, 6 ] 				= "Materials_Models/mat_triceratops_blackandwhite";
		ModelCard.skin_option_1_materials[ 0, 7 ] 				= "Materials_Models/mat_triceratops_gold";
		ModelCard.skin_option_1_materials[ 0, 8 ] 				= "Materials_Models/mat_triceratops_silhouette";

		
		ModelCard.load_skin_1_thumbs( "icon_mountain_dragon_" );	


		// Remove Inactive Skin Buttons
   		ModelCard.disable_all_skin_buttons_we_dont_need();
	}

	/// <summary>
	/// Each begin count must equal the number of entries before its end call: 7, 5 and 4.
	/// </summary>
	public static void load_background_and_platform_options_of_dinosaurs() {
	
		// HOW TO ADD PLATFORM MATERIALS
		ModelCard.set_platform_begin( 7 );					// Total Number of Platform Options
		
		// Replace these names with your unique platform material names
		ModelCard.set_platform( "grass" );
		ModelCard.set_platform( "dirt" );
		ModelCard.set_platform( "hardwood" );
		ModelCard.set_platform( "tile" );
		ModelCard.set_platform( "crackedearth" );
		ModelCard.set_platform( "stonyground" );
		ModelCard.set_platform( "roots" );
		
		ModelCard.set_platform_end();
		
		
		// HOW TO ADD BACKGROUND SPRITES	
		ModelCard.set_background_sprite_begin( 5 );					// Total Number of Background Options

		ModelCard.set_background_image( "cloudysky" );		// New Background Collections
		ModelCard.set_background_image( "space" );
 		ModelCard.set_background_image( "spotlight" );		
		ModelCard.set_background_image( "pfeiss" );
		ModelCard.set_background_image( "redwoods" );

		ModelCard.set_background_sprite_end();
		
		
		// HOW TO ADD SKYBOX TO DEFAULT PNGS
		ModelCard.set_background_skybox_begin( 4 );
		
		ModelCard.set_background_skybox( "basic_blue" );
		ModelCard.set_background_skybox( "basic_grass" );
		ModelCard.set_background_skybox( "basic_sand" );
		ModelCard.set_background_skybox( "muirwood" );
		ModelCard.set_background_skybox_end();
	}

	
	void load_button_names_and_animations_of_triceratops() {

		// The size 17 must equal the number of set_ani_name_label calls below. An 18th call would
		// throw IndexOutOfRangeException.
		ModelCard.animation_name = new string[ 17 ];
		ModelCard.number_of_clips	    = 17;		// BUTTONS
		
		
		// POSE LIST - DON'T CHANGE CODE NAMES (except platform choice) CAN CHANGE NAMES UNDER LABEL NAMES
		A_Game_Loop.persistant.animation_frame = .031f;		// Default Camera Refresh Rate 
		A_Game_Loop.persistant.animation_current_clip = 0;
		
		// MORE MODELS? YOU'LL NEED TO MOVE THIS STUFF WHERE YOU HAVE THE GAMELOOP & SELECT A MODEL - WHERE YOU FIRST LOAD THE CARD FROM DEFAULT 
		c = 0;		// THIS STARTS A COUNTER FOR THE BUTTONS SO YOU DON'T NEED A NUMBER AND CAN REORGANIZE THEM
		// DO NOT SKIP ANY NUMBERS IN A LIST, THE NUMBERS ARE THE SETTINGS THE BUTTONS TAKE
		

		// BUTTONS
		set_ani_name_label( 	"idle", 			"Stand" );				// DO NOT Change This ANIMATION NAME
		set_ani_name_label( 	"walkN", 			"Walk" );				// DO NOT Change This ANIMATION NAME
		set_ani_name_label( 	"ChargeStart", 		"Charge" );				// DO NOT Change This ANIMATION NAME
		set_ani_name_label( 	"roar", 			"Roar" );				// DO NOT Change This ANIMATION NAME
		set_ani_name_label( 	"bigRoar", 			"Long Roar" );			// DO NOT Change This ANIMATION NAME
		set_ani_name_label( 	"warning", 			"Warning" );			// DO NOT Change This ANIMATION NAME
		set_ani_name_label( 	"taunt", 			"Taunt" );				// DO NOT Change This ANIMATION NAME
		set_ani_name_label( 	"maskAttack", 		"Attack 1" );			// DO NOT Change This ANIMATION NAME
		set_ani_name_label( 	"attackLift", 		"Attack 2" );			// DO NOT Change This ANIMATION NAME
		set_ani_name_label( 	"ChargeHitFall",	"Charge Hit 1" );		// DO NOT Change This ANIMATION NAME
		set_ani_name_label( 	"ChargeStunned", 	"Charge Hit 2" );		// DO NOT Change This ANIMATION NAME
		set_ani_name_label( 	"idleBothered",		"Look Around" );		// DO NOT Change This ANIMATION NAME
		set_ani_name_label( 	"idleHeadShake",	"Head Shake" );			// DO NOT Change This ANIMATION NAME
		set_ani_name_label( 	"ChargeAbort",		"Stop Charge" );		// DO NOT Change This ANIMATION NAME
		set_ani_name_label( 	"StrafeLeft",		"Strafe Left" );		// DO NOT Change This ANIMATION NAME
		set_ani_name_label( 	"StrafeRight",		"Strafe Right" );		// DO NOT Change This ANIMATION NAME
		// This is the 17th entry, so c ends at 17 and buttons from lbl_anim_17 onward are
		// disabled.
		set_ani_name_label( 	"DieToRagdoll",		"Stumble" );			// DO NOT Change This ANIMATION NAME

		// Remove Inactive Buttons
   		ModelCard.disable_the_rest_of_buttons_starting_with( c );
	}

	/// <summary>
	/// This labels the scene object "lbl_anim_" + c. A missing object makes GameObject.Find return
	/// null, and the chained call throws.
	/// </summary>
	void set_ani_name_label( string code_name, string label_name ) {

		ModelCard.animation_name[ c ] = code_name;
		GameObject.Find( "lbl_anim_" + c ).GetComponent<Text>().text = label_name;
		c++;
	}

	/// <summary>
	/// Call order fixes each bone's index in every per-bone array. The collider name is the bone
	/// name plus "Collider", for example "jaw" becomes "jawCollider".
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


		b++;
	}
	
	void set_body_part_names_and_order_of_triceratops() { 	//  TriceratopsRIG_01
		// The count 29 must match the 29 set_body_part_info calls below.
		ModelCard.number_of_bones( 29 );	// Change this so it knows how many bones you have (including 0/blank ones) as this is a fixed list
	
		// Index 2 is the third registered bone, "Mid Back" (spine02). Reordering bones above it
		// changes which bone this points to.
		ModelCard.body_origin_index = 2;		
		
		b = 0;
		
		// Bone names must match the rig exactly, including case ("BL_LEG01" against "BL_Leg02").
		// Only the jaw, elbows and knees pass a lever axis other than -1.
		set_body_part_info( "hip", 		    "Pelvis", 1, 0, 2, -1 );
		set_body_part_info( "spine01", 		"Lower Back", 1, 0, 2, -1 );
		set_body_part_info( "spine02", 		"Mid Back", 1, 0, 2, -1 );
		set_body_part_info( "spine03", 		"Upper Back", 1, 0, 2, -1 );
		set_body_part_info( "neck", 		"Shoulder Girdle", 1, 0, 2, -1 );
		set_body_part_info( "head", 		"Head", 1, 0, 2, -1 );
		set_body_part_info( "jaw", 		    "Jaw", 2, 0, 1, 0 );
		set_body_part_info( "tongue", 	    "Tongue", 2, 0, 1, -1 );
		set_body_part_info( "FL_Leg01", 	"Left Shoulder", 1, 0, 2, -1 );
		set_body_part_info( "FL_Leg02", 	"Left Elbow", 1, 0, 2, 0 );
		set_body_part_info( "FL_foot01",	"Left Wrist", 1, 0, 2, -1 );
		set_body_part_info( "FL_foot02", 	"Left Toes", 1, 0, 2, -1 );
		set_body_part_info( "FR_Leg01", 	"Right Shoulder", 1, 0, 2, -1 );
		set_body_part_info( "FR_Leg02", 	"Right Elbow", 1, 0, 2, 0 );
		set_body_part_info( "FR_foot01",	"Right Wrist", 1, 0, 2, -1 );
		set_body_part_info( "FR_foot02", 	"Right Toes", 1, 0, 2, -1 );
		set_body_part_info( "BL_LEG01", 	"Left Thigh", 1, 0, 2, -1 );
		set_body_part_info( "BL_Leg02", 	"Left Knee", 1, 0, 2, 0 );
		set_body_part_info( "BL_foot01",	"Left Ankle", 1, 0, 2, -1 );
		set_body_part_info( "BL_foot02", 	"Left Toes", 1, 0, 2, -1 );
		set_body_part_info( "BR_leg01", 	"Right Thigh", 1, 0, 2, -1 );
		set_body_part_info( "BR_leg02", 	"Right Knee", 1, 0, 2, 0 );
		set_body_part_info( "BR_foot01",	"Right Ankle", 1, 0, 2, -1 );
		set_body_part_info( "BR_foot02", 	"Right Toes", 1, 0, 2, -1 );
		set_body_part_info( "tail01", 		"Tail Base", 1, 0, 2, -1 );
		set_body_part_info( "tail02", 		"Tail 1", 1, 0, 2, -1 );
		set_body_part_info( "tail03", 		"Tail 2", 1, 0, 2, -1 );
		set_body_part_info( "tail04", 		"Tail 3", 1, 0, 2, -1 );
		set_body_part_info( "tail05", 		"Tail Tip", 1, 0, 2, -1 );

    }
}
