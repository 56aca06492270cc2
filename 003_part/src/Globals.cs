[System.Serializable]
public partial class Globals : UnityEngine.MonoBehaviour {
  public Globals() {
  }
  /// <summary>
  /// Runs once before first use of Globals, so these shared values start fixed regardless of
  /// instances.
  /// </summary>
  static Globals() {
    global::Globals.speed = 100;
    global::Globals.videospeed = 1;
    global::Globals.videolength = 2;
    global::Globals.lives = 3;
    global::Globals.nukesleft = 4;
    global::Globals.pushedmen = 3;
  }
  public override void Main() {
  }
}
