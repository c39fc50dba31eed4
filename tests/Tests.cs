/*
 * Checks the scripts against the engine stubs: one test steps each button through press, idle and
 * release frames and reads which clip plays, the other runs one LateUpdate over fixed particle
 * energies. Input.button and Object.made are static and shared, so made is cleared before
 * counting.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// One class, since Input is static
public class Tests
{
 [Fact]
 public void HeldButtonPlaysOwnClip()
 {
  var clips = new[] { new Animation(), new Animation(), new Animation() };
  var staff = new StaffAnimation { animation = clips[0] };
  var cast = new spell { animation = clips[1] };
  var aura = new AuraliftAnimation { animation = clips[2] };
  var names = new[] { "staff", "spell", "auralift" };
  for (int b = 0; b < 3; b++)
  {
   // Only the blank middle frame is checked: Concat treats null as empty, so it equals names[b]
   // only when the matching clip plays and the other two are null.
   foreach (var input in new[] { "+Fire" + (b + 1), "", "-Fire" + (b + 1) })
   {
    Input.button = input;
    staff.Update();
    cast.Update();
    aura.Update();
    if (input == "")
     Assert.Equal(names[b], string.Concat(clips.Select(a => a.playing)));
   }
   Assert.All(clips, a => Assert.Null(a.playing));
  }
 }

 [Theory]
 [InlineData(true)]
 [InlineData(false)]
 public void LateUpdateBurstsHighEnergy(bool explode)
 {
  Object.made.Clear();
  var rain = new rainscript { explosionObject = explode ? new Transform() : null, particleEmitter = new ParticleEmitter
   { particles = new float[] { 5, 12, 10, 15, 3 }.Select((e, i) => new Particle { energy = e, position = new Vector3 { x = i } }).ToArray() } };
  rain.LateUpdate();
  // 12 and 15 are expected gone and 5, 10, 3 kept in order; those removed sat at indices 1 and 3,
  // the x positions expected for explosions.
  Assert.Equal(new float[] { 5, 10, 3 }, rain.particleEmitter.particles.Select(p => p.energy));
  Assert.Equal(explode ? new float[] { 1, 3 } : new float[0], Object.made.Select(t => t.position.x));
 }
}
