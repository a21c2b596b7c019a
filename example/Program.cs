using System;
using System.Globalization;
using UnityEngine;

// The start: opens the game as its first scene would, makes a profile, loads a level and runs it for
// the seconds given, printing what the HUD shows as it changes and how the level ends.
public static class Program
{
	public static void Main(string[] args)
	{
		float segundos = args.Length > 0 ? float.Parse(args[0], CultureInfo.InvariantCulture) : 100;
		Escena.Empezar("Bert");
		Application.LoadLevel("Nivel1");
		Host.Step();
		Console.WriteLine("level " + Application.loadedLevelName + ", player " + Escena.Jugador.GetComponent<LifeComponent>().m_CurrentLife + " life");

		HudComponent hud = Escena.CamaraHud.GetComponent<HudComponent>();
		HUDMessageManager mensajes = hud._messageArea.GetComponent<HUDMessageManager>();
		MenuOptionScript menu = Escena.Menu.GetComponent<MenuOptionScript>();
		string contador = null, mensaje = null, final = null;
		for (float t = 0; t < segundos && final == null && !Host.QuitRequested; t += 1)
		{
			Host.Run(1);
			if (hud._hudContador.active && hud._labelContador.text != contador)
				Console.WriteLine(Tiempo() + "countdown " + (contador = hud._labelContador.text));
			if (hud._messageArea.active && mensajes._message.text != mensaje)
				Console.WriteLine(Tiempo() + "message: " + (mensaje = mensajes._message.text));
			if (menu._hudMuerte.active) final = "lost";
			if (menu._hudVictoria.active) final = "won";
		}
		Console.WriteLine(Tiempo() + "end: " + (final ?? "still running") + ", " + Host.Errors.Count + " errors");
	}

	static string Tiempo() { return string.Format(CultureInfo.InvariantCulture, "[{0,6:F1}s] ", Time.time); }
}
