/*
 * Sets up the tutorial: records the player's weapon count, gives the player a very large life
 * value, and spawns the cucaracho by hand. EjecutarAccion shows a message looked up by its key.
 */
using UnityEngine;

public class ControlTutorial : MonoBehaviour {
	
	public int numArmas;
	// Use this for initialization
	void Start () {
		numArmas = GameManagerSingleton.Instance.player.GetComponent<WeaponManager> ().DevolverNumArmas ();
		GameManagerSingleton.Instance._cucarachoSpawnManual = true;
		GameManagerSingleton.Instance.player.GetComponent<LifeComponent>().m_CurrentLife = 100000;
		GameManagerSingleton.Instance._cucarachoSpawned = true;
		GameManagerSingleton.InicializarCucaracho ();
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	public void EjecutarAccion (string accion) {
		string texto = GameManagerSingleton.Instance.gameObject.GetComponent<ManagerMensajes>().GetTexto(accion);
		GameManagerSingleton.MandarMensaje(texto,TIPOSMENSAJE.INFORMACION);
	}
	
	
	public bool AccionHorn (int numeroArmas) {
		// True when the player holds fewer weapons than recorded; after numArmas is reset to 0,
		// any non-negative count returns false.
		if (numeroArmas < numArmas){
			numArmas = 0;
			GameManagerSingleton.MandarMensaje("Go back and get a horn!",TIPOSMENSAJE.INFORMACION);
			return true;
		}
		return false;
	}
}
