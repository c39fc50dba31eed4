/*
 * Plays the staff clip each frame while Fire1 is held and stops it on release.
 */
using UnityEngine;
using System;

[Serializable]
public class StaffAnimation : MonoBehaviour
{
 public bool animation_bool = false; 
 public void Update ()
 {
  if (animation_bool)
  {
   animation.Play("staff");
  }
	if(Input.GetButtonDown("Fire1"))
	{
	animation_bool = true;
	}
	else if(Input.GetButtonUp("Fire1"))
	{
	// Clearing the flag keeps the next frame from calling Play again.
	animation_bool = false;
	animation.Stop("staff");
	} 
 }
}
