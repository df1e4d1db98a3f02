using UnityEngine;

/// <summary>
/// The question table of language set 1 (English). Columns: 0 question, 1-4 options A-D, 5 the
/// answer's text, 6 the explanation.
/// </summary>
public class QuestionAndAnswers : MonoBehaviour {
	public static QuestionAndAnswers instance;
	public string[,] questionArray;

	void Awake () {
		instance = this;
		questionArray = Load ("QuestionAndAnswers");
	}
	/// <summary>
	/// Reads a question file: one line a row, the row number then its seven columns, tab separated.
	/// A row not in the file stays blank.
	/// </summary>
	public static string[,] Load (string file) {
		string[,] rows = new string[1500, 7];
		foreach (string line in Resources.Load<TextAsset> (file).text.Split ('\n', System.StringSplitOptions.RemoveEmptyEntries)) {
			string[] cells = line.Split ('\t');
			int row = int.Parse (cells [0]);
			for (int i = 0; i < 7; i++) {
				rows [row, i] = cells [i + 1];
			}
		}
		return rows;
	}
}
