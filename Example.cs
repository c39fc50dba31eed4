// Plays the engine's part: args are particle energies, each input line a frame.
using System.Linq;
using UnityEngine;
using static System.Console;

/// <summary>
/// Each input line becomes Input.button for one frame ("+Fire1" presses, "-Fire1" releases), until
/// ReadLine returns null at end of input.
/// </summary>
class Example
{
 static void Main(string[] args)
 {
  var clips = new[] { new Animation(), new Animation(), new Animation() };
  var staff = new StaffAnimation { animation = clips[0] };
  var cast = new spell { animation = clips[1] };
  var aura = new AuraliftAnimation { animation = clips[2] };
  // Each argument is parsed with float.Parse as a particle energy, and its index becomes
  // position.x, so printed explosion positions map back to argument positions.
  var rain = new rainscript { explosionObject = new Transform(), particleEmitter = new ParticleEmitter
   { particles = args.Select((e, i) => new Particle { energy = float.Parse(e), position = new Vector3 { x = i } }).ToArray() } };
  while ((Input.button = ReadLine()) != null)
  {
   staff.Update();
   cast.Update();
   aura.Update();
   rain.LateUpdate();
   // OfType<string> drops the null entries of clips that are idle.
   WriteLine("playing: " + string.Join(" ", clips.Select(a => a.playing).OfType<string>()));
  }
  WriteLine("left: " + string.Join(" ", rain.particleEmitter.particles.Select(p => p.energy)));
  WriteLine("explosions at x: " + string.Join(" ", Object.made.Select(t => t.position.x)));
 }
}
