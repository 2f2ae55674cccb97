using System;
using System.Collections.Generic;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.ExceptionServices;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The engine's part, which Unity does: builds the objects the menu scene and Level1 hold, wakes,
/// starts and updates the behaviours, and reads what the scene shows.
/// </summary>
public static class Host {

	static List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
	static HashSet<MonoBehaviour> woken = new HashSet<MonoBehaviour>();
	static HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();

	/// <summary>
	/// A new run of the program: every static of the game, the engine and the host goes back to
	/// its start value. With keep_player_prefs, what PlayerPrefs saved stays, as on a device.
	/// </summary>
	public static void new_run (bool keep_player_prefs) {
		foreach (Type type in typeof(ModelCard).Assembly.GetTypes()) {
			if (!(keep_player_prefs && type == typeof(PlayerPrefs))) {
				fresh_statics(type);
			}
		}
		fresh_statics(typeof(Host));
	}

	static void fresh_statics (Type type) {
		if (type.IsGenericTypeDefinition) {
			return;
		}
		foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)) {
			if (!field.IsLiteral && !field.IsInitOnly) {
				field.SetValue(null, field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null);
			}
		}
		if (type.TypeInitializer != null) {
			// Reflection runs a type initializer only once, so a call to it is emitted instead.
			DynamicMethod rerun = new DynamicMethod("rerun", null, Type.EmptyTypes, type.Module, true);
			ILGenerator il = rerun.GetILGenerator();
			il.Emit(OpCodes.Call, type.TypeInitializer);
			il.Emit(OpCodes.Ret);
			rerun.Invoke(null, null);
		}
	}

	public static GameObject make (string name, params Type[] components) {
		GameObject g = new GameObject(name);
		foreach (Type type in components) {
			if (g.AddComponent(type) is MonoBehaviour b) {
				behaviours.Add(b);
			}
		}
		return g;
	}

	public static void build_menu () {
		make("Model_info", typeof(zHorseCard));
		make("A_Game_Loop", typeof(A_Game_Loop));
		make("pnl_Select_Model", typeof(ModelSelect));
		make("pnl_loading").transform.localScale = Vector3.zero;
		for (int i = 0; i < ModelCard.number_of_model_select_buttons; i ++) {
			make("btn_modeloption_" + i, typeof(Image), typeof(LayoutElement), typeof(btnClickEvent)).GetComponent<btnClickEvent>().nModelIndex = i;
			make("img_modeloption_thumb_" + i, typeof(RectTransform), typeof(Image));
			make("lbl_modeloption_" + i, typeof(Text));
		}
	}

	public static void build_level1 () {
		make("txt_appfolder", typeof(Text));
		for (int k = 1; k <= 3; k ++) {
			make("lbl_skin_option_" + k, typeof(Text));
			for (int i = 0; i < ModelCard.number_of_skin_option_1_buttons_total; i ++) {
				make("btn_skin_option_" + k + "_select_" + i);
				make("spr_skin_" + k + "_select_" + i, typeof(Image));
				make("img_skin_lock_" + k + "_" + i, typeof(Image));
			}
		}
		for (int i = 0; i < ModelCard.number_of_animation_buttons_total; i ++) {
			make("btn_anim_" + i);
			make("lbl_anim_" + i, typeof(Text));
			make("img_anim_lock_" + i, typeof(Image));
		}
		for (int i = 0; i < ModelCard.number_of_adjustable_features_total; i ++) {
			make("btn_adjf_" + i);
			make("lbl_adjf_" + i, typeof(Text));
			make("lbl_adjf_value_" + i, typeof(Text));
			make("img_adjf_lock_" + i, typeof(Image));
		}
		make("lbl_adjustable_features", typeof(Text));
		for (int i = 1; i < ModelCard.number_of_platform_buttons_total; i ++) {
			make("btn_platform_select_" + i);
			make("spr_platform_select_" + i, typeof(Image));
		}
		for (int i = 0; i < ModelCard.number_of_background_image_buttons_total; i ++) {
			make("btn_background_sprite_" + i, typeof(RectTransform));
			make("spr_background_sprite_" + i, typeof(Image));
		}
		for (int i = 0; i < ModelCard.number_of_background_skybox_buttons_total; i ++) {
			make("btn_background_skybox_" + i, typeof(RectTransform));
			make("spr_background_skybox_" + i, typeof(Image));
		}
		for (int i = 0; i < 7; i ++) {
			make("obj_bg_location_" + i, typeof(RectTransform)).transform.position = new Vector3(i, 0, 0);
		}
		make("pnl_purchase_menu", typeof(Purchaser));
		make("btn_purchase_full_version", typeof(Button));
		make("btn_purchase_trial", typeof(Button));
		make("lbl_purchase_full_version", typeof(Text));
		make("lbl_purchase_title", typeof(Text));
		make("lbl_purchase_trial", typeof(Text));
	}

	/// <summary>
	/// Wakes, then starts, every behaviour of an active object that has not been yet, as the
	/// engine does when a scene loads.
	/// </summary>
	public static void wake_and_start () {
		foreach (MonoBehaviour b in behaviours.ToArray()) {
			if (b && b.gameObject.activeSelf && woken.Add(b)) {
				call(b, "Awake");
			}
		}
		foreach (MonoBehaviour b in behaviours.ToArray()) {
			if (b && b.enabled && b.gameObject.activeSelf && started.Add(b)) {
				call(b, "Start");
			}
		}
	}

	public static void frame (float delta_time) {
		Time.deltaTime = delta_time;
		foreach (MonoBehaviour b in behaviours.ToArray()) {
			if (b && b.enabled && b.gameObject.activeSelf) {
				call(b, "Update");
			}
		}
	}

	static void call (MonoBehaviour b, string message) {
		MethodInfo method = b.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		try {
			method?.Invoke(b, null);
		}
		catch (TargetInvocationException e) {
			ExceptionDispatchInfo.Capture(e.InnerException).Throw();
		}
	}

	public static void tap_model (int index) {
		GameObject.Find("btn_modeloption_" + index).GetComponent<btnClickEvent>().OnClick();
	}

	/// <summary>
	/// Taps Start, then loads Level1 and runs its first frame.
	/// </summary>
	public static void start_level1 () {
		GameObject.Find("pnl_Select_Model").GetComponent<ModelSelect>().StartNewScene();
		build_level1();
		wake_and_start();
		frame(1 / 60f);
	}

	/// <summary>
	/// Runs one-second frames until the trial has ended, for no longer than the trial lasts.
	/// </summary>
	public static void run_out_the_trial () {
		for (int second = 0; second <= ModelCard.in_app_purchase_trial_time_duration && ModelCard.user_activated_trial; second ++) {
			frame(1);
		}
	}

	public static string text (string name) {
		return GameObject.Find(name).GetComponent<Text>().text;
	}

	/// <summary>
	/// How many of name_0 to name_(n-1) are active.
	/// </summary>
	public static int count_active (string name, int n) {
		int found = 0;
		for (int i = 0; i < n; i ++) {
			found += GameObject.Find(name + i) ? 1 : 0;
		}
		return found;
	}

	public static Vector3 purchase_panel_scale () {
		return GameObject.Find("pnl_purchase_menu").transform.localScale;
	}

	public static int count_locked_animations () {
		int locked = 0;
		for (int i = 0; i < ModelCard.animation_name.Length; i ++) {
			locked += GameObject.Find("img_anim_lock_" + i).GetComponent<Image>().enabled ? 1 : 0;
		}
		return locked;
	}
}
