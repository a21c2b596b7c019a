using UnityEngine;

public class Flecha : MonoBehaviour 
{
	private Vector3 _origen;
	public int _speed;
	public int _damage;
	
	void Update()
	{
		// Moves the parent, which is destroyed on any trigger hit.
		transform.parent.Translate (transform.forward * _speed * Time.deltaTime, Space.World);
	}
	
	void OnTriggerEnter (Collider target)
	{
		if(target.tag == "Enemy" || target.tag == "Player" || target.tag == "Pest")
		{
			// Sent with no DontRequireReceiver, so it must match the receiver's name exactly.
			target.gameObject.SendMessage("receiveDamage", _damage);
		}
		
		Destroy(transform.parent.gameObject);
	}
	
	public void Launch (int damage)
	{
		_damage = damage;
	}
}
