/*
 * Drives the game through Scene.Main with presses and checks the labels, question text,
 * explanation, fonts and sound state left behind. PlayerPrefs last in a file between runs, and
 * each Main call replaces the scripts' static instances, so every test starts from a cleared
 * store. Expected question texts come from the question files in Resources.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// One class, so the tests run one at a time: the scripts keep static instances.
public class Tests {
	/// <summary>
	/// The round-3 options, compared after sorting so the test holds whichever slot each option
	/// lands in.
	/// </summary>
	static readonly string[] row224 = { "Oxygen", "Carbon dioxide", "Nitrogen", "Helium" };

	static void Start (params string[] presses) {
		// Clearing first stops a quiz or sound choice saved by an earlier test from leaking in.
		PlayerPrefs.DeleteAll ();
		Scene.Main (presses);
	}

	static string[] Options () {
		UIManager ui = UIManager.instance;
		return new[] { ui.opt1.text, ui.opt2.text, ui.opt3.text, ui.opt4.text };
	}

	[Fact]
	public void LoadsARound () {
		// Presses apply in order, so the quiz is chosen before the round loads.
		Start ("quiz=1", "round=3");
		QuestionAndAnswersManager manager = QuestionAndAnswersManager.instance;
		UIManager ui = UIManager.instance;
		Assert.Equal ("₹ 20,000", manager.priceMoneyLabel.text);
		Assert.Equal ("₹ 20,000", ui.victoryPriceSprite.text);
		Assert.Equal ("Which gas do plants take from the air?", ui.questionString.text);
		Assert.Equal (row224.OrderBy (option => option), Options ().OrderBy (option => option));
		Assert.Equal ("They use it in photosynthesis.", CheckForTrueOrFalse.instance.resultDescription);
		Assert.Equal ("agency", ui.questionString.ambigiousFont.name);
		Assert.Equal (1, ui.priceMoneyLabels [2].alpha);
		Assert.Equal (0.5f, ui.priceMoneyLabels [3].alpha);
	}

	[Fact]
	public void CountdownDealsTheNextRowAndWrapsAtTheBlockStart () {
		Start ("quiz=1", "round=3", "round=3");
		Assert.Equal ("Who wrote the Ramayana?", UIManager.instance.questionString.text);
		// Storing 201 under q3 and reloading brings back the first round-3 question.
		PlayerPrefs.SetInt ("q3", 201);
		QuestionAndAnswersManager.instance.loadTheGun ();
		Assert.Equal ("Which gas do plants take from the air?", UIManager.instance.questionString.text);
	}

	[Fact]
	public void QuizTwoReadsTheHindiSetWithChanakya () {
		Start ("quiz=2", "round=3");
		Assert.Equal ("पौधे हवा से कौन सी गैस लेते हैं?", UIManager.instance.questionString.text);
		Assert.Equal ("chanakya", UIManager.instance.questionString.ambigiousFont.name);
	}

	[Fact]
	public void OtherQuizValueKeepsTheQuestionWhileThePrizeMovesOn () {
		// Quiz 3 is neither set, so the question stays from round 1 while the prize moves to round
		// 2's ₹ 10,000.
		Start ("quiz=1", "round=1", "quiz=3", "round=2");
		Assert.Equal ("Which planet is called the Red Planet?", UIManager.instance.questionString.text);
		Assert.Equal ("₹ 10,000", QuestionAndAnswersManager.instance.priceMoneyLabel.text);
	}

	static (float, bool, bool) Sound () {
		SoundManager sound = SoundManager.instance;
		return (AudioListener.volume, sound.audioToggle.value, sound.audioToggle2.value);
	}

	[Fact]
	public void SoundChoiceIsSwitchedAndSaved () {
		Start ();
		Assert.Equal ((0f, false, false), Sound ());
		// Main is called without clearing, so the choice saved here survives; turning audioToggle2
		// on sets both toggles and volume 1.
		Scene.Main (new[] { "audioToggle2=on" });
		Assert.Equal ((1f, true, true), Sound ());
		// A fresh start with no presses reads the saved choice back.
		Scene.Main (new string[0]);
		Assert.Equal ((1f, true, true), Sound ());
	}

	[Fact]
	public void EffectsPlayOnTheCameraAndLeaveTheMusic () {
		// Victory plays on the sound object's own source, the click on the camera's.
		Start ("OnVictory", "OnClick");
		SoundManager sound = SoundManager.instance;
		Assert.Equal ("victoryClip", sound.GetComponent<AudioSource> ().clip.name);
		Assert.Equal ("clickClip", sound.cam.GetComponent<AudioSource> ().clip.name);
	}
}
