/*
 * Drives a creature's legacy Animation component. Start looks up the clips and sets their speeds.
 * While no one-shot clip plays, Update layers an idle clip and walk clips onto spine bones and
 * sways the model's yaw, but only on frames where the transform moved. Atacar, Pain and Muerte are
 * called from elsewhere to play attack1, pain or die. Once die is the current clip, Update does
 * nothing more.
 */
using UnityEngine;

public class CucarachoAnim : MonoBehaviour {
	
	private Animation _anim;
	private Vector3 lastPos = Vector3.zero;
	private float indLerp = 0.0f;
	public float _velLerp = 2.5f;
	private bool muerto = false;
	private Quaternion lastRot;
	
	public float gradoVaiven = 10f;
	public float velVaiven = 1f;
	private GameObject _mallaCucaracho;
	private float maxGradoVaiven;
	private float minGradoVaiven;

    /// <summary>
    /// When positive, replaces the walkalt speed of 2 set in Start.
    /// </summary>
    public float _velCreditos = 0.0f;
	
	// Use this for initialization
	void Start () {
		_anim = transform.FindChild ("CucaModel").transform.FindChild ("cucarachooorrrl").GetComponent<Animation> ();
		_anim["attack1"].speed = 2;
		_anim["walkalt"].speed = 2;
		_anim["die"].speed = 0.5f;
		_mallaCucaracho = transform.FindChild ("CucaModel").gameObject;
		// Sway bounds are the starting local yaw plus or minus gradoVaiven; for example, a start
		// of 90 with 10 gives 80 to 100.
		maxGradoVaiven = _mallaCucaracho.transform.localEulerAngles.y + gradoVaiven;
		minGradoVaiven = _mallaCucaracho.transform.localEulerAngles.y - gradoVaiven;

        if(_velCreditos > 0.0f){
            _anim["walkalt"].speed = _velCreditos;
        }
	}
	
	// Update is called once per frame
	void Update () {
		if (_anim.clip.name == "die"){
			return;
		}
		if (!_anim.IsPlaying ("attack1") && !_anim.IsPlaying ("pain") && !_anim.IsPlaying ("die")) {
			Transform trans = transform.Find ("CucaModel/cucarachooorrrl/CucarachoRig/Vertebra3");
			_anim["idle"].AddMixingTransform(trans);
			_anim["idle"].layer = 1;
			_anim["idle"].weight = 1;
			_anim["idle"].enabled = true;
			// Movement is found by comparing with the position stored on the last moving frame.
			if (lastPos != transform.position) {
				lastPos = transform.position;
				lastRot = transform.rotation;
					
				trans = transform.Find ("CucaModel/cucarachooorrrl/CucarachoRig/Vertebra4");
				_anim["walkalt"].AddMixingTransform(trans);
				_anim["walkalt"].layer = 2;
				_anim["walkalt"].weight = 1;
				_anim["walkalt"].enabled = true;
					
				trans = transform.Find ("CucaModel/cucarachooorrrl/CucarachoRig/Vertebra3");
				_anim["hwalk"].AddMixingTransform(trans);
				_anim["hwalk"].layer = 3;
				_anim["hwalk"].weight = 1;
				_anim["hwalk"].enabled = true;
				
				//movimiento vaiven
				_mallaCucaracho.transform.localRotation = Quaternion.Euler(new Vector3(_mallaCucaracho.transform.localEulerAngles.x, 
					_mallaCucaracho.transform.localEulerAngles.y + velVaiven, 
					_mallaCucaracho.transform.localEulerAngles.z));
				
				if(_mallaCucaracho.transform.localEulerAngles.y > maxGradoVaiven
					|| _mallaCucaracho.transform.localEulerAngles.y < minGradoVaiven){
					// Reversing the step when yaw leaves the bounds makes the model swing back and
					// forth by velVaiven degrees per moving frame.
					velVaiven *= -1;
				}
			}
		
			_anim.CrossFade ("idle");

		}

	}

	public void Atacar() {
		_anim.clip = _anim.GetClip ("idle");
		// Stop halts every playing state, including the layered ones, so the one-shot clip that
		// follows starts alone from its beginning.
		_anim.Stop();
		_anim.clip = _anim.GetClip ("attack1");
		_anim.Play ();
	}
	
	public void Pain() {
		_anim.clip = _anim.GetClip ("idle");
		_anim.Stop();
		_anim.clip = _anim.GetClip ("pain");
		_anim.Play ();
	}
	
	public void Muerte() {
		if (muerto) {
			return;
		}
		// Lifts the model 0.5 units before die plays; the muerto guard keeps this lift from
		// repeating.
		transform.FindChild ("CucaModel").transform.position += Vector3.up * 0.5f;
		_anim.clip = _anim.GetClip ("idle");
		_anim.Stop();
		_anim.clip = _anim.GetClip ("die");
		_anim.Play ();
		muerto = true;
	}
}
