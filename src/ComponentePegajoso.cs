/*
 * On any collision, a Player-tagged object is slowed through CambiarVel for duracion, and a splash
 * effect is spawned and removed after three seconds. This object then destroys itself unless it
 * hit something tagged Utensilio or Trampa.
 */
using UnityEngine;

public class ComponentePegajoso : MonoBehaviour {
	public GameObject _efectoPlasta;
	public float _velLenta = 3.5f;
	public float duracion = 7;
	
	void OnCollisionEnter(Collision collision)
    {
		if (collision.transform.tag == "Player") {
			collision.gameObject.GetComponent<CharacterControls>().CambiarVel(_velLenta, duracion);
			
			GameObject aux = (GameObject)Instantiate(_efectoPlasta, transform.position, transform.rotation);
			Destroy(aux, 3);
			
		}
		
		if (collision.transform.tag != "Utensilio" && collision.transform.tag != "Trampa"){
			Destroy(this.gameObject);
		}
	}
	
	
	
}
