/*
 * Picks the next question for the current prize level, loads its text from one of two question
 * banks and shows it in the UI. loadTheGun maps the static queNo (1 to 15) to a PlayerPrefs
 * counter and a prize amount. It reads one row from the bank chosen by the "Quiz" pref, then hands
 * the text to UIManager and the description to CheckForTrueOrFalse. SetOptions lays the four
 * options into the UI slots in one of six fixed orders. The counters persist across sessions, so
 * each level steps through its rows rather than repeating one question.
 */
using UnityEngine;

public class QuestionAndAnswersManager : MonoBehaviour {
	/// <summary>
	/// Assigned in Awake so other scripts can reach this manager through the static field; a later
	/// instance's Awake overwrites it.
	/// </summary>
	public static QuestionAndAnswersManager instance;
	public string questionStr;
	public string optionA;
	public string optionB;
	public string optionC;
	public string optionD;
	public string trueAnswer;
	public string answerDicsription;
	public State current;
	/// <summary>
	/// Current level, 1 to 15, shared through a static field. Start resets it to 1 and loadTheGun
	/// only reads it.
	/// </summary>
	public static int queNo;
	public string priceMoney;
	/// <summary>
	/// Numeric form of priceMoney. The string uses Indian digit grouping, so "1,60,000" is 160000.
	/// </summary>
	public long priceMoneyLong;
	public UILabel priceMoneyLabel;
	public Font chanakya;
	public Font agency;

	public UILabel queLbl;
	public UILabel optALbl, optBLbl, optCLbl, optDLbl, descLbl;

	void Awake () {
		instance = this;
	}
	void Start () {
		queNo = 1;
	}
	
