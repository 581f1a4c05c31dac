/*
 * Builds a small scene from GameObjects and hands one shared Save_score to the level chooser, the
 * camera and the AI car. args[0] is the level, args[1] the camera view, and any further arguments
 * are checkpoint numbers. Every field is assigned before any message is sent. It then sends Start,
 * one camera Update and one OnTriggerEnter per checkpoint, and prints the active levels, the skin
 * names, the camera target and the AI result.
 */
using System;
using UnityEngine;

public class Program {
	public static void Main(string[] args) {
		GameObject scene = new GameObject("Scene");
		Save_score saves = scene.AddComponent<Save_score>();
		// Needs at least two numeric arguments: a missing one throws IndexOutOfRangeException and
		// a non-number throws FormatException.
		saves.current_lvl = int.Parse(args[0]);
		saves.camera_view = int.Parse(args[1]);
		GameManager manager = scene.AddComponent<GameManager>();
		GameObject menu = new GameObject("Menu");
		// Starts inactive, so the printed activeSelf shows whether anything turned the menu on
		// during the run.
		menu.SetActive(false);
		manager.level_failed_menu = menu;
		ChoseLevel chose = scene.AddComponent<ChoseLevel>();
		chose.saves = saves;
		Change_skin skin = scene.AddComponent<Change_skin>();
		skin.track = new GameObject("Track").transform;
		skin.loops = new GameObject("Loops").transform;
		Camera_look_at cam = new GameObject("Camera").AddComponent<Camera_look_at>();
		cam.saves = saves;
		// Eleven slots so that level i sits at index i; index 0 stays null.
		GameObject[] lvl = new GameObject[11];
		for (int i = 1; i <= 10; i++) {
			set(chose, "lvl" + i, lvl[i] = new GameObject("lvl" + i));
			if (i <= 4) {
				set(skin, "track" + i, new Material { name = "track" + i });
				set(skin, "loop" + i, new Material { name = "loop" + i });
			}
			if (i <= 3) {
				GameObject w = new GameObject("w" + i);
				// x equals the suffix, so the printed looked_at.x reads as the target's name: w3
				// sits at x = 3 and prints as "w3".
				w.transform.position = new Vector3(i, 0, 0);
				set(cam, "w" + i, w);
			}
		}
		cam.ta = cam.w1;
		GameObject car = new GameObject("AI car");
		AIparking ai = car.AddComponent<AIparking>();
		ai.saves = saves;
		ai.manager = manager;
		scene.SendMessage("Start");
		cam.gameObject.SendMessage("Start");
		car.SendMessage("Start");
		cam.gameObject.SendMessage("Update");
		for (int i = 2; i < args.Length; i++) {
			// Each extra argument becomes one trigger, sent in argument order: "3 1 1 2" sends
			// Checkpoint1, then Checkpoint2.
			car.SendMessage("OnTriggerEnter", new GameObject("Checkpoint" + args[i]).AddComponent<Collider>());
		}
		string shown = "";
		for (int i = 1; i <= 10; i++) {
			if (lvl[i].activeSelf) {
				shown += " lvl" + i;
			}
		}
		Console.WriteLine("Level shown:" + shown
			+ "\nSkin: " + skin.track.renderer.material.name + " " + skin.loops.renderer.material.name
			+ "\nCamera looks at: w" + cam.transform.looked_at.x
			+ "\nAI lap_status: " + ai.lap_status + ", level failed menu: " + menu.activeSelf);
	}
	/// <summary>
	/// GetField finds only public fields, so a misspelt name gives null and SetValue then throws
	/// NullReferenceException.
	/// </summary>
	static void set(object script, string field, object value) {
		script.GetType().GetField(field).SetValue(script, value);
	}
}
