using UnityEngine;

/// <summary>
/// Holds the explanation of the question on screen, handed over on every load.
/// </summary>
public class CheckForTrueOrFalse : MonoBehaviour {
	public static CheckForTrueOrFalse instance;
	public string resultDescription;

	void Awake () {
		instance = this;
	}
}
