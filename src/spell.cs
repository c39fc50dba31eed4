/*
 * Plays the spell clip each frame while Fire2 is held and stops it on release.
 */
using UnityEngine;
using System;

[Serializable]
public class spell : MonoBehaviour
{
 public bool animation_bool = false; 
 public void Update ()
 {
  // This is checked before input, so playback starts the frame after the press.
  if (animation_bool)
  {
   animation.Play("spell");
  }
	if(Input.GetButtonDown("Fire2"))
	{
	animation_bool = true;
	}
	else if(Input.GetButtonUp("Fire2"))
	{
	animation_bool = false;
	animation.Stop("spell");
	} 
 }
}
