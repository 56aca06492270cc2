// Stand-in for the 2D Toolkit add-on's text mesh and sprite animator. No clips or fonts ship.
using System;
using UnityEngine;

public class tk2dTextMesh : MonoBehaviour {
	public string text;

	// The real one rebuilds the mesh from text; there is no mesh to build here.
	public void Commit() {
	}
}

public class tk2dSpriteAnimator : MonoBehaviour {
	public int GetClipIdByName(string name) {
		return -1;
	}

	public void Play(string name) {
		Console.WriteLine(gameObject.name + " plays clip " + name);
	}
}
