/*
 * Drives the room menu and the other screens with stick axes and button presses: moving over and
 * accepting the room's buttons, the camera travelling to level selection and back, a generic
 * Window's navigation, and the credits, loading, timed, video and random-image screens. Habitacion
 * starts a profile, loads the room and returns its HabitacionWindow. Seleccionado reads the item
 * key of the selected button.
 */
using UnityEngine;
using Xunit;

// The room's menu, the travelling between its views, windows and the other screens.
public class MenuTests
{
	static HabitacionWindow Habitacion()
	{
		Escena.Empezar("Ana");
		Application.LoadLevel("LaHabitacion");
		Host.Step(2);
		return GameObject.Find("Habitacion").GetComponent<HabitacionWindow>();
	}

	static string Seleccionado(HabitacionWindow ventana)
	{
		return ventana._buttons[ventana._selectedButton].GetComponent<MenuHabitacionButton>()._item;
	}

	[Fact]
	public void TheRoomsStickMovesOverTheButtonsAndAcceptTravelsToTheLevelSelectionAndEscapeBack()
	{
		HabitacionWindow ventana = Habitacion();
		TravellingCamara travelling = ventana._managerTravelling;
		Assert.Equal("hab_new", Seleccionado(ventana));
		Assert.Equal("New game", ventana._buttons[0].GetComponent<MenuHabitacionButton>()._text.text);
		Assert.Equal(40, ventana._buttons[0].GetComponent<MenuHabitacionButton>()._text.fontSize);

		// From hab_new at button 0, holding left for 0.25 lands on mc_exit, and holding right
		// brings it back.
		Host.SetAxis("Horizontal", -1);
		Host.Run(0.25f);
		Host.SetAxis("Horizontal", 0);
		Assert.Equal("mc_exit", Seleccionado(ventana));
		Host.SetAxis("Horizontal", 1);
		Host.Run(0.25f);
		Host.SetAxis("Horizontal", 0);
		Assert.Equal("hab_new", Seleccionado(ventana));

		// Accept removes the room window at once, and after 2.6 the selection camera is active.
		// Escape brings the room camera back at once and the window after 2.6.
		Host.PressButton("Accept");
		Host.Step();
		Assert.False(GameObject.Find("Habitacion"));
		Host.Run(2.6f);
		Assert.True(travelling._modoSeleccionEscena);
		Assert.True(travelling._camaraSeleccionEscena.active);
		Assert.False(travelling._camaraHabitacion.active);

		Host.PressButton("Escape");
		Host.Step();
		Assert.True(travelling._camaraHabitacion.active);
		Host.Run(2.6f);
		Assert.False(travelling._modoSeleccionEscena);
		Assert.True(GameObject.Find("Habitacion"));
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void TheLevelSelectionLoadsTheChosenLevel()
	{
		HabitacionWindow ventana = Habitacion();
		ventana._managerTravelling.CambiarModo();
		Host.Run(3);
		Window niveles = ventana._managerTravelling._camaraSeleccionEscena.GetComponent<Window>();
		// Entry 1 of the level selection is the one that loads Nivel1.
		niveles.SetSelected(1);
		Host.PressButton("Accept");
		Host.Step(2);
		Assert.Equal("Nivel1", Application.loadedLevelName);
	}

	[Fact]
	public void TheRoomsOtherButtonsLoadTheirScreensOrQuit()
	{
		HabitacionWindow ventana = Habitacion();
		// Button 4 asks to quit. The room is then loaded again, and button 1 loads
		// SeleccionPerfil.
		ventana._selectedButton = 4;
		Host.PressButton("Accept");
		Host.Step();
		Assert.True(Host.QuitRequested);

		ventana = Habitacion();
		ventana._selectedButton = 1;
		Host.PressButton("Accept");
		Host.Step();
		Assert.Equal("SeleccionPerfil", Application.loadedLevelName);
	}

	[Fact]
	public void AWindowWrapsAroundSkipsDisabledButtonsAndKeepsTheColumnInRows()
	{
		Escena.Abrir();
		GameObject raiz = Escena.Objeto("Teclas");
		// Six buttons, a to f, laid out 3 to a row. A vertical input moves from 1 (b) to 4 (e) and
		// back to 1, keeping the column.
		Window ventana = Escena.Ventana(raiz, true, 3, "a", "b", "c", "d", "e", "f");
		ventana._timeButtonChange = 0;
		Host.Step();

		ventana.SetSelected(1);
		Host.SetAxis("Vertical", 1);
		Host.Step();
		Assert.Equal(4, ventana._selectedButton);
		Host.SetAxis("Vertical", -1);
		Host.Step();
		Assert.Equal(1, ventana._selectedButton);

		Host.SetAxis("Vertical", 0);
		// With 0 disabled, right from 5 wraps past 0 to 1, and left from 1 skips 0 again to land
		// on 5.
		ventana.SetDisabled(0);
		ventana.SetSelected(5);
		Host.SetAxis("Horizontal", 1);
		Host.Step();
		Assert.Equal(1, ventana._selectedButton);
		Host.SetAxis("Horizontal", -1);
		Host.Step();
		Assert.Equal(5, ventana._selectedButton);
	}

	[Fact]
	public void TheCreditsCrossAndEscapeGoesBackToTheRoom()
	{
		Escena.Empezar("Ana");
		Application.LoadLevel("EscenaCreditos");
		Host.Step(2);
		Creditos creditos = GameObject.Find("Creditos").GetComponent<Creditos>();
		Host.Run(1);
		// After 1, exactly two credit characters lie strictly between x = -10 and x = 10.
		int moviendose = 0;
		foreach (GameObject pj in creditos._personajes)
			if (pj.transform.position.x < 10 && pj.transform.position.x > -10) moviendose++;
		Assert.Equal(2, moviendose);

		Host.PressButton("Escape");
		Host.Step();
		Assert.Equal("LaHabitacion", Application.loadedLevelName);
	}

	[Fact]
	public void TheLoadingScreenLoadsTheStoredLevelAfterASecond()
	{
		Escena.Empezar("Ana");
		Escena.Con<LoadingScreen>(Escena.Objeto("Carga"));
		// CargarNivel stores Nivel1. The loading screen is still up at 0.9 and has loaded Nivel1
		// by 1.1.
		LoadingScreen.CargarNivel("Nivel1");
		Application.LoadLevel("LoadingScreen");
		Host.Step(2);
		Assert.Equal("Loading...", GameObject.Find("Cargando").GetComponent<TextMesh>().text);
		Host.Run(0.9f);
		Assert.Equal("LoadingScreen", Application.loadedLevelName);
		Host.Run(0.2f);
		Assert.Equal("Nivel1", Application.loadedLevelName);
	}

	[Fact]
	public void TimedAndVideoScreensLoadTheirLevel()
	{
		Escena.Empezar("Ana");
		CargaNivel carga = Escena.Con<CargaNivel>(Escena.Objeto("Carga"));
		// A CargaNivel with _tiempoMuestra 1 loads LaHabitacion by 1.1.
		carga._nivel = "LaHabitacion";
		carga._tiempoMuestra = 1;
		Host.Run(1.1f);
		Assert.Equal("LaHabitacion", Application.loadedLevelName);

		GameObject video = Escena.Objeto("Video");
		// A video of duration 2 with _level 1 still exists at 1. By 2.1 it has loaded LaHabitacion
		// and its object is gone.
		Escena.Con<MeshRenderer>(video).material.mainTexture = new MovieTexture { duration = 2 };
		Escena.Con<AudioSource>(video);
		Escena.Con<VideoManager>(video)._level = 1;
		Host.Run(1);
		Assert.True(video);
		Host.Run(1.1f);
		Assert.Equal("LaHabitacion", Application.loadedLevelName);
		Assert.False(video);

		GameObject imagen = Escena.Objeto("Imagen");
		Escena.Con<MeshRenderer>(imagen);
		// ImageRandom puts a texture from the Icons folder on the renderer.
		Escena.Con<ImageRandom>(imagen)._folder = "Icons";
		Host.Step();
		Assert.NotNull(imagen.renderer.material.mainTexture);
	}
}
