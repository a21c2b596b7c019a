/*
 * Starts a profile, loads Nivel1, and checks what must survive the scene change: the manager, the
 * player, the HUD, and the text, sound and level data the manager loaded.
 */
using UnityEngine;
using Xunit;

// The game's start, through the first scene's own scripts.
public class StartTests
{
	[Fact]
	public void TheManagerKeepsItselfThePlayerAndTheHudAcrossALevelLoadWithItsDataLoaded()
	{
		Escena.Empezar("Ana");
		GameObject manager = Escena.Manager;

		Application.LoadLevel("Nivel1");
		Host.Step();

		Assert.Equal("Nivel1", Application.loadedLevelName);
		// Perfiles is gone, so the scene was really replaced. The manager, player and HUD
		// outliving it shows they persist.
		Assert.Null(GameObject.Find("Perfiles"));
		Assert.True(manager);
		Assert.Same(manager.GetComponent<GameManagerSingleton>(), GameManagerSingleton.Instance);
		Assert.True(Escena.Jugador);
		Assert.Same(Escena.Jugador, GameManagerSingleton.Instance.player);
		Assert.True(Escena.CamaraHud && Escena.CamaraHud.active);
		Assert.True(Escena.HudManager);
		// The HUD label shows the profile name given to Escena.Empezar.
		Assert.Equal("Ana", Escena.CamaraHud.GetComponent<HudComponent>()._playerLabel.text);
		Assert.Equal("The big cockroach is here!", manager.GetComponent<ManagerMensajes>().GetTexto("cuc_spawn"));
		Assert.Equal("explosion", manager.GetComponent<SoundDB>().GetAudio("explosion"));
		Assert.Equal(new[] { "NivelTutorial" }, manager.GetComponent<LevelManager>()._nivelesDesbloqueados);
		Assert.Empty(Host.Errors);
	}
}
