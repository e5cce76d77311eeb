/// <summary>
/// Holds one static flag that the example sets to true before its last frames run.
/// </summary>
public class GameFailled {
    public static bool GameFailPanel;
}
