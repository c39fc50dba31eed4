// A plain stand-in for the Unity engine, which does not run here: only the members that src/ calls.
using System.Collections.Generic;

namespace UnityEngine
{
 public class Object
 {
  // What Instantiate made
  public static List<Transform> made = new List<Transform>();
  public static implicit operator bool(Object o) => o != null;
  public static Transform Instantiate(Transform original, Vector3 position, Quaternion rotation)
  {
   var copy = (Transform)original.MemberwiseClone();
   copy.position = position;
   made.Add(copy);
   return copy;
  }
 }
 public class Transform : Object { public Vector3 position; }
 public class MonoBehaviour : Object { public Animation animation; public ParticleEmitter particleEmitter; }
 public class Animation
 {
  public string playing;
  public void Play(string clip) => playing = clip;
  public void Stop(string clip) { if (playing == clip) playing = null; }
 }
 public static class Input
 {
  // This frame's input: "+Fire1" presses Fire1, "-Fire1" releases it
  public static string button;
  public static bool GetButtonDown(string name) => button == "+" + name;
  public static bool GetButtonUp(string name) => button == "-" + name;
 }
 public class ParticleEmitter { public Particle[] particles; public int particleCount => particles.Length; }
 public struct Particle { public float energy; public Color color; public Vector3 position; }
 public struct Color { public static Color yellow; }
 public struct Vector3 { public float x; }
 public struct Quaternion { public static Quaternion identity; }
}
