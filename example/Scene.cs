// The start: does the engine's part. It builds the scene, wakes and starts the scripts, and turns
// each argument into a press on the scene's controls (see README.md).
using System;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Builds one GameObject carrying every quiz script and a second carrying SoundManager, wires
/// labels and clips into them, runs Awake then Start, and replays each argument in order as a
/// press.
/// </summary>
public static class Scene {
	public static void Main (string[] args) {
		GameObject game = new GameObject ("Game");
		QuestionAndAnswersManager manager = game.AddComponent<QuestionAndAnswersManager> ();
		UIManager ui = game.AddComponent<UIManager> ();
		game.AddComponent<QuestionAndAnswers> ();
		game.AddComponent<QuestionAndAnswers1> ();
		game.AddComponent<CheckForTrueOrFalse> ();
		// The chained assignment puts one label object in both manager and UIManager, so text the
		// manager writes is what the printed output reads back through ui.
		manager.queLbl = ui.questionString = Label ("question");
		manager.optALbl = ui.opt1 = Label ("opt1");
		manager.optBLbl = ui.opt2 = Label ("opt2");
		manager.optCLbl = ui.opt3 = Label ("opt3");
		manager.optDLbl = ui.opt4 = Label ("opt4");
		manager.descLbl = Label ("description");
		manager.priceMoneyLabel = Label ("prize");
		ui.victoryPriceSprite = Label ("victory prize");
		// Fifteen ladder steps, index 0 being round 1; every step starts at alpha 1 until a load
		// dims the others.
		ui.priceMoneyLabels = new UILabel[15];
		for (int i = 0; i < 15; i++) {
			ui.priceMoneyLabels [i] = Label ("ladder step " + (i + 1));
		}
		manager.agency = new Font { name = "agency" };
		manager.chanakya = new Font { name = "chanakya" };

		GameObject sound = new GameObject ("SoundManager");
		sound.AddComponent<AudioSource> ();
		SoundManager soundManager = sound.AddComponent<SoundManager> ();
		GameObject camera = new GameObject ("Main Camera");
		soundManager.cam = camera.AddComponent<Camera> ();
		camera.AddComponent<AudioSource> ();
		soundManager.audioToggle = new GameObject ("audioToggle").AddComponent<UIToggle> ();
		soundManager.audioToggle2 = new GameObject ("audioToggle2").AddComponent<UIToggle> ();
		// Each public AudioClip field gets a blank clip named after the field, so a printed line
		// such as "plays victoryClip" shows which field was played.
		foreach (FieldInfo field in typeof (SoundManager).GetFields ()) {
			if (field.FieldType == typeof (AudioClip)) {
				field.SetValue (soundManager, new AudioClip { name = field.Name });
			}
		}

		// Every Awake runs before any Start, so the static instances and question tables set in
		// Awake exist when Start reads them.
		game.SendMessage ("Awake");
		sound.SendMessage ("Awake");
		game.SendMessage ("Start");
		sound.SendMessage ("Start");

		foreach (string press in args) {
			// A press without '=' gives one part; the default case handles it by name, but "quiz"
			// or "round" without a value throws at parts[1].
			string[] parts = press.Split ('=');
			switch (parts [0]) {
			case "quiz":
				PlayerPrefs.SetInt ("Quiz", int.Parse (parts [1]));
				break;
			case "round":
				// The round is set before loadTheGun reads it; round=3 shows prize ₹ 20,000 and
				// lights ladder index 2.
				QuestionAndAnswersManager.queNo = int.Parse (parts [1]);
				manager.loadTheGun ();
				// FindIndex gives -1 when no step is lit, printing 0.
				Console.WriteLine ("Round " + parts [1] + ": prize " + manager.priceMoneyLabel.text + ", victory prize " + ui.victoryPriceSprite.text
					+ ", lit ladder step " + (Array.FindIndex (ui.priceMoneyLabels, step => step.alpha == 1) + 1) + ", font " + manager.queLbl.ambigiousFont?.name);
				Console.WriteLine ("  " + ui.questionString.text);
				Console.WriteLine ("  1) " + ui.opt1.text + "  2) " + ui.opt2.text + "  3) " + ui.opt3.text + "  4) " + ui.opt4.text);
				Console.WriteLine ("  " + CheckForTrueOrFalse.instance.resultDescription);
				break;
			case "audioToggle":
			case "audioToggle2":
				// current is set first so OnAudio can tell which toggle fired; only the exact
				// value "on" turns it on.
				UIToggle.current = parts [0] == "audioToggle" ? soundManager.audioToggle : soundManager.audioToggle2;
				UIToggle.current.value = parts [1] == "on";
				soundManager.OnAudio ();
				Console.WriteLine ("volume " + AudioListener.volume + ", audioToggle " + soundManager.audioToggle.value + ", audioToggle2 " + soundManager.audioToggle2.value);
				break;
			default:
				// Any other press is called as a method on the sound object's components; a name
				// none of them has does nothing.
				sound.SendMessage (press);
				break;
			}
		}
	}

	static UILabel Label (string name) {
		return new GameObject (name).AddComponent<UILabel> ();
	}
}
