/*
 * Drives the character model's legacy Animation component from a string state kept in estado. walk
 * and stay are called again and again from outside and return early when the state already
 * matches, so they only cross-fade on a change. use and pain play a clip masked to the pelvis on
 * layer 1, keep the leg layer when already walking, and switch to a state prefixed with u or p.
 * Update later returns those states to walk or stay. die stops the other clips, plays "die" and
 * switches off the Linterna component on the same object.
 */
using UnityEngine;

public class BertAnim : MonoBehaviour {
	
	public float velInclinacion = 0.05f;
	
	private Animation _anim;
	private float _cooldownUse;
	/// <summary>
	/// Starts as "x", which matches no state, so the stay call in Start is not skipped by its early
	/// return.
	/// </summary>
	private string estado = "x";
	
	private float curInclinacion;
	
	// Use this for initialization
	void Start ()
	{
		_anim = transform.FindChild("BertModelo").transform.FindChild("Bert").GetComponent<Animation> ();
		
		stay ();
		// The "use" clip plays at three times normal speed.
		_anim ["use"].speed = 3;
	}
	
	// Update is called once per frame
	void Update ()
	{
		_cooldownUse -= Time.deltaTime;
		// After use, the character goes back to walking or standing once _cooldownUse has counted
		// down to zero.
		if (estado == "uwalk" || estado == "ustay") {
			if (_cooldownUse <= 0) {
				if (estado == "uwalk") {
					walk ();
				} else {
					stay ();
				}
			}
		}
		// After pain, the return happens only once the "pain" clip has stopped playing.
		if (estado == "pwalk" || estado == "pstay") {
			if (!_anim.IsPlaying("pain")) {
				if (estado == "pwalk") {
					walk ();
				} else {
					stay ();
				}
			}
		}
		// curInclinacion rises by velInclinacion per frame while walking, capped at 1, and falls
		// twice as fast otherwise; with 0.05 it takes 20 frames to reach 1 and 10 frames to drop
		// back to 0.
		if (estado == "uwalk" || estado == "walk") {
			curInclinacion = curInclinacion + velInclinacion;
			if (curInclinacion > 1f) {
				curInclinacion = 1;
			}
		} else {
			curInclinacion = curInclinacion - velInclinacion*2;
			if (curInclinacion < 0) {
				curInclinacion = 0;
			}
		}
	}
	
	public void walk ()
	{
		// Blocked while a use cooldown runs, so neither walk nor stay can cut off the use clip.
		if (_cooldownUse > 0) return;
		if (estado == "walk") return;
		
		estado = "walk";
		
		// "walki" is limited to the two thigh bones and placed on layer 2, above the base
		// cross-fade to "walks3".
		Transform myBone = transform.Find("BertModelo/Bert/Bip001/Bip001 Pelvis/Bip001 Spine/Bip001 L Thigh");
		_anim ["walki"].AddMixingTransform (myBone);
		myBone = transform.Find("BertModelo/Bert/Bip001/Bip001 Pelvis/Bip001 Spine/Bip001 R Thigh");
		_anim ["walki"].AddMixingTransform (myBone);
		_anim ["walki"].layer = 2;
		_anim ["walki"].weight = 40;
		_anim ["walki"].enabled = true;
		
		_anim.CrossFade ("walks3");
	}
	
	public void stay ()
	{
		if (_cooldownUse > 0) return;
		if (estado == "stay") return;
		
		_anim ["walki"].enabled = false;
		
		estado = "stay";
		_anim.CrossFade ("idle2");
	}
	
	public void use ()
	{
		// Each clip is assigned and then stopped, so idle, walk and pain no longer play under the
		// use overlay.
		_anim.clip = _anim.GetClip ("idle2");
		_anim.Stop ();
		_anim.clip = _anim.GetClip ("walks3");
		_anim.Stop ();
		_anim.clip = _anim.GetClip ("pain");
		_anim.Stop ();
		
		Transform myBone = transform.Find("BertModelo/Bert/Bip001/Bip001 Pelvis");
		_anim["use"].AddMixingTransform(myBone);
		_anim ["use"].layer = 1;
		_anim ["use"].weight = 1;
		_anim ["use"].enabled = true;
		
		// When this starts from walking, the leg layer is enabled again so the legs keep moving
		// during the overlay.
		if (estado == "walk") {
			Transform myBone2 = transform.Find("BertModelo/Bert/Bip001/Bip001 Pelvis/Bip001 Spine/Bip001 L Thigh");
			_anim ["walki"].AddMixingTransform (myBone2);
			myBone2 = transform.Find("BertModelo/Bert/Bip001/Bip001 Pelvis/Bip001 Spine/Bip001 R Thigh");
			_anim ["walki"].AddMixingTransform (myBone2);
			_anim ["walki"].layer = 2;
			_anim ["walki"].weight = 40;
			_anim ["walki"].enabled = true;
		}
		
		_anim.CrossFade ("use");
		_cooldownUse = _anim["use"].length * 0;
		
		if (estado == "walk"){
			estado = "uwalk";
		} else {
			estado = "ustay";
		}
	}
	
	/// <summary>
	/// Works like use but plays "pain"; the new state records whether the character was walking so
	/// that Update can resume walking once the clip ends.
	/// </summary>
	public void pain () {
		_anim.clip = _anim.GetClip ("use");
		_anim.Stop ();
		_anim.clip = _anim.GetClip ("idle2");
		_anim.Stop ();
		_anim.clip = _anim.GetClip ("walks3");
		_anim.Stop ();
		
		Transform myBone = transform.Find("BertModelo/Bert/Bip001/Bip001 Pelvis");
		_anim["pain"].AddMixingTransform(myBone);
		_anim ["pain"].layer = 1;
		_anim ["pain"].weight = 1;
		_anim ["pain"].enabled = true;
		
		if (estado == "walk") {
			Transform myBone2 = transform.Find("BertModelo/Bert/Bip001/Bip001 Pelvis/Bip001 Spine/Bip001 L Thigh");
			_anim ["walki"].AddMixingTransform (myBone2);
			myBone2 = transform.Find("BertModelo/Bert/Bip001/Bip001 Pelvis/Bip001 Spine/Bip001 R Thigh");
			_anim ["walki"].AddMixingTransform (myBone2);
			_anim ["walki"].layer = 2;
			_anim ["walki"].weight = 40;
			_anim ["walki"].enabled = true;
		}
		
		_anim.CrossFade ("pain");
		
		if (estado == "walk"){
			estado = "pwalk";
		} else {
			estado = "pstay";
		}
	}
	
	public void die () {
		
		// Repeated calls each physics step while dead are ignored, so "die" is not restarted.
		if (estado == "die") return;
		
		_anim.clip = _anim.GetClip ("idle2");
		_anim.Stop ();
		_anim.clip = _anim.GetClip ("walks3");
		_anim.Stop ();
		_anim.clip = _anim.GetClip ("walki");
		_anim.Stop ();
		_anim.clip = _anim.GetClip ("pain");
		_anim.Stop ();
		
		estado = "die";
		_anim.clip = _anim.GetClip ("die");
		_anim.Play ();
		
		// Needs a Linterna component on this object.
		this.GetComponent<Linterna>().Apagar();
	}
}
