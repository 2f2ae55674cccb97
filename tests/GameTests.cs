/*
 * Runs the menu and Level1 through the real scripts on the scenes Host builds. Every test starts
 * from a fresh run with the horse menu woken, since xUnit makes a new GameTests for each test.
 * Taps go through btnClickEvent into ModelSelect and A_Game_Loop, and the tests read colors,
 * labels and ModelCard's statics. The assembly attribute below also makes CardTests and
 * PurchaseTests run one at a time.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// The scripts keep their state in statics: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The main menu, choosing a model, Start, Level1 and picking a body part, through
/// A_Game_Loop, btnClickEvent and ModelSelect on the example's scenes.
/// </summary>
public class GameTests {

	public GameTests () {
		// The fresh run also clears Host's behaviour lists, so the woken and started sets hold
		// nothing from the previous test.
		Host.new_run(false);
		Host.build_menu();
		Host.wake_and_start();
	}

	static Color color_of (string name) {
		// Throws if no active object has this name.
		return GameObject.Find(name).GetComponent<Image>().color;
	}

	[Fact]
	public void main_menu_shows_the_horse_card_locked () {
		// The horse card on Model_info has filled these during A_Game_Loop.Start, before any tap.
		Assert.Equal("Horse Mannequin", ModelCard.app_title);
		Assert.Equal("http://www.bridaTix.com/", ModelCard.app_website);
		Assert.Equal("Choose a Horse!", ModelCard.choose_model_screen_title);
		Assert.Equal(new[] { "Arabian", "Thoroughbred", "Clydesdale" }, new[] { Host.text("lbl_modeloption_0"), Host.text("lbl_modeloption_1"), Host.text("lbl_modeloption_2") });
		// Three of the model buttons are active, one for each horse label.
		Assert.Equal(3, Host.count_active("btn_modeloption_", ModelCard.number_of_model_select_buttons));
		Assert.False(ModelCard.user_bought_full_version);
	}

	[Fact]
	public void tapping_a_model_highlights_and_records_it () {
		Host.tap_model(1);
		Assert.Equal(ModelCard.button_modelselect_selected_color, color_of("btn_modeloption_1"));
		Assert.Equal(1, A_Game_Loop.persistant.selected_model_id);
	}

	[Fact]
	public void a_second_tap_clears_the_highlight_and_a_third_sets_it_again () {
		Host.tap_model(1);
		// The second tap finds the flag set, so ModelSelect clears the highlight and OnClick
		// leaves it cleared.
		Host.tap_model(1);
		Assert.Equal(Color.white, color_of("btn_modeloption_1"));
		// OnClick only ever sets the flag to true, so this re-highlight shows that the second
		// tap's ChangeSelectedModelIndex call reset it.
		Host.tap_model(1);
		Assert.Equal(ModelCard.button_modelselect_selected_color, color_of("btn_modeloption_1"));
	}

	[Fact]
	public void tapping_another_model_clears_the_first () {
		Host.tap_model(0);
		Host.tap_model(2);
		Assert.Equal(Color.white, color_of("btn_modeloption_0"));
		Assert.Equal(ModelCard.button_modelselect_selected_color, color_of("btn_modeloption_2"));
		Assert.Equal(2, A_Game_Loop.persistant.selected_model_id);
	}

	[Fact]
	public void start_builds_the_save_state_and_loads_level1 () {
		// Both panels are taken before the scene change, because Find cannot return objects the
		// unload drops.
		GameObject menu = GameObject.Find("pnl_Select_Model");
		GameObject loading = GameObject.Find("pnl_loading");
		Host.tap_model(1);
		menu.GetComponent<ModelSelect>().StartNewScene();

		Assert.Equal(1, Game.current.model.model_id);
		Assert.NotNull(Game.current.cam);
		Assert.NotNull(Game.current.light_3);
		Assert.Equal(Vector3.zero, menu.transform.localScale);
		Assert.Equal(new Vector3(1, 1, 1), loading.transform.localScale);
		Assert.Equal("Level1", SceneManager.GetActiveScene().name);
		// The menu panel was not kept, so the unload removed it; the kept Model_info is still
		// found.
		Assert.Null(GameObject.Find("pnl_Select_Model"));
		Assert.True(GameObject.Find("Model_info"));
		// No frame has run yet, so A_Game_Loop.Update has not loaded the model.
		Assert.False(A_Game_Loop.persistant.player_loaded);
	}

	[Fact]
	public void level1_loads_the_chosen_model_locked () {
		Host.tap_model(0);
		Host.start_level1();

		Assert.True(A_Game_Loop.persistant.player_loaded);
		Assert.Equal("Arabian", ModelCard.model_name);
		Assert.Equal(28, Game.current.model.number_of_bones);
		Assert.Equal("Skin", Host.text("lbl_skin_option_1"));
		Assert.Equal("Hair", Host.text("lbl_skin_option_2"));
		Assert.Equal("Walking", Host.text("lbl_anim_0"));
		Assert.Equal("Standing", Host.text("lbl_anim_26"));
		// Animations 38 buttons are shown and 36 of them are locked, which leaves two free without
		// a purchase.
		Assert.Equal(38, Host.count_active("btn_anim_", ModelCard.number_of_animation_buttons_total));
		Assert.Equal(36, Host.count_locked_animations());
		Assert.Equal(8, Host.count_active("btn_skin_option_1_select_", ModelCard.number_of_skin_option_1_buttons_total));
		Assert.Equal("Materials_Models/Thumbs/img_thumb_horse2_7", GameObject.Find("spr_skin_1_select_7").GetComponent<Image>().overrideSprite.name);
		Assert.False(GameObject.Find("img_skin_lock_1_0").GetComponent<Image>().enabled);
		Assert.True(GameObject.Find("img_skin_lock_1_1").GetComponent<Image>().enabled);
		Assert.Equal(0, Host.count_active("btn_skin_option_3_select_", ModelCard.number_of_skin_option_3_buttons_total));
		Assert.Equal("Platforms/Thumbs/thumb_floor_roots", GameObject.Find("spr_platform_select_7").GetComponent<Image>().overrideSprite.name);
		// Platform buttons 1 to 7 have thumbnails, while a button 8 is either missing or inactive.
		Assert.Null(GameObject.Find("btn_platform_select_8"));
		// Host places obj_bg_location_i at x = i, so this shows that background button 5 is moved
		// onto location 5 at (5, 0, 0).
		Assert.Equal(GameObject.Find("obj_bg_location_5").transform.position, GameObject.Find("btn_background_sprite_5").transform.position);
		Assert.Equal(3, Host.count_active("btn_background_skybox_", ModelCard.number_of_background_skybox_buttons_total));
		Assert.Equal("/bridaTix", Host.text("txt_appfolder"));
	}

	[Fact]
	public void a_collider_picks_its_bone_and_an_unknown_one_bone_0 () {
		Host.tap_model(2);
		Host.start_level1();
		// The collider name maps to its bone, and the name without the Collider suffix falls back
		// to bone 0.
		Assert.Equal(4, ModelCard.get_selected_body_part("Horsi_ HeadCollider"));
		Assert.Equal(0, ModelCard.get_selected_body_part("Horsi_ Head"));
	}

	[Fact]
	public void a_model_id_the_card_does_not_know_gets_the_default_values () {
		// Level1 is built without a scene change or a frame, so the card is loaded only by the
		// direct call below.
		Host.build_level1();
		// The horse menu has ids 0 to 2; id 3 gets the card's default values, which are compared
		// as plain numbers here.
		ModelCard.load_model_card_information(3);
		Assert.Equal("New Model", ModelCard.model_name);
		Assert.Equal(23, ModelCard.default_background);
		Assert.Equal(3, ModelCard.default_skin_option_3);
		Assert.Equal("Skin", Host.text("lbl_skin_option_1"));
	}
}
