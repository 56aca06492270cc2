[System.Serializable]
public partial class Globals : UnityEngine.MonoBehaviour {
  /// <summary>
  /// Every field here is static, so all Globals instances and other code share one copy for the
  /// whole run; any field not set below starts at 0.
  /// </summary>
  public static int levelpassed;
  public static int totalscore;
  public static int bestscore;
  public static int lives;
  public static int progresscounter;
  public static int speed;
  public static int videospeed;
  public static int videolength;
  public static int practicemode;
  public static int practicelevel;
  public static int previouslevelnumber;
  public static int logodone;
  public static int devilspaperchoice;
  public static int playerspaperchoice;
  public static int targethit;
  public static int movecarleft;
  public static int movecarright;
  public static int movecarup;
  public static int Jumping;
  public static int keycode;
  public static int nukesleft;
  public static int pushedmen;
  public Globals() {
  }
  /// <summary>
  /// Runs once, before Globals is first used, and sets the starting values: speed 100, lives 3,
  /// nukesleft 4.
  /// </summary>
  static Globals() {
    speed = 100;
    videospeed = 1;
    videolength = 2;
    lives = 3;
    nukesleft = 4;
    pushedmen = 3;
  }
  /// <summary>
  /// Empty; being virtual, a subclass can override it.
  /// </summary>
  public virtual void Main() {
  }
}
