using UnityEngine;

/// <summary>
/// Profile screen: brings back the saved profile when it starts, and makes a new one from the name
/// typed on the keyboard (Teclado).
/// </summary>
public class ProfileManager : MonoBehaviour {

	void Start()
	{
		LevelManager levelManager = GameManagerSingleton.Instance.gameObject.GetComponent<LevelManager>();
		Player guardado = Player.Read(Application.persistentDataPath + "/" + levelManager._saveGameFileName);
		if (guardado != null)
		{
			levelManager.CargarPlayer(guardado);
		}
	}

	public void NewProfile(string name)
	{
		LevelManager levelManager = GameManagerSingleton.Instance.gameObject.GetComponent<LevelManager>();
		Player jugador = new Player();
		jugador._name = name;
		levelManager.CargarPlayer(jugador);
		levelManager.GrabarAlFichero();
	}
}
