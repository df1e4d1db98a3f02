using UnityEngine;

/// <summary>
/// Holds the screen's labels: the question, the four option slots, the victory prize and the prize
/// ladder, one step a round, round 1 first.
/// </summary>
public class UIManager : MonoBehaviour {
	public static UIManager instance;
	public UILabel questionString;
	public UILabel opt1, opt2, opt3, opt4;
	public UILabel victoryPriceSprite;
	public UILabel[] priceMoneyLabels;

	void Awake () {
		instance = this;
	}
	/// <summary>
	/// Lights the ladder step of the zero-based round index and dims the others.
	/// </summary>
	public void priceMoneyAlphaSetup (int index) {
		for (int i = 0; i < priceMoneyLabels.Length; i++) {
			priceMoneyLabels [i].alpha = i == index ? 1 : 0.5f;
		}
	}
}
