using UnityEngine;

/// <summary>
/// The program's start and loop. One instance is kept across scenes: it loads the main menu, and
/// once a new game has started, the chosen model in Level1.
/// </summary>
public class A_Game_Loop : MonoBehaviour {

	public static A_Game_Loop persistant;

	public float 		animation_frame;
	public int 			animation_current_clip;
	public int 			selected_model_id;
	public float 		information_notification_time;
	public bool 		player_loaded = false;

	/// <summary>
	/// -1 means no state has been set yet, as ModelSelect uses -1 for no model.
	/// </summary>
	int 				current_game_state = -1;

	void Awake () {
		if (!persistant) {
			persistant = this;
		}
		else {
			Destroy(this.gameObject);
		}
		DontDestroyOnLoad(this.gameObject);
	}

	void Start () {
		ModelCard.load_main_menu_information ();
	}

	void Update () {
		if (current_game_state == (int)StateOfGame.Start && !player_loaded) {
			ModelCard.load_model_card_information (Game.current.model.model_id);
			ModelCard.load_button_names_and_animations (Game.current.model.model_id);
			player_loaded = true;
		}
	}

	public void ChangeCurrentGameState (int state) {
		current_game_state = state;
	}

	public void open_in_app_purchase_menu () {
		GameObject.Find("pnl_purchase_menu").transform.localScale = new Vector3 (1, 1, 1);
	}
}
