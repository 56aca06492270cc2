/*
 * Static on/off flags shared across scenes, where 1 means on, for music and sound effects.
 */
using UnityEngine;

[System.Serializable]
public class MusicGlobal : MonoBehaviour {
 
 
 
 public static int musicon = 1;
 public static int soundfxon = 1;
 public static int MemoryMusicPlaying;
 public static int IamAlive;
 
}
