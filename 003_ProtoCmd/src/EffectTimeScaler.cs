/*
 * Sets one playback speed on every legacy Animation state and ParticleSystem on this object and
 * its children, so a whole effect can be slowed or sped up in one call.
 */
using UnityEngine;

public class EffectTimeScaler : MonoBehaviour {
	
	public void ScaleEffectTime(float scaleRate){
		SetAnimationsPlaySpeed(scaleRate);
		SetParticlesPlaySpeed(scaleRate);
	}
	

	
	private void SetAnimationsPlaySpeed(float rate) {
		Animation[] animations = GetComponentsInChildren<Animation>();
		foreach (Animation animation in animations) {
			foreach (AnimationState state in animation) {
				state.speed = rate;
			}
		}
	}
	 
	private void SetParticlesPlaySpeed(float rate)
	{
		ParticleSystem[] particles = GetComponentsInChildren<ParticleSystem>();
		foreach (ParticleSystem particle in particles) {
			// The rate replaces any earlier speed rather than multiplying it, so two calls with
			// 0.5 leave 0.5.
			particle.playbackSpeed = rate;
		}
	}
	
	
}
