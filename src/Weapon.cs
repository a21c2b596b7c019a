/*
 * Base for every item: Update counts cooldown down by frame time, and PuedoDisparar allows a shot
 * once cooldown is zero or below. Shoot plays the BertAnim use animation, so subclasses check
 * PuedoDisparar before calling base.Shoot.
 */
using UnityEngine;

public class Weapon : MonoBehaviour 
{
	
	public float tiempoEspera;
	public float cooldown;
	
	BertAnim _bAnim;
	
	
	// Use this for initialization
	void Start () 
	{
		cooldown = 0f;
		_bAnim = this.GetComponent<BertAnim>();
	}
	
	// Update is called once per frame
	void Update ()
	{
		if(cooldown > 0)
			cooldown-= Time.deltaTime;
	}
	
	public virtual void Shoot()
	{
		_bAnim.use();
	}
	
	public bool PuedoDisparar()
	{
		if(cooldown <= 0f)
			return true;
		else
			return false;
	}
	
	public void CoolDownMinimo()
	{
		cooldown = 0.1f;
	}
	
}
