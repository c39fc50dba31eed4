/*
 * Plays the auralift clip each frame while Fire3 is held and stops it on release.
 */
using UnityEngine;
using System;

[Serializable]
public class AuraliftAnimation : MonoBehaviour
{
 public bool animation_bool = false; 
 public void Update ()
 {
  // This is checked before input, so playback starts the frame after the press.
  if (animation_bool)
  {
   animation.Play("auralift");
  }
	if(Input.GetButtonDown("Fire3"))
	{
	animation_bool = true;
	}
	else if(Input.GetButtonUp("Fire3"))
	{
	animation_bool = false;
	animation.Stop("auralift");
	} 
 }
}
