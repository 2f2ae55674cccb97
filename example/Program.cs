/*
 * Drives one session through Host and prints what each step leaves on screen or in ModelCard's
 * statics. The menu is woken before any label is read, so that A_Game_Loop.Start has filled
 * ModelCard's menu information. The tap comes before start_level1, whose StartNewScene uses the
 * recorded choice. No Host.new_run call is made, since a new process already holds every static at
 * its start value.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Runs the program as Unity would: the main menu, a tap on a model button, Start, then Level1,
/// where the trial is tapped and runs out. It never buys.
/// Arguments: [model button, default 0] [collider name].
/// </summary>
public static class Program {

	public static void Main (string[] args) {
		// int.Parse throws FormatException when the first argument is not a whole number.
		int model = args.Length > 0 ? int.Parse(args[0]) : 0;

		Host.build_menu();
		Host.wake_and_start();
		// Labels are then read for indices 0 to buttons-1; with the horse card that is three.
		int buttons = Host.count_active("btn_modeloption_", ModelCard.number_of_model_select_buttons);
		List<string> labels = new List<string>();
		for (int i = 0; i < buttons; i ++) {
			labels.Add(Host.text("lbl_modeloption_" + i));
		}
		Console.WriteLine("App title: " + ModelCard.app_title);
		Console.WriteLine("Screen title: " + ModelCard.choose_model_screen_title);
		Console.WriteLine("Models: " + string.Join(", ", labels) + " (" + buttons + " buttons active)");

		// If no active button has this index, GameObject.Find returns null and tap_model throws.
		Host.tap_model(model);
		Console.WriteLine("Selected model: " + A_Game_Loop.persistant.selected_model_id);

		Host.start_level1();
		Console.WriteLine("Scene loaded: " + SceneManager.GetActiveScene().name);
		// The single frame inside start_level1 has already run A_Game_Loop.Update, which loaded
		// the card, so the name and the bone count are set here.
		Console.WriteLine("Model: " + ModelCard.model_name + ", " + Game.current.model.number_of_bones + " bones");
		List<string> animations = new List<string>();
		for (int i = 0; i < ModelCard.animation_name.Length; i ++) {
			animations.Add(Host.text("lbl_anim_" + i));
		}
		Console.WriteLine("Animations: " + string.Join(", ", animations));
		Console.WriteLine("Locked: " + Host.count_locked_animations() + " of " + animations.Count);
		Console.WriteLine("Skins: " + Host.text("lbl_skin_option_1") + ", " + Host.text("lbl_skin_option_2") + ", " + Host.text("lbl_skin_option_3"));

		if (args.Length > 1) {
			// An unknown collider name gives bone 0, so it still prints a name.
			int bone = ModelCard.get_selected_body_part(args[1]);
			Console.WriteLine("Body part " + args[1] + ": bone " + bone + ", \"" + ModelCard.body_part_name[bone] + "\"");
		}

		ModelCard.activate_trial();
		Console.WriteLine("Trial: " + Host.text("lbl_purchase_trial") + ", purchase panel " + Host.purchase_panel_scale() + ", locked: " + Host.count_locked_animations() + " of " + animations.Count);
		// Each one-second frame takes a second off the trial in A_Game_Loop.Update, until the time
		// runs out or the trial flag clears.
		Host.run_out_the_trial();
		Console.WriteLine("Purchase title: " + Host.text("lbl_purchase_title") + ", trial: " + Host.text("lbl_purchase_trial") + ", trial button " + (GameObject.Find("btn_purchase_trial").GetComponent<Button>().interactable ? "on" : "off") + ", purchase panel " + Host.purchase_panel_scale() + ", locked: " + Host.count_locked_animations() + " of " + animations.Count);
	}
}
