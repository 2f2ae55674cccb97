using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The program's start and loop. One instance is kept across scenes: it loads the main menu, once a
/// new game has started the chosen model in Level1, and counts a trial down.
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
			restore_in_app_purchase ();
		}

		if (ModelCard.user_activated_trial) {
			ModelCard.in_app_purchase_trial_time -= Time.deltaTime;
			if (ModelCard.in_app_purchase_trial_time <= 0) {
				ModelCard.update_in_app_purchase_when_trial_time_is_up ();
			}
			else {
				GameObject.Find("lbl_purchase_trial").GetComponent<Text>().text = string.Format("{0}:{1:00}",(int)ModelCard.in_app_purchase_trial_time/60,(int)ModelCard.in_app_purchase_trial_time%60);
			}
		}
	}

	/// <summary>
	/// What an earlier run saved: a purchase unlocks the game again, and a trial counts as used.
	/// </summary>
	void restore_in_app_purchase () {
		if (PlayerPrefs.GetInt("bought_full_version") == 1) {
			ModelCard.user_just_bought_full_version ();
		}
		else if (PlayerPrefs.GetInt("trial_activated") == 1) {
			ModelCard.update_in_app_purchase_when_trial_time_is_up ();
		}
	}

	public void ChangeCurrentGameState (int state) {
		current_game_state = state;
	}

	public void open_in_app_purchase_menu () {
		GameObject.Find("pnl_purchase_menu").transform.localScale = new Vector3 (1, 1, 1);
	}
}
