/*
 * Keeps a single music object alive across scene loads, using MusicGlobal.MemoryMusicPlaying as
 * the shared marker, and starts or stops its AudioSource when MusicGlobal.musicon changes.
 */
using UnityEngine;

[System.Serializable]
public class PlayMusic : MonoBehaviour {

 public int runonce;
 public int checktune;
 

	public virtual void Awake () {
	
	if (MusicGlobal.musicon == 1 
	&& MusicGlobal.MemoryMusicPlaying == 0 
	&& checktune == 0)
	{
	   DontDestroyOnLoad(transform.gameObject);
	   MusicGlobal.MemoryMusicPlaying = 1;
	 
	   checktune = 1;
	   
	}
	
		// The first block sets checktune to 1, so the object it just kept is skipped here; only
		// later copies in newly loaded scenes destroy themselves.
		if (MusicGlobal.MemoryMusicPlaying == 1
	&& checktune == 0)
	{
	   
	   checktune = 1;
	    Destroy(gameObject);
	   
	}
	}
	
	public virtual void Update () {
	
	 // runonce records whether Play was called, so Play and Stop each run once per switch of
	 // musicon and not every frame.
	 if (MusicGlobal.musicon == 1 && runonce == 0)
	{
	GetComponent<AudioSource>().Play();
	runonce = 1;
	}
		
	if (MusicGlobal.musicon == 0 && runonce == 1)
	{
	GetComponent<AudioSource>().Stop();
	runonce = 0;
	
	}
	
	
	
	}
}
