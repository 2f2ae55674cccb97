/*
 * Checks each of the other animal cards on its own. A test resets the statics and wakes the horse
 * menu, then puts the card on a second Model_info object. It drives that card directly through
 * dynamic calls, then reads ModelCard's statics and the Level1 labels the card fills. xUnit builds
 * a new CardTests for every test, so the constructor's fresh run keeps one card's values from
 * reaching the next. For a card that holds several models, one test loads each id in turn on the
 * same card.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>
/// Each other card, called as ModelCard calls the horse card when it sits on
/// Model_info, fills ModelCard and Level1's labels. One model id per branch of a card.
/// </summary>
public class CardTests {

	public CardTests () {
		Host.new_run(false);
		Host.build_menu();
		Host.wake_and_start();
	}

	/// <summary>
	/// The card sits on Model_info, wakes and fills the main menu's information.
	/// </summary>
	static dynamic card<T> () where T : MonoBehaviour {
		// This object has the same name as the horse card's object, and GameObject.Find returns
		// the first match, which is the horse's. The card is therefore reached through this
		// reference and never by its name.
		T card = Host.make("Model_info", typeof(T)).GetComponent<T>();
		// Behaviours that are already woken or started are skipped, so only the new card gets its
		// Awake and Start calls.
		Host.wake_and_start();
		((dynamic)card).get_main_menu_info();
		return card;
	}

	/// <summary>
	/// Level1 is loaded for the model with a new save state, then the card fills it.
	/// </summary>
	static void load (dynamic card, int model_id) {
		// The unload drops the Level1 objects left by an earlier load. A second load of the same
		// card therefore fills a fresh set of labels, and no duplicate can shadow them in Find.
		SceneManager.LoadScene("Level1");
		Host.build_level1();
		// Only the model is set here, so the camera and the lights stay null, unlike after
		// StartNewScene; number_of_bones starts at 0 until the card fills it.
		Game.current = new Game();
		Game.current.model = new Character(model_id);
		card.load_model_default_info(model_id);
		card.load_animations_skins_backgrounds_and_labels(model_id);
	}

	/// <summary>
	/// The bone count must match both the lever-axis array and the collider array, whose last slot
	/// must be filled. The animation count must match both the names array and the number of active
	/// animation buttons, so every button past the last name is inactive.
	/// </summary>
	static void assert_loaded (string model_name, int bones, string first_animation, int animations) {
		Assert.Equal(model_name, ModelCard.model_name);
		Assert.Equal(bones, Game.current.model.number_of_bones);
		Assert.Equal(bones, ModelCard.body_part_lever_axis.Length);
		Assert.NotNull(ModelCard.body_colliders[bones - 1]);
		Assert.Equal(first_animation, Host.text("lbl_anim_0"));
		Assert.Equal(animations, ModelCard.animation_name.Length);
		Assert.NotNull(ModelCard.animation_name[animations - 1]);
		Assert.Equal(animations, Host.count_active("btn_anim_", ModelCard.number_of_animation_buttons_total));
	}

	[Fact]
	public void bear () {
		load(card<zBearCard>(), 0);
		Assert.Equal("Bear Mannequin", ModelCard.app_title);
		assert_loaded("Bear", 59, "Idle", 18);
		Assert.Equal("Fur", ModelCard.skin_option_1_label_name);
	}

	[Fact]
	public void cats () {
		// This card holds three models. Id 1 is checked only for its name and for a platform
		// material at its default platform. Id 2 gets the full check.
		dynamic cats = card<zCatCard>();
		Assert.Equal(3, ModelCard.number_of_models);
		load(cats, 1);
		Assert.Equal("Normal Cat", ModelCard.model_name);
		Assert.NotNull(ModelCard.platform_material_name[ModelCard.default_platform]);
		load(cats, 2);
		assert_loaded("Puffy Cat", 39, "Idle", 39);
		// lbl_anim_38 is the 39th label, the last one for this model.
		Assert.Equal("Sleep 3", Host.text("lbl_anim_38"));
		// The card also sets the current clip, and that clip must index into the new names array.
		Assert.Equal("B_cry", ModelCard.animation_name[A_Game_Loop.persistant.animation_current_clip]);
	}

	[Fact]
	public void eagle_loaded_twice () {
		// Loading the same id twice must give the same counts as loading it once: the arrays are
		// replaced and the labels rebuilt, not added to.
		dynamic eagle = card<zEagleCard>();
		load(eagle, 0);
		load(eagle, 0);
		Assert.Equal("Eagle Mannequin", ModelCard.app_title);
		assert_loaded("Bald Eagle", 47, "Flying", 44);
		Assert.Equal("Takeoff from Tree", Host.text("lbl_anim_43"));
	}

	[Fact]
	public void elephant () {
		load(card<zElephantCard>(), 0);
		Assert.Equal("Elephant Mannequin", ModelCard.app_title);
		assert_loaded("African Elephant", 41, "Enjoy Life", 25);
	}

	[Fact]
	public void female_bikini () {
		load(card<zFemaleBikiniCard>(), 0);
		Assert.Equal("Female Mannequin", ModelCard.app_title);
		// Differs from the plain female card only in its first animation, Cheer instead of Walk.
		assert_loaded("Female Mannequin", 57, "Cheer", 107);
		Assert.Equal("Face Expressions", Host.text("lbl_adjustable_features"));
		Assert.Equal("Surprised", Host.text("lbl_adjf_0"));
	}

	[Fact]
	public void female () {
		load(card<zFemaleCard>(), 0);
		Assert.Equal("Female Mannequin", ModelCard.app_title);
		assert_loaded("Female Mannequin", 57, "Walk", 107);
		Assert.Equal("Face Expressions", Host.text("lbl_adjustable_features"));
		Assert.Equal("Surprised", Host.text("lbl_adjf_0"));
	}

	[Fact]
	public void female_eva () {
		load(card<zFemaleEvaCard>(), 0);
		Assert.Equal("Female Mannequin", ModelCard.app_title);
		// One more bone than the other female cards, and no adjustable features.
		assert_loaded("Female Mannequin", 58, "Cheer", 107);
		Assert.False(ModelCard.uses_adjustable_features);
	}

	[Fact]
	public void male_and_female_hands () {
		dynamic hands = card<zHandCard>();
		Assert.Equal(4, ModelCard.number_of_models);
		load(hands, 0);
		// Ids 0 and 2 have the same counts; only the default skin material tells the male hand
		// from the female one.
		assert_loaded("Male Left Hand", 21, "Neutral", 14);
		Assert.Equal("Materials_Models/vr_male_default", ModelCard.skin_option_1_materials[0, 0]);
		load(hands, 2);
		assert_loaded("Female Left Hand", 21, "Neutral", 14);
		Assert.Equal("Catch", Host.text("lbl_anim_1"));
		Assert.Equal("Materials_Models/vr_female_default", ModelCard.skin_option_1_materials[0, 0]);
	}

	[Fact]
	public void hippo () {
		load(card<zHippoCard>(), 0);
		Assert.Equal("Hippopotamus Mannequin", ModelCard.app_title);
		assert_loaded("Hippo", 28, "Idle", 17);
	}

	[Fact]
	public void three_lions () {
		dynamic lions = card<zLionCard>();
		Assert.Equal(3, ModelCard.number_of_models);
		load(lions, 0);
		assert_loaded("African Lion", 35, "Walking", 33);
		load(lions, 1);
		assert_loaded("Male Lion", 30, "Idle", 14);
		load(lions, 2);
		assert_loaded("Female Lion", 35, "Walk", 13);
	}

	[Fact]
	public void t_rex () {
		load(card<zTRexCard>(), 0);
		Assert.Equal("T-Rex Mannequin", ModelCard.app_title);
		assert_loaded("T-Rex", 56, "Stand", 23);
		Assert.Equal(56, ModelCard.body_part_rolling_axis.Length);
		// Only the stored value is compared; the test does not say what that axis number means.
		Assert.Equal(2, ModelCard.body_part_lever_axis[8]);
	}

	[Fact]
	public void two_tigers () {
		dynamic tigers = card<zTigerCard>();
		Assert.Equal(2, ModelCard.number_of_models);
		load(tigers, 0);
		assert_loaded("Asian Tiger", 35, "Walking", 33);
		load(tigers, 1);
		assert_loaded("Bengal Tiger", 32, "Idle 1", 4);
	}

	[Fact]
	public void triceratops () {
		load(card<zTriceratopsCard>(), 0);
		Assert.Equal("Triceratops Mannequin", ModelCard.app_title);
		assert_loaded("Triceratops", 29, "Stand", 17);
	}
}
