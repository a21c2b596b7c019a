/*
 * Tracks health for the player, the enemy and pests. After each hit, damage is ignored for
 * tiempoInvencible seconds, and every Update checks for death. A hit also plays a pain sound and
 * animation chosen by the object's name prefix, spawns a blood effect and shows the amount. Death
 * is handled once per life by tag: pests notify the game manager and are destroyed; the enemy
 * stops its AI, starts a death camera and reports a win 5 seconds later; the player is sent Morir.
 */
using UnityEngine;
using System;

/// <summary>
/// Component for the Player and AI <para />
/// Controls the life and what happens when the life reaches 0 (die). <para />
/// </summary>

public class LifeComponent : MonoBehaviour {
	
	public float m_InitialLife;
	public float m_CurrentLife;
	public float tiempoInvencible;
	float countInvencible;
	SoundManager _soundManager;
	GameObject _manager;

	public GameObject _efectoSangre;
	public VisualCountDamage _damageCount;
	public VisualCountDamage _lifeCount;
	public bool verMuerte;
	public ScriptCamara _sCamera;
	public CucarachoAnim _cAnim;
	public BertAnim _bAnim;
	bool muerto;	
	public CharacterControls _cControls;
	bool _puedoSangrar = true;

	GameObject _enemy;

	void Start()
	{
		m_CurrentLife = m_InitialLife;
		_manager = GameManagerSingleton.Instance.gameObject;
		_soundManager = _manager.GetComponent<SoundManager>();
		_sCamera = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<ScriptCamara>();
	}

	
	/**
	 * Le baja la vida al jugador en la cantidad en la que haya sido golpeado o quemado.
	 */ 
	public void receiveDamage(float amount)
	{
		// For example, with tiempoInvencible 1 a second hit within one second of the first deals
		// nothing.
		if (countInvencible > 0)
		{
			return;
		}

		m_CurrentLife -= amount;
		countInvencible = tiempoInvencible;
		if (base.name.StartsWith("Cucaracho"))
		{
			_soundManager.PlaySound("cucadolor", audio);
			if (_cAnim != null)
			{
				_cAnim.Pain();
			}
		}
		if (base.name.StartsWith("Bert"))
		{
			_soundManager.PlaySound("bertdolor", audio);
			if (_bAnim != null)
			{
				_bAnim.pain();
			}
			if (_cControls != null)
			{
				_cControls.RestaurarVel();
			}
			if (_enemy != null)
			{
				// While Bert is invulnerable the enemy collider becomes a trigger and stops
				// blocking him; Update restores it when the window ends.
				_enemy.collider.isTrigger = true;
			}
		}

		if (_efectoSangre != null && _puedoSangrar)
		{
			var instance = (GameObject)Instantiate(_efectoSangre, transform.position, transform.rotation);
			
			Destroy(instance, 3.0f);
		}
		if (_damageCount != null)
		{
			_damageCount.ShowDamage(amount);
		}
	}

	/**
	 * Le restaura la vida a Bert en el porciedo de salud recuperada.
	 */
	public void Heal(int health)
	{
		// Healing is capped at m_InitialLife, but the shown amount is the full requested value.
		m_CurrentLife += health;
		if (m_CurrentLife > m_InitialLife)
		{
			m_CurrentLife = m_InitialLife;
		}
		if (_lifeCount != null)
		{
			_lifeCount.ShowDamage(health);
		}
	}

	void Update()
	{
		if (countInvencible > 0)
		{
			countInvencible -= Time.deltaTime;
			if (countInvencible <= 0 && _enemy != null)
			{
				_enemy.collider.isTrigger = false;
			}
		}

		if(m_CurrentLife <= 0)
		{
			Muerte();
		}

		if (_enemy == null)
		{
			_enemy = GameObject.FindGameObjectWithTag("Enemy");
		}
	}

	public bool InPain()
	{
		return countInvencible > 0;
	}

	void Muerte()
	{
		// Vivir clears this flag so a revived object can die again.
		if (muerto)
		{
			return;
		}

		muerto = true;
		if (gameObject.tag == "Pest")
		{
			GameManagerSingleton.PestMuerto();
			// Destroy is deferred to the end of the frame, so transform.position below still reads
			// this object's place; the sound plays on a separate object that is kept for 5
			// seconds.
			Destroy(gameObject);

			var point = new GameObject("Combined mesh");
			point.transform.position = transform.position;
			point.AddComponent(typeof(AudioSource));
			_soundManager.PlaySound("pestdolor", point.audio);
			Destroy (point.gameObject, 5.0f);

		}
		else if (gameObject.tag == "Enemy")
		{
			transform.FindChild("Point light").GetComponent<Light>().enabled = true;
			if (_cAnim != null)
			{
				_cAnim.Muerte();
			}
			GetComponent<ScriptBTCucaracho>().enabled = false;
			GetComponent<UnityEngine.NavMeshAgent>().Stop();
			_sCamera.HacerTravelingMuerte(transform.position);

			Invoke("MarcarWin", 5.0f);
		}
		else if (gameObject.tag == "Player")
		{
			gameObject.SendMessage("Morir", SendMessageOptions.DontRequireReceiver);
		}
	}

	void MarcarWin()
	{
		GameManagerSingleton.PlayerWins();
	}

	public void QuitarSangre()
	{
		_puedoSangrar = false;
	}

	public void PonerSangre()
	{
		_puedoSangrar = true;
	}

	void Vivir()
	{
		muerto = false;
	}

	void Eliminar()
	{
		Destroy(gameObject);
	}
}
