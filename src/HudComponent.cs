/*
 * Manages the in-level HUD. It shows the gamepad or keyboard hint panel and a countdown panel
 * until GameManagerSingleton reports the cucaracho has spawned. Then it swaps to the enemy panel
 * and posts a spawn message through the message area. Outside levels whose name contains Nivel the
 * object turns itself off when enabled; inside them it shows the player's name. Restart puts the
 * panels back in their pre-spawn state.
 */
using UnityEngine;

public class HudComponent : MonoBehaviour {

	public GameObject _enemyHud;
	public GameObject _hudContador;
	public TextMesh _labelContador;
	public TextMesh _textoContador;
	public GameObject _messageArea;
	public GameObject _hudMando;
	public GameObject _hudTeclado;
	public GameManagerSingleton _manager;

	bool _active;
	public TextMesh _playerLabel;

	void Start () {

		_manager = GameManagerSingleton.Instance;
		SwapHuds();

		_messageArea.SetActiveRecursively(false);
		_hudContador.SetActiveRecursively(true);
		_enemyHud.SetActiveRecursively(false);
		// Copying the current flag means a spawn already reported at start does not trigger the
		// spawn message.
		_active = _manager._cucarachoSpawned;
		_textoContador.text = GameManagerSingleton.Instance.GetComponent<ManagerMensajes>().GetTexto("cuc_arrival");
	}

	void Update () {
		// Fires once when the spawn flag goes from false to true; _active then stays true until
		// Start or Restart copies the flag again.
		if (!_active && _manager._cucarachoSpawned)
		{
			_active = _manager._cucarachoSpawned;
			CucarachoSpawned();
		}
	}

	void CucarachoSpawned()
	{
		gameObject.active = true;
		_enemyHud.SetActiveRecursively(true);
		_hudContador.SetActiveRecursively(false);

		string mensaje = GameManagerSingleton.Instance.GetComponent<ManagerMensajes>().GetTexto("cuc_spawn");
		MandarMensaje(mensaje, TIPOSMENSAJE.INFORMACION);
	}

	public void MandarMensaje(string mensaje, TIPOSMENSAJE tipo)
	{
		_messageArea.SetActiveRecursively(true);
		_messageArea.GetComponent<HUDMessageManager>().MostrarMensaje(mensaje, tipo);
	}

	public void ChangeContador(string texto)
	{
		_labelContador.text = texto;
	}

	public void Restart()
	{
		SwapHuds();

		gameObject.active = true;
		_manager = GameManagerSingleton.Instance;
		_hudContador.SetActiveRecursively(true);
		_enemyHud.SetActiveRecursively(false);
		_active = _manager._cucarachoSpawned;
	}

	void OnEnable()
	{
		if (!Application.loadedLevelName.Contains("Nivel"))
		{
			gameObject.active = false;
		}
		else
		{
			// Requires LevelManager to hold a player whenever a Nivel scene enables this HUD.
			string playerName = GameManagerSingleton.Instance.gameObject.GetComponent<LevelManager>()._player._name;
			_playerLabel.text = playerName;

		}

	}


	void OnLevelWasLoaded()
	{
		// A level loaded while the HUD is on is held to the same rule.
		OnEnable();
	}

	void SwapHuds()
	{
		bool mando = GameManagerSingleton.Instance.gameObject.GetComponent<GestorInputs>().GetMando();

		if (mando)
		{
			_hudMando.SetActiveRecursively(true);
			_hudTeclado.SetActiveRecursively(false);
		}
		else
		{
			_hudMando.SetActiveRecursively(false);
			_hudTeclado.SetActiveRecursively(true);
		}
	}
}
