using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The click handler on each model button btn_modeloption_N. nModelIndex is set on the object.
/// </summary>
public class btnClickEvent : MonoBehaviour {

	public int nModelIndex;
	private bool bSelected = false;

	public void SetSelectedFlag(bool bFlag)
	{
		bSelected = bFlag;
	}

	/// <summary>
	/// ModelSelect clears the old highlight first; a tap on the selected button leaves it cleared.
	/// </summary>
	public void OnClick()
	{
		bool bWasSelected = bSelected;
		GameObject.Find ("pnl_Select_Model").GetComponent<ModelSelect> ().ChangeSelectedModelIndex (nModelIndex);

		if (!bWasSelected) {
			gameObject.GetComponent<Image> ().color = ModelCard.button_modelselect_selected_color;
			SetSelectedFlag (true);
			A_Game_Loop.persistant.selected_model_id = nModelIndex;
		}
	}
}
