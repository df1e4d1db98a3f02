/// <summary>
/// The type of QuestionAndAnswersManager.current; nothing reads a value of it yet.
/// </summary>
public enum State {
}
