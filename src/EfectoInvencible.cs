using UnityEngine;

public class EfectoInvencible : MonoBehaviour {

	private LifeComponent _life;
	public float periodoEffect = 0.1f;
	private bool effect;
	public float countPerEffect;
	
	//Transform padre para efectos especiales
	private Transform _hijoGraf;
	
	// Use this for initialization
	void Start () {
		//Para ver si esta en pain o no
		_life = GetComponent<LifeComponent> ();
		// With no renderer on this object, the pelvis bone's renderer blinks. Otherwise the
		// cockroach mesh's renderer blinks.
		if(transform.renderer == null)
		{
			_hijoGraf = transform.FindChild("BertModelo").transform.FindChild("Bert").transform.FindChild("Bip001").transform.FindChild("Bip001 Pelvis");
		}else{
			_hijoGraf = transform;
			_hijoGraf = transform.FindChild("CucaModel").transform.FindChild("cucarachooorrrl").transform.FindChild("cucarachoMesh");
		}
	}
	
	// Update is called once per frame
	void Update () {
		// While in pain, visibility toggles every periodoEffect seconds, e.g. 0.1 gives five
		// hide-show cycles per second.
		if (_life.InPain ()) {//si tiene un pain es porque va a estar en invencible
			if(countPerEffect <= 0.0f)
			{
				if(effect){
					QuitEffect();
				}else{
					PutEffect();
				}
				countPerEffect = periodoEffect;
			}
			countPerEffect -= Time.deltaTime;
		} else {//deshabilitamos el efecto
			// Leaving pain always restores visibility.
			if(effect){
				QuitEffect();
			}
		}
	}
	
	void PutEffect(){
		effect = true;
		_hijoGraf.renderer.enabled = false;
	}
	
	void QuitEffect(){
		effect = false;
		_hijoGraf.renderer.enabled = true;
	}
}
