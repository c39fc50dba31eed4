using UnityEngine;
using System;

[Serializable]
public class rainscript : MonoBehaviour
{
 public void LateUpdate () {
 	// Get all particles
 	var particles = particleEmitter.particles;
 	// Create a new array for the ones we want to keep
 	int[] alive = new int[particles.Length];
 	int c = 0;
	
 	// Go through every particle
 	for(int i=0; i<particleEmitter.particleCount; ++i) {
 		// Check to see if the particle should burst
 		if(particles[i].energy > burstEnergy) {
 			// Make particle yellow as it bursts
 			particles[i].color = Color.yellow;
 			// Optionally create a new object where the particle was
 			if(explosionObject)
 				Instantiate(explosionObject, particles[i].position, Quaternion.identity);
 			// Don't store the particle, allowing it to 'die'
 			continue;
 		}
 		// Survivor indexes are stored in their original order, and c counts them.
 		alive[c++] = i;
 	}
	
 	// Create a resized version of the previous particles array
 	Particle[] resized = new Particle[c];
 	// With 5 particles where 1 and 3 burst, resized holds particles 0, 2 and 4.
 	for(var i=0; i<c; ++i) {
 		resized[i] = particles[alive[i]];
 	}
	
 	// Copy the existing array of particles over that
 	particleEmitter.particles = resized;
 }
	
 public float burstEnergy = 10;
 public Transform explosionObject;
}
