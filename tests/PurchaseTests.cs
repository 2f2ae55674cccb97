/*
 * Checks the trial and the full version once Level1 has loaded the first horse. The constructor
 * runs for each test and starts a run with no saved PlayerPrefs. next_run then keeps PlayerPrefs
 * and reloads everything else. In the new run, the first frame's A_Game_Loop.Update restores any
 * saved purchase or used trial.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The trial and the full version, in Level1 and on the next run.
/// </summary>
public class PurchaseTests {

	public PurchaseTests () {
		Host.new_run(false);
		load_level1();
	}

	static void load_level1 () {
		Host.build_menu();
		Host.wake_and_start();
		Host.tap_model(0);
		Host.start_level1();
	}

	/// <summary>
	/// The program quits and starts again: only what PlayerPrefs saved is left.
	/// </summary>
	static void next_run () {
		Host.new_run(true);
		load_level1();
	}

	static bool interactable (string name) {
		return GameObject.Find(name).GetComponent<Button>().interactable;
	}

	[Fact]
	public void a_trial_unlocks_counts_down_and_locks_again () {
		ModelCard.activate_trial();
		// The panel is closed and every animation is unlocked for as long as the trial runs.
		Assert.Equal("5:00", Host.text("lbl_purchase_trial"));
		Assert.Equal(Vector3.zero, Host.purchase_panel_scale());
		Assert.Equal(0, Host.count_locked_animations());

		// 5:00 is 300 seconds. After a 1.5-second frame 298.5 remain, and the int cast with {1:00}
		// shows 4:58.
		Host.frame(1.5f);
		Assert.Equal("4:58", Host.text("lbl_purchase_trial"));
		// At most the trial's length in seconds is run as one-second frames; once the time reaches
		// zero, the time-up update locks the features again and opens the panel.
		Host.run_out_the_trial();

		Assert.Equal(36, Host.count_locked_animations());
		Assert.True(GameObject.Find("img_skin_lock_1_1").GetComponent<Image>().enabled);
		Assert.Equal(new Vector3(1, 1, 1), Host.purchase_panel_scale());
		Assert.Equal("Trial Times Up!", Host.text("lbl_purchase_title"));
		Assert.Equal("Used", Host.text("lbl_purchase_trial"));
		Assert.False(interactable("btn_purchase_trial"));
	}

	[Fact]
	public void buying_the_full_version_unlocks_and_saves_it () {
		ModelCard.user_just_bought_full_version();
		Assert.Equal(0, Host.count_locked_animations());
		Assert.False(GameObject.Find("img_skin_lock_1_1").GetComponent<Image>().enabled);
		Assert.Equal("Owned", Host.text("lbl_purchase_full_version"));
		Assert.Equal("All Features Unlocked!", Host.text("lbl_purchase_title"));
		Assert.False(interactable("btn_purchase_full_version"));
		// The purchase is saved to PlayerPrefs, which lets next_run restore it.
		Assert.Equal(1, PlayerPrefs.GetInt("bought_full_version"));
	}

	[Fact]
	public void a_purchase_is_restored_on_the_next_run () {
		ModelCard.user_just_bought_full_version();
		// restore_in_app_purchase reads the saved flag during the first frame and unlocks
		// everything again.
		next_run();
		Assert.True(ModelCard.user_bought_full_version);
		Assert.Equal(0, Host.count_locked_animations());
		Assert.Equal("Owned", Host.text("lbl_purchase_full_version"));
	}

	[Fact]
	public void a_trial_used_in_an_earlier_run_is_not_given_again () {
		ModelCard.activate_trial();
		// The trial is not counted down in the new run: the saved trial flag sends restore
		// straight to the time-up update.
		next_run();
		Assert.Equal("Used", Host.text("lbl_purchase_trial"));
		Assert.False(interactable("btn_purchase_trial"));
		Assert.Equal(36, Host.count_locked_animations());
		Assert.Equal(new Vector3(1, 1, 1), Host.purchase_panel_scale());
	}

	[Fact]
	public void an_owner_whose_trial_ends_keeps_everything () {
		ModelCard.user_just_bought_full_version();
		// The trial starts after the purchase, and the test expects its end to leave everything
		// unlocked and the panel closed, with the trial label still set to Used.
		ModelCard.activate_trial();
		Host.run_out_the_trial();
		Assert.Equal(0, Host.count_locked_animations());
		Assert.Equal(Vector3.zero, Host.purchase_panel_scale());
		Assert.Equal("Used", Host.text("lbl_purchase_trial"));
	}
}
