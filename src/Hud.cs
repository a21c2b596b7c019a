/*
 * Toggles a pause menu on the Pause button, but only in levels whose name contains Nivel and while
 * the menu camera's MenuOptionScript allows it. It swaps the HUD camera for the menu camera and
 * pauses or resumes the game through GameManagerSingleton. GameLost and GameWon show the menu
 * camera with the matching screen.
 */
using UnityEngine;

public class Hud : MonoBehaviour {

	public GameObject _cameraHUD;
	public GameObject _cameraMenu;
	public bool _escape;

	void Update()
	{
		bool menuDisponible = _cameraMenu.GetComponent<MenuOptionScript>()._menuContextualAvailable;
		if (GameManagerSingleton.Instance.gameObject.GetComponent<GestorInputs>().GetButtonDown("Pause") && Application.loadedLevelName.Contains("Nivel") && menuDisponible)
		{
			_escape = !_escape;
			if (_escape)
			{
				Pause();
			}
			else
			{
				Resume();
			}
		}
	}

	public void Pause()
	{
		_cameraHUD.active = false;
		_cameraMenu.active = true;
		_cameraMenu.GetComponent<MenuOptionScript>().Paused();
		GameManagerSingleton.Pause();
	}

	public void Resume()
	{
		// Clearing _escape here keeps a Resume called from elsewhere in step with the toggle, so
		// the next Pause press opens the menu.
		_escape = false;
		_cameraHUD.active = true;
		_cameraMenu.SetActiveRecursively(false);
		GameManagerSingleton.Resume();
	}

	public void GameLost()
	{
		_cameraHUD.active = false;
		_cameraMenu.active = true;
		_cameraMenu.GetComponent<MenuOptionScript>().GameLost();
	}

	public void GameWon()
	{
		_cameraHUD.active = false;
		_cameraMenu.active = true;
		_cameraMenu.GetComponent<MenuOptionScript>().GameWon();
	}
}
