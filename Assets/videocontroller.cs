using UnityEngine;
using System.Collections;

public class videocontroller : MonoBehaviour
{

	// Use this for initialization
	void Start()
	{
		StartCoroutine(PlayMovie());
	}

	protected IEnumerator PlayMovie()
	{
		// Fill ignores aspect ratio; any touch cancels.
		Handheld.PlayFullScreenMovie("L1lose.mp4", Color.blue, FullScreenMovieControlMode.CancelOnInput, FullScreenMovieScalingMode.Fill);

		// Unity pauses while the movie plays, so logging follows playback.
		yield return null;
		print("Move Scene");
	}

	// Update is called once per frame
	void Update()
	{

	}
}
