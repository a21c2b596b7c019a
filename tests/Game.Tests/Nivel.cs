using System.Linq;
using UnityEngine;

// A loaded Nivel1 with a profile, its countdown set, ready for the player's jobs.
public static class Nivel
{
	public static HudComponent Hud { get { return Escena.CamaraHud.GetComponent<HudComponent>(); } }
	public static MenuOptionScript Menu { get { return Escena.Menu.GetComponent<MenuOptionScript>(); } }

	public static void Cargar(float cuentaAtras = 90)
	{
		Escena.Empezar("Ana");
		// The game seeds its draws from the clock; a fixed seed makes the level repeatable.
		Random.seed = 7;
		GameManagerSingleton.Instance.tiempoSpawnCucaracho = cuentaAtras;
		Application.LoadLevel("Nivel1");
		Host.Step(3);
	}

	public static T Crear<T>(string prefab, Vector3 donde) where T : Component
	{
		GameObject go = (GameObject)Object.Instantiate(Resources.Load("Prefabs/" + prefab), donde, Quaternion.identity);
		return go.GetComponent<T>();
	}

	// A button pressed for one frame, then the given number of frames run.
	public static void Pulsar(string boton, int frames = 1)
	{
		Host.PressButton(boton);
		Host.Step(frames);
	}

	// The pests go without being counted as killed, so that only what a test puts there acts.
	public static void SinPlagas()
	{
		foreach (GameObject pest in GameObject.FindGameObjectsWithTag("Pest"))
			Object.Destroy(pest);
	}

	// How many copies of the prefab are in the scene.
	public static int Cuantos(string nombre)
	{
		return Object.FindObjectsOfType(typeof(Transform)).Count(t => t.name == nombre + "(Clone)");
	}
}
