/// <summary>
/// The state that A_Game_Loop waits for before it loads the chosen model.
/// </summary>
public enum StateOfGame {
	Start
}
