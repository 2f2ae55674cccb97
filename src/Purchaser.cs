using UnityEngine;

/// <summary>
/// The purchase panel, pnl_purchase_menu. No store is built: the store's callback is
/// ModelCard.user_just_bought_full_version.
/// </summary>
public class Purchaser : MonoBehaviour {

	public const string IN_APP_PURCHASE_FULL_VERSION = zHorseCard.iap_full_version;

	public void minimize_purchase_menu () {
		transform.localScale = Vector3.zero;
	}
}
