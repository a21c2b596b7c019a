/*
 * Starts the assigned clip on this object's animation and sets its playback speed to _vel.
 */
using UnityEngine;

public class AnimVel : MonoBehaviour {
	public AnimationClip _anim;
	public float _vel = 2;
	
	void Start () {
	
		animation.clip = _anim; 
		animation.Play();
		
		animation[_anim.name].speed = _vel;
	}
}
