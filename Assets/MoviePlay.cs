/*
 * Plays a full-screen movie with hidden controls and fill scaling as soon as the object starts.
 */
using UnityEngine;

[System.Serializable]
public class MoviePlay : MonoBehaviour {
 
 public string moviename;
 
 public MoviePlay () {
 // This is only a default; a file name set on the component in the scene replaces it.
 moviename = "enter movie name.mp4";
 }
 
 public virtual void Start () {
 
 Handheld.PlayFullScreenMovie (moviename, Color.blue,  FullScreenMovieControlMode.Hidden, FullScreenMovieScalingMode.Fill);
 
 }
 
 public virtual void Update () {
 
 
 
 }
}