	void Update () {
	
	}
	/// <summary>
	/// Run this after queNo is set and after UIManager, CheckForTrueOrFalse and the bank singletons
	/// exist, because their instances are dereferenced without checks.
	/// </summary>
	public void loadTheGun(){
        int indexNo = 0;
		switch (queNo) {
		case 1:
			// Each level owns a countdown stored in PlayerPrefs. For level 1, a missing key
			// becomes 25, minus one gives row 24, and 24 is saved. Later calls give 23, 22 and so
			// on down to row 1, after which the stored 1 triggers the reset to 25.
			if (!PlayerPrefs.HasKey ("q1") || PlayerPrefs.GetInt ("q1") == 1) {
				PlayerPrefs.SetInt ("q1", 25);
			}
			indexNo = PlayerPrefs.GetInt ("q1") - 1;
			PlayerPrefs.SetInt ("q1", indexNo);
			priceMoney = "5000";
			priceMoneyLong = 5000;
			break;
		case 2:
			// This is the same countdown offset by 100 per level: level 2 walks rows 124 down to
			// 101 and resets once the stored value reaches 101.
			if (!PlayerPrefs.HasKey ("q2") || PlayerPrefs.GetInt ("q2") == 101) {
				PlayerPrefs.SetInt ("q2", 125);
			}
			indexNo = PlayerPrefs.GetInt ("q2") - 1;
			PlayerPrefs.SetInt ("q2", indexNo);
			priceMoney = "10,000";
			priceMoneyLong = 10000;
			break;
		case 3:
			if (!PlayerPrefs.HasKey ("q3") || PlayerPrefs.GetInt ("q3") == 201) {
				PlayerPrefs.SetInt ("q3", 225);
			}
			indexNo = PlayerPrefs.GetInt ("q3") - 1;
			PlayerPrefs.SetInt ("q3", indexNo);
			priceMoney = "20,000";
			priceMoneyLong = 20000;
			break;
		case 4:
			if (!PlayerPrefs.HasKey ("q4") || PlayerPrefs.GetInt ("q4") == 301) {
				PlayerPrefs.SetInt ("q4", 325);
			}
			indexNo = PlayerPrefs.GetInt ("q4") - 1;
			PlayerPrefs.SetInt ("q4", indexNo);
			priceMoney = "40,000";
			priceMoneyLong = 40000;
			break;
		case 5:
			if (!PlayerPrefs.HasKey ("q5") || PlayerPrefs.GetInt ("q5") == 401) {
				PlayerPrefs.SetInt ("q5", 425);
			}
			indexNo = PlayerPrefs.GetInt ("q5") - 1;
			PlayerPrefs.SetInt ("q5", indexNo);
			priceMoney = "80,000";
			priceMoneyLong = 80000;
			break;
		case 6:
			if (!PlayerPrefs.HasKey ("q6") || PlayerPrefs.GetInt ("q6") == 501) {
				PlayerPrefs.SetInt ("q6", 525);
			}
			indexNo = PlayerPrefs.GetInt ("q6") - 1;
			PlayerPrefs.SetInt ("q6", indexNo);
			priceMoney = "1,60,000";
			priceMoneyLong = 160000;
			break;
		case 7:
			if (!PlayerPrefs.HasKey ("q7") || PlayerPrefs.GetInt ("q7") == 601) {
				PlayerPrefs.SetInt ("q7", 625);
			}
			indexNo = PlayerPrefs.GetInt ("q7") - 1;
			PlayerPrefs.SetInt ("q7", indexNo);
			priceMoney = "3,20,000";
			priceMoneyLong = 320000;
			break;
		case 8:
			if (!PlayerPrefs.HasKey ("q8") || PlayerPrefs.GetInt ("q8") == 701) {
				PlayerPrefs.SetInt ("q8", 725);
			}
			indexNo = PlayerPrefs.GetInt ("q8") - 1;
			PlayerPrefs.SetInt ("q8", indexNo);
			priceMoney = "6,40,000";
			priceMoneyLong = 640000;
			break;
		case 9:
			if (!PlayerPrefs.HasKey ("q9") || PlayerPrefs.GetInt ("q9") == 801) {
				PlayerPrefs.SetInt ("q9", 825);
			}
			indexNo = PlayerPrefs.GetInt ("q9") - 1;
			PlayerPrefs.SetInt ("q9", indexNo);
			priceMoney = "12,50,000";
			priceMoneyLong = 1250000;
			break;
		case 10:
			if (!PlayerPrefs.HasKey ("q10") || PlayerPrefs.GetInt ("q10") == 901) {
				PlayerPrefs.SetInt ("q10", 925);
			}
			indexNo = PlayerPrefs.GetInt ("q10") - 1;
			PlayerPrefs.SetInt ("q10", indexNo);
			priceMoney = "25,00,000";
			priceMoneyLong = 2500000;
			break;
		case 11:
			if (!PlayerPrefs.HasKey ("q11") || PlayerPrefs.GetInt ("q11") == 1001) {
				PlayerPrefs.SetInt ("q11", 1025);
			}
			indexNo = PlayerPrefs.GetInt ("q11") - 1;
			PlayerPrefs.SetInt ("q11", indexNo);
			priceMoney = "50,00,000";
			priceMoneyLong = 5000000;
			break;
		case 12:
			if (!PlayerPrefs.HasKey ("q12") || PlayerPrefs.GetInt ("q12") == 1101) {
				PlayerPrefs.SetInt ("q12", 1125);
			}
			indexNo = PlayerPrefs.GetInt ("q12") - 1;
			PlayerPrefs.SetInt ("q12", indexNo);
			priceMoney = "1,00,00,000";
			priceMoneyLong = 10000000;
			break;
		case 13:
			if (!PlayerPrefs.HasKey ("q13") || PlayerPrefs.GetInt ("q13") == 1201) {
				PlayerPrefs.SetInt ("q13", 1225);
			}
			indexNo = PlayerPrefs.GetInt ("q13") - 1;
			PlayerPrefs.SetInt ("q13", indexNo);
			priceMoney = "3,00,00,000";
			priceMoneyLong = 30000000;
			break;
		case 14:
			if (!PlayerPrefs.HasKey ("q14") || PlayerPrefs.GetInt ("q14") == 1301) {
				PlayerPrefs.SetInt ("q14", 1325);
			}
			indexNo = PlayerPrefs.GetInt ("q14") - 1;
			PlayerPrefs.SetInt ("q14", indexNo);
			priceMoney = "5,00,00,000";
			priceMoneyLong = 50000000;
			break;
		case 15:
			if (!PlayerPrefs.HasKey ("q15") || PlayerPrefs.GetInt ("q15") == 1401) {
				PlayerPrefs.SetInt ("q15", 1425);
			}
			indexNo = PlayerPrefs.GetInt ("q15") - 1;
			PlayerPrefs.SetInt ("q15", indexNo);
			priceMoney = "7,00,00,000";
			priceMoneyLong = 70000000;
			break;
	}
		// If queNo is outside 1 to 15 no case matches, so indexNo stays 0 and priceMoney keeps the
		// previous amount.
		priceMoneyLabel.text = "₹ " + priceMoney;
		UIManager.instance.victoryPriceSprite.text = "₹ " + priceMoney;

		// Quiz 1 reads the first bank with the agency font. The font swap is skipped when queLbl
		// is unset, but the row is still read. The columns are question, options A to D, correct
		// answer and description.
		if (PlayerPrefs.GetInt ("Quiz") == 1) {
			if (queLbl != null) {
				queLbl.ambigiousFont = agency;
				optALbl.ambigiousFont = optBLbl.ambigiousFont = optCLbl.ambigiousFont = agency;
				optCLbl.ambigiousFont = descLbl.ambigiousFont = optDLbl.ambigiousFont = agency;
			}
			questionStr = QuestionAndAnswers.instance.questionArray [indexNo, 0];
			optionA = QuestionAndAnswers.instance.questionArray [indexNo, 1];
			optionB = QuestionAndAnswers.instance.questionArray [indexNo, 2];
			optionC = QuestionAndAnswers.instance.questionArray [indexNo, 3];
			optionD = QuestionAndAnswers.instance.questionArray [indexNo, 4];
			trueAnswer = QuestionAndAnswers.instance.questionArray [indexNo, 5];
			answerDicsription = QuestionAndAnswers.instance.questionArray [indexNo, 6];
		}
		// Quiz 2 reads the second bank and sets every label to the chanakya font. Any other Quiz
		// value leaves the previous question's fields in place.
		if (PlayerPrefs.GetInt ("Quiz") == 2) {
			questionStr = QuestionAndAnswers1.instance.questionArray [indexNo, 0];
			optionA = QuestionAndAnswers1.instance.questionArray [indexNo, 1];
			optionB = QuestionAndAnswers1.instance.questionArray [indexNo, 2];
			optionC = QuestionAndAnswers1.instance.questionArray [indexNo, 3];
			optionD = QuestionAndAnswers1.instance.questionArray [indexNo, 4];
			trueAnswer = QuestionAndAnswers1.instance.questionArray [indexNo, 5];
			answerDicsription = QuestionAndAnswers1.instance.questionArray [indexNo, 6];
			queLbl.ambigiousFont = optALbl.ambigiousFont = optBLbl.ambigiousFont = optCLbl.ambigiousFont = chanakya;
			optCLbl.ambigiousFont = descLbl.ambigiousFont = optDLbl.ambigiousFont = chanakya;

		}
		// UIManager takes a zero-based level, hence queNo - 1.
		UIManager.instance.priceMoneyAlphaSetup (queNo - 1);
		UIManager.instance.questionString.text = questionStr;
		SetOptions ();
		CheckForTrueOrFalse.instance.resultDescription = answerDicsription;
	}
	/// <summary>
	/// Random.Range with int bounds excludes the maximum, so rand is 1 to 6 and one branch always
	/// runs. trueAnswer is kept apart from the slots, so the slot holding the correct option varies
	/// with rand.
	/// </summary>
	void SetOptions(){
		int rand 	= Random.Range (1, 7);
		if (rand == 1) {
			UIManager.instance.opt1.text = optionA;
			UIManager.instance.opt2.text = optionB;
			UIManager.instance.opt3.text = optionC;
			UIManager.instance.opt4.text = optionD;
		} else if (rand == 2) {
			UIManager.instance.opt1.text = optionD;
			UIManager.instance.opt2.text = optionA;
			UIManager.instance.opt3.text = optionB;
			UIManager.instance.opt4.text = optionC;
		} else if (rand == 3) {
			UIManager.instance.opt1.text = optionC;
			UIManager.instance.opt2.text = optionB;
			UIManager.instance.opt3.text = optionD;
			UIManager.instance.opt4.text = optionA;
		} else if (rand == 4) {
			UIManager.instance.opt1.text = optionC;
			UIManager.instance.opt2.text = optionD;
			UIManager.instance.opt3.text = optionA;
			UIManager.instance.opt4.text = optionB;
		}else if (rand == 5) {
			UIManager.instance.opt1.text = optionB;
			UIManager.instance.opt2.text = optionC;
			UIManager.instance.opt3.text = optionA;
			UIManager.instance.opt4.text = optionD;
		}else if (rand == 6) {
			UIManager.instance.opt1.text = optionD;
			UIManager.instance.opt2.text = optionB;
			UIManager.instance.opt3.text = optionC;
			UIManager.instance.opt4.text = optionA;
		}
	}	

	public void reloadBanner(){
	}
}
