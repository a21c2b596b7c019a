using UnityEngine;

public class PoisonTile : MonoBehaviour {
	
	public float tiempoRecarga;
	public float damage;
	public float tiempoColorear;
	private float tiempoContador;


	public string _gasPrefab;
	
	private Renderer _rend;
	
	private bool activo = true;

	// Use this for initialization
	void Start () {
		
		_rend = GetComponent<Renderer>();
		
		// A lerp of 1 is plain green, the armed colour.
		_rend.material.color = Color.Lerp(Color.white, Color.green, 1);
	}
	
	// Update is called once per frame
	void Update () {
	
		if (activo)
			return;
		
		tiempoContador += Time.deltaTime;
		
		// Miro si acaba de pasar el tiempo de recarga
		if (tiempoContador >= tiempoRecarga)
		{
			activo = true;
		}
		
		// Miro si el contador esta en el momento de empezar a colorear
		if (tiempoContador >= tiempoRecarga - tiempoColorear)
		{
			float aux = tiempoContador - (tiempoRecarga - tiempoColorear);
		    _rend.material.color = Color.Lerp(Color.white, Color.green, aux / tiempoColorear );
		}
	}

	void OnTriggerStay(Collider collider)
	{
		if (!activo)
			return;
		
		if (collider.gameObject.tag != "Player" && collider.gameObject.tag != "Enemy" && collider.gameObject.tag != "Pest")
			return;
			
		
		// Hace el daño
		collider.gameObject.SendMessage("QuitarSangre",SendMessageOptions.DontRequireReceiver);
		collider.gameObject.SendMessage("receiveDamage", damage, SendMessageOptions.DontRequireReceiver);
		collider.gameObject.SendMessage("PonerSangre",SendMessageOptions.DontRequireReceiver);
		
		// Fires once per recharge, whoever stays on the tile.
		activo = false;
		tiempoContador = 0;
		
		// White shows that the tile is spent.
		_rend.material.color = Color.Lerp(Color.white, Color.white, 0);
		
		// The gas prefab is loaded by name from Resources/Prefabs.
		Instantiate(Resources.Load("Prefabs/" + _gasPrefab) as GameObject,transform.position, Quaternion.identity);
	}
}
