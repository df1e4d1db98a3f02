using UnityEngine;

/// <summary>
/// The question table of language set 2 (Hindi), laid out as QuestionAndAnswers.
/// </summary>
public class QuestionAndAnswers1 : MonoBehaviour {
	public static QuestionAndAnswers1 instance;
	public string[,] questionArray;

	void Awake () {
		instance = this;
		questionArray = QuestionAndAnswers.Load ("QuestionAndAnswers1");
	}
}
