/*
 * A breakable floor tile. Each trigger entry by the Player tag, and separately by any object whose
 * name starts with Cucaracho, uses up one of the pasos; at one left the tile shows its worn
 * texture. At zero it disables its MeshCollider, goes fully transparent, plays the break animation
 * and drags whatever stays inside downward, halting the player or switching off enemy and pest AI.
 * Update then counts toward tiempoReaparicion, fades the tile back in over the last tiempoAlpha
 * seconds, and restores the collider with pasos reset to 2.
 */
using UnityEngine;

public class BreakTile : MonoBehaviour {

	/// <summary>
	/// Steps left before the tile breaks; Update resets it to 2 on reappearing, whatever the
	/// inspector value was.
	/// </summary>
	public int    pasos = 2;
	public float  tiempoReaparicion = 30;
	public float  tiempoAlpha = 2;
	private float tiempoContador = 0;

	public Texture baldosaText;
	public Texture baldosaGastadaText;
	private Color originalColour;
	
	public bool hayBaldosa = true;

	private Animation _animBreak;
	private GameObject _manager;
	SoundManager _soundManager;
	
	// Use this for initialization
	void Start () 
	{
		_animBreak = transform.FindChild("suelo_fragil_animado").GetComponent<Animation>();
		// Doubles the playback speed of the break clip that OnTriggerEnter plays.
		_animBreak["Take 001"].speed = 2;
		
		_manager = GameManagerSingleton.Instance.gameObject;
		_soundManager = _manager.GetComponent<SoundManager>();
	}
	
	// Update is called once per frame
	void Update () {

		if (!hayBaldosa)
		{	
			// La baldosa no existe
			// Aumentamos el tiempor
			// Si acaba el tiempo => Aparece de nuevo
			// Si no sigue acabandose
			
			tiempoContador += Time.deltaTime;
			// Reaching the threshold restores the tile, but the fade block below still runs this
			// same frame, so the final alpha is set to 1.
			if (tiempoContador >= tiempoReaparicion)
			{
				GetComponent<MeshCollider>().enabled = true;
				pasos = 2;
				hayBaldosa = true;
			}
			
			// Opacidad
			if (tiempoContador >= (tiempoReaparicion - tiempoAlpha))
			{
				// Example with 30 and 2: fading starts at 28 s; at 29 s this gives 1, so alpha is
				// 0.5; from 30 s it clamps to 2, so alpha is 1.
				float auxtCont = tiempoContador - (tiempoReaparicion - tiempoAlpha); //con este calculaos el momento en que debe pasar el ciclo de opaco a transparente
				if (auxtCont > tiempoAlpha)
					auxtCont = tiempoAlpha;
				
				// Puts back the intact texture, since the worn one was left on when the tile
				// broke.
				renderer.material.mainTexture =  baldosaText;
				originalColour = renderer.material.color;
				renderer.material.color = new Color(originalColour.r, originalColour.g, originalColour.b, (auxtCont /tiempoAlpha));
			}
		}
	}
	
	// cuando entra en click caer el player
	void OnTriggerEnter(Collider collider)
	{
		if(collider.gameObject.tag == "Player")
			pasos = pasos - 1;
		
			// This check is independent of the Player check above, so a Cucaracho-named collider
			// also costs a step.
			if(collider.gameObject.name.StartsWith("Cucaracho"))
			{
				pasos = pasos - 1;
			}

		if (pasos == 1 )
			renderer.material.mainTexture = baldosaGastadaText;
		
		if (pasos <= 0)
		{
			// Desactivem el collider de la BaldosaFragil
			
			GetComponent<MeshCollider>().enabled = false;
			
			//opacitat
			originalColour = renderer.material.color;
			renderer.material.color = new Color(originalColour.r, originalColour.g, originalColour.b, 0);
			tiempoContador = 0;
			
			// Plays the animation only on the change from present to broken, not on later entries
			// while broken.
			if (hayBaldosa)
				_animBreak.Play();
			
			hayBaldosa = false;
		}
	}
	
	void OnTriggerStay(Collider collider)
	{
		// While the tile is broken, each object still inside is pulled down and toward the tile's
		// centre on every trigger-stay step.
		if (pasos <= 0)
		{
			// A horizontal pull of 0.1 units toward the tile's centre, so the falling object is
			// drawn into the hole.
			Vector3 dir = (transform.position - collider.gameObject.transform.position).normalized * 0.1f;

			if (collider.gameObject.tag == "Player")
			{
				collider.gameObject.rigidbody.velocity = Vector3.zero;
				_soundManager.PlaySound("bigfall", collider.gameObject.audio);
			}
			else if (collider.gameObject.tag == "Enemy")
			{
				collider.gameObject.GetComponent<NavMeshAgent>().enabled = false;
				collider.gameObject.GetComponent<ScriptBTCucaracho>().enabled = false;
				_soundManager.PlaySound("bigfall", collider.gameObject.audio);
			}
			else if (collider.gameObject.tag == "Pest")
			{
				collider.gameObject.GetComponent<NavMeshAgent>().enabled = false;
				
				if (collider.gameObject.name.Contains("PestMeon"))
					collider.gameObject.GetComponent<ScriptBTMeon>().enabled = false;
				if (collider.gameObject.name.Contains("Chispas"))
					collider.gameObject.GetComponent<ScriptBTChispas>().enabled = false;
				if (collider.gameObject.name.Contains("Moco"))
					collider.gameObject.GetComponent<ScriptBTMoco>().enabled = false;
			}
			
			// Moves the object down 0.12 units per call, plus the pull toward the centre.
			collider.gameObject.transform.position += new Vector3(dir.x,-0.12f,dir.z);
			
		}
	}
}
