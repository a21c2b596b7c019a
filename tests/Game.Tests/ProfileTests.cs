/*
 * Goes through the profile scenes: typing a name on the SeleccionPerfil keyboard creates a
 * LevelManager player with four levels, saves it to save.xml under Host.PersistentDataPath, and
 * restores it when the game restarts with that path. Further tests check how stored level states
 * unlock later levels and items.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// Profiles and progress.
public class ProfileTests
{
	/// <summary>
	/// Looks up hab_new in the loaded scene, so it is valid only while LaHabitacion is loaded.
	/// </summary>
	static MenuHabitacionButton BotonNuevo()
	{
		return GameObject.Find("hab_new").GetComponent<MenuHabitacionButton>();
	}

	/// <summary>
	/// Selects a key by index, then presses Accept for one frame.
	/// </summary>
	static void Teclear(Window teclado, int tecla)
	{
		teclado.SetSelected(tecla);
		Host.PressButton("Accept");
		Host.Step();
	}

	[Fact]
	public void ANameTypedOnTheKeyboardBecomesASavedProfileThatComesBackOnTheNextStart()
	{
		Escena.Abrir();
		LevelManager niveles = Escena.Manager.GetComponent<LevelManager>();
		Application.LoadLevel("LaHabitacion");
		Host.Step(2);
		// Before any profile exists there is no player, and the "new" room button is disabled.
		Assert.Null(niveles._player);
		Assert.True(BotonNuevo()._disabled);

		Application.LoadLevel("SeleccionPerfil");
		Host.Step(2);
		Window teclado = GameObject.Find("Teclado").GetComponent<Window>();
		// Five presses by key index. The asserts expect the name "NA", the keyboard closed and the
		// profile list shown.
		Teclear(teclado, 3);
		Teclear(teclado, 0);
		Teclear(teclado, 4);
		Teclear(teclado, 0);
		Teclear(teclado, 5);

		Assert.Equal("NA", niveles._player._name);
		Assert.Equal(new[] { "NivelTutorial", "Nivel1", "Nivel2", "Nivel3" }, niveles._player._database.Select(l => l.name));
		Assert.All(niveles._player._database, l => Assert.Equal(ESTADO.Not_Started, l.status));
		Assert.Null(GameObject.Find("Teclado"));
		Assert.True(GameObject.Find("Perfiles"));
		string guardado = Host.PersistentDataPath;
		Assert.True(File.Exists(Path.Combine(guardado, "save.xml")));

		// Restarting with the saved directory proves the profile is read back from disk, not kept
		// in memory.
		Escena.Abrir(guardado);
		Application.LoadLevel("LaHabitacion");
		Host.Step(2);
		Assert.Equal("NA", Escena.Manager.GetComponent<LevelManager>()._player._name);
		Assert.False(BotonNuevo()._disabled);
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void EscapeClosesTheKeyboardWithoutAProfile()
	{
		Escena.Abrir();
		Application.LoadLevel("SeleccionPerfil");
		Host.Step(2);
		Host.PressButton("Escape");
		Host.Step();

		Assert.Null(GameObject.Find("Teclado"));
		Assert.Null(Escena.Manager.GetComponent<LevelManager>()._player);
	}

	[Fact]
	public void CompletedLevelsUnlockThoseWhosePrerequisitesTheyMeet()
	{
		Escena.Empezar("Ana");
		LevelManager niveles = Escena.Manager.GetComponent<LevelManager>();
		Assert.Equal(new[] { "NivelTutorial" }, niveles._nivelesDesbloqueados);

		// Completing NivelTutorial and Nivel1 unlocks Nivel2.
		niveles.AlmacenarNivelModificado(new Level("NivelTutorial", ESTADO.Completed));
		niveles.AlmacenarNivelModificado(new Level("Nivel1", ESTADO.Completed));
		Assert.Equal(new[] { "NivelTutorial", "Nivel1", "Nivel2" }, niveles._nivelesDesbloqueados);

		// A later In_Progress for Nivel1 leaves it finished, and completing Nivel2 adds Nivel3 to
		// the unlocked levels.
		niveles.AlmacenarNivelModificado(new Level("Nivel1", ESTADO.In_Progress));
		niveles.AlmacenarNivelModificado(new Level("Nivel2", ESTADO.Completed));
		Assert.Contains("Nivel3", niveles._nivelesDesbloqueados);
		Assert.True(niveles.NivelFinalizado("Nivel1"));
		Assert.False(niveles.NivelFinalizado("Nivel3"));
	}

	[Fact]
	public void AFinishedLevelOffersEveryItem()
	{
		Escena.Empezar("Ana");
		Escena.Manager.GetComponent<LevelManager>().AlmacenarNivelModificado(new Level("Nivel1", ESTADO.Completed));
		Application.LoadLevel("Nivel1");
		Host.Step(2);

		GestionItemsNivel items = (GestionItemsNivel)Object.FindObjectOfType(typeof(GestionItemsNivel));
		// A completed Nivel1 offers one item for each ENUM_OBJ_CAZA value.
		Assert.Equal(System.Enum.GetValues(typeof(ENUM_OBJ_CAZA)).Length, items._objetosNivel.Length);
	}
}
