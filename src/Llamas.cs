/*
 * Flames that damage player, pest and enemy tags once on entry, then again while they stay, on a
 * timer that runs only while _inside counts at least one target. They also send Prender to
 * PlanoGasolina objects they touch.
 */
using UnityEngine;

public class Llamas : MonoBehaviour {
	
	public int _damage;
	
	private float _time;
	public float _tickTime;
	
	private bool _active;
	private int _inside;
	
	// Use this for initialization
	void Start () 
	{
		// A zero damage falls back to the parent Lanzallamas value, so such flames need that
		// parent.
		if(_damage == 0)
		{
			_damage = transform.parent.GetComponent<Lanzallamas>()._damage;
		}
		_time = 0f;
		_active = false;
		
		if (audio != null)
			audio.Play();
	}
	
	void Update()
	{
		if(_active)
		{
			_time += Time.deltaTime;
		}
	}
	
	void OnTriggerEnter(Collider colision )
	{
		if (colision.tag == "Player" || colision.tag == "Pest" || colision.tag == "Enemy")
		{
			colision.SendMessage("receiveDamage", _damage, SendMessageOptions.DontRequireReceiver);
			_active = true;
			_inside++;
			
			if (colision.name.Contains("Cucaracho"))
			SendMessage("caiEnTrampa",SendMessageOptions.DontRequireReceiver);
		}
		
		//le da fuego al plano ese algo osea posión
		if (colision.name.Contains("PlanoGasolina") )
		{
			colision.gameObject.SendMessage("Prender", SendMessageOptions.DontRequireReceiver);
		}
	}
	
	void OnTriggerStay(Collider colision)
	{
		if (colision.tag == "Player" || colision.tag == "Pest" || colision.tag == "Enemy")
		{
			// The timer is shared by all targets inside, and the first one to trigger a hit resets
			// it. With _tickTime 1 a hit lands once _time rounds to 1, that is just past 0.5 s;
			// with 0 each stay step hits until _time nears 0.5 s.
			if (Mathf.RoundToInt(_time%60) == _tickTime)
			{
				colision.SendMessage("receiveDamage", _damage, SendMessageOptions.DontRequireReceiver);
				_time = 0f;
				
				if (colision.name.Contains("Cucaracho"))
						SendMessage("caiEnTrampa",SendMessageOptions.DontRequireReceiver);
			}
		}
	}
	
	void OnTriggerExit(Collider colision)
	{
		if (colision.tag == "Player" || colision.tag == "Pest" || colision.tag == "Enemy")
		{
			// The timer stops only when the last target inside has left.
			_inside--;
			// Clamped at zero so an exit without a matching entry cannot leave the count negative.
			if (_inside <= 0)
			{
				_inside = 0;
				_active = false;
				_time = 0f;
			}
		}
	}
}
