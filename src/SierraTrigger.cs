using UnityEngine;

public class SierraTrigger : MonoBehaviour {
	
	// Should be altered through the editor
	public float damage;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnTriggerEnter(Collider collider)
	{
		// Any collider gets the damage message, whatever its tag.
		collider.gameObject.SendMessage("receiveDamage", damage, SendMessageOptions.DontRequireReceiver);

		if (collider.name.Contains("Cucaracho"))
			SendMessage("caiEnTrampa",SendMessageOptions.DontRequireReceiver);
	}
}
