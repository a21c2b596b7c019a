/*
 * Keeps a single persistent instance that holds the name of the next level. When the LoadingScreen
 * scene loads, that instance waits one second and then loads the stored level asynchronously.
 * CargarNivel only stores the name and needs an instance to have woken first.
 */
using UnityEngine;
using System.Collections;

public class LoadingScreen : MonoBehaviour {
	
	public string _nivel;

	private static LoadingScreen instance = null;

	public static LoadingScreen Instance
	{
		get
		{
			return instance;
		}
	}

	void Awake()
	{
		// The first instance to wake up is kept; later ones are destroyed.
		if (instance != null && instance != this)
		{
			Destroy(gameObject);
			return;
		}
		instance = this;
		DontDestroyOnLoad(gameObject);
		_nivel = string.Empty;
	}

	public static void CargarNivel(string nivel)
	{
		Instance._nivel = nivel;
	}

	IEnumerator OnLevelWasLoaded(int level)
	{
		if (instance == this && Application.loadedLevelName == "LoadingScreen")
		{
			yield return new WaitForSeconds(1.0f);
			AsyncOperation async = Application.LoadLevelAsync(Instance._nivel);
			yield return async;
		}
	}
}
