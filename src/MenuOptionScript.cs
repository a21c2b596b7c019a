/*
 * Handles menu choices and the end-of-game and pause screens. PerformAction maps option keys to
 * actions: retry reloads the current scene, Exit and mc_main load LaHabitacion, mc_return only
 * resumes and mc_exit quits; any other string is loaded as a scene name. Before loading, it resets
 * the player's weapons, life, flashlight and flare cooldown, hides this menu and resumes the HUD.
 * GameLost and GameWon show their screens and hide the contextual menu.
 */
using UnityEngine;

public class MenuOptionScript : MonoBehaviour {

	private Hud _hudScript;
	public GameObject _hudMuerte;
	public GameObject _hudVictoria;
	public GameObject _hudMenuContextual;
	public bool _menuContextualAvailable;
	
	// Use this for initialization
	void Start ()
	{
		_hudScript = GameObject.Find("HudManager").GetComponent<Hud>();
	}
	
	public void PerformAction (string nivel)
	{
		if (nivel == "mc_retry")
			nivel = Application.loadedLevelName;
		else if (nivel == "Exit" || nivel == "mc_main")
			nivel = "LaHabitacion";
		else if (nivel == "mc_return")
		{
			_hudScript.Resume();
			return;
		}
		else if (nivel == "mc_exit")
		{
			Application.Quit();
			return;
		}
		
		// This reset runs for every scene load, including retry, so the player starts the level
		// with empty slots and the flashlight on.
		GameManagerSingleton.Instance.player.GetComponent<WeaponManager>().VaciarSlots();
		GameManagerSingleton.Instance.player.SendMessage("Vivir", SendMessageOptions.DontRequireReceiver);
		GameManagerSingleton.Instance.player.GetComponent<Linterna>().Encender();
		Weapon w = GameManagerSingleton.Instance.player.GetComponent<ScriptBengala> ();
		// The flare script is optional on the player, and only its cooldown is reset when it is
		// present.
		if (w != null)
			w.CoolDownMinimo();

		_menuContextualAvailable = true;

		gameObject.SetActiveRecursively(false);	
		
		_hudScript.Resume();
		Application.LoadLevel (nivel);
		
	}
	
	
	public void GameLost()
	{
		// Marks the contextual menu unavailable until PerformAction sets it back for the next
		// level.
		_menuContextualAvailable = false;
		_hudMuerte.SetActiveRecursively(true);
		_hudMenuContextual.SetActiveRecursively(false);
	}
	
	public void GameWon()
	{
		_menuContextualAvailable = false;
		_hudVictoria.SetActiveRecursively(true);
		
		_hudMenuContextual.SetActiveRecursively(false);
	}

    public void Paused()
    {
        _hudMenuContextual.SetActiveRecursively(true);
    }
}
