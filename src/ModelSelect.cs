/*
 * Drives the model selection menu. ChangeSelectedModelIndex tracks which option button is
 * selected, with -1 meaning none, and resets the previous button's look. StartNewScene builds a
 * fresh Game.current, changes the game state, swaps the selection panel for the loading panel and
 * loads Level1.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ModelSelect : MonoBehaviour {

	private int nSelectedModel = -1;

	// Use this for initialization
	void Start () {
	
	}

	// Update is called once per frame
	void Update () {

	}

	public void SetNewModel(int nModelType)
	{
		nSelectedModel = nModelType;
	}

	public void StartNewScene()
	{
		// Builds a new save object each time. The model is created from the game loop's
		// selected_model_id, not from nSelectedModel.
		Game.current = new Game ();
		Game.current.model = new Character(A_Game_Loop.persistant.selected_model_id);
		Game.current.cam = new CameraInfo ();
		Game.current.light_0 = new SaveLight ();
		Game.current.light_1 = new SaveLight ();
		Game.current.light_2 = new SaveLight ();
		Game.current.light_3 = new SaveLight ();

		A_Game_Loop.persistant.ChangeCurrentGameState((int)StateOfGame.Start);

		// The panels are hidden and shown by scaling them to zero or one, not by deactivating
		// them.
		GameObject.Find ("pnl_Select_Model").transform.localScale = Vector3.zero;
		GameObject.Find ("pnl_loading").transform.localScale = new Vector3 (1, 1, 1);
		SceneManager.LoadScene("Level1");
	}

	public void ChangeSelectedModelIndex(int modelIndex)
	{
		if (nSelectedModel > -1) {
			GameObject.Find ("btn_modeloption_" + nSelectedModel).GetComponent<Image> ().color = Color.white;
			GameObject.Find ("btn_modeloption_" + nSelectedModel).GetComponent<btnClickEvent> ().SetSelectedFlag (false);
		}

		// Choosing the already selected index deselects it, back to -1.
		if (modelIndex == nSelectedModel) {
			nSelectedModel = -1;
		} else {
			nSelectedModel = modelIndex;
		}
	}
}
