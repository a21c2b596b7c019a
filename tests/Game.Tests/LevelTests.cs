/*
 * Follows a level from load to end through GameManagerSingleton's state and the HUD: placing the
 * player at a waypoint, the countdown, the boss's arrival, the last pest's death, the delay before
 * the player loses, the win after the boss dies, and pausing. Juego reads the singleton each time
 * it is used, and Mensaje reads the HUD message text. Tests set singleton fields before running
 * the host so that timings land where the assertions look.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The course of a level, from its load to its end.
public class LevelTests
{
	static GameManagerSingleton Juego { get { return GameManagerSingleton.Instance; } }

	static string Mensaje()
	{
		return Nivel.Hud._messageArea.GetComponent<HUDMessageManager>()._message.text;
	}

	[Fact]
	public void TheLevelPlacesThePlayerCountsDownAndBringsTheBoss()
	{
		Nivel.Cargar();
		Assert.Contains(GameObject.FindGameObjectsWithTag("Waypoint"), w => Vector3.Distance(w.transform.position, Escena.Jugador.transform.position) < 0.01f);
		Assert.Equal(100, Escena.Jugador.GetComponent<LifeComponent>().m_CurrentLife);
		Assert.Equal(3, Juego._numPests);
		Assert.Equal(3, GameObject.FindGameObjectsWithTag("Pest").Length);

		// After 30 of running the countdown reads 00:59 and there is no boss yet. After 61 more,
		// 91 in all, the boss is within 2 of a WaypointC.
		Host.Run(30);
		Assert.Equal("00:59", Nivel.Hud._labelContador.text);
		Assert.Null(GameObject.FindGameObjectWithTag("Enemy"));

		Host.Run(61);
		GameObject jefe = GameObject.FindGameObjectWithTag("Enemy");
		Assert.True(jefe);
		Assert.Contains(GameObject.FindGameObjectsWithTag("WaypointC"), w => Vector3.Distance(w.transform.position, jefe.transform.position) < 2);
		Assert.Equal("The big cockroach is here!", Mensaje());
		Assert.True(Nivel.Hud._enemyHud.active);
		Assert.False(Nivel.Hud._hudContador.active);
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void TheLastPestsDeathGivesCratesAMessageAndAShorterCountdownThatStaysShort()
	{
		Nivel.Cargar(200);
		// The reduced countdown and its margin are set before the kills. After them, GetTime must
		// be at most 10, and 6 later at most 5.
		Juego._tscReducidoMargen = 5;
		Juego._tscReducido = 30;
		foreach (GameObject pest in GameObject.FindGameObjectsWithTag("Pest"))
			pest.SendMessage("receiveDamage", 100);
		Host.Step(2);

		Assert.Equal(0, Juego._numPests);
		Assert.Equal("All the pests are dead! Reward crates have appeared.", Mensaje());
		// Exactly one reward crate appears.
		Assert.Single(Object.FindObjectsOfType(typeof(ScriptCaja)));
		Assert.True(GameManagerSingleton.GetTime() <= 10);
		Host.Run(6);
		Assert.True(GameManagerSingleton.GetTime() <= 5);
	}

	[Fact]
	public void ThePlayerLosesOnlyAfterStayingDeadForTheDelay()
	{
		Nivel.Cargar();
		Escena.Jugador.GetComponent<LifeComponent>().m_CurrentLife = 0;
		// Life is held at 0. Half a unit before _tiempoPlayerLost the death HUD is still hidden;
		// half a unit after it, the HUD is shown and both the controls and the context menu are
		// off.
		Host.Run(Juego._tiempoPlayerLost - 0.5f);
		Assert.False(Nivel.Menu._hudMuerte.active);

		Host.Run(1);
		Assert.True(Nivel.Menu._hudMuerte.active);
		Assert.False(Escena.Jugador.GetComponent<CharacterControls>()._active);
		Assert.False(Nivel.Menu._menuContextualAvailable);
	}

	[Fact]
	public void TheBossDeathBringsTheTravellingAndThenTheWinSavedAsCompleted()
	{
		Nivel.Cargar(1);
		Host.Run(2);
		GameObject jefe = GameObject.FindGameObjectWithTag("Enemy");
		Transform camara = GameObject.FindGameObjectWithTag("MainCamera").transform;
		Vector3 inicio = camara.position;
		jefe.GetComponent<LifeComponent>().m_CurrentLife = 0;
		// Right after the death the boss's Point light is on and its tree is disabled. At 4.5 the
		// camera has moved but there is no win HUD; at 5.5 the win HUD shows and the save file
		// marks Nivel1 as Completed.
		Host.Step();

		Assert.True(jefe.transform.FindChild("Point light").light.enabled);
		Assert.False(jefe.GetComponent<ScriptBTCucaracho>().enabled);
		Host.Run(4.5f);
		Assert.NotEqual(inicio, camara.position);
		Assert.False(Nivel.Menu._hudVictoria.active);

		Host.Run(1);
		Assert.True(Nivel.Menu._hudVictoria.active);
		Player guardado = Player.Read(Path.Combine(Host.PersistentDataPath, "save.xml"));
		Assert.Equal(ESTADO.Completed, guardado._database.Single(l => l.name == "Nivel1").status);
	}

	[Fact]
	public void PauseFreezesPestsAndPlayerAndAPressMoreFreesThem()
	{
		Nivel.Cargar();
		Host.Step();
		Host.PressButton("Pause");
		Host.Step();
		GameObject pest = GameObject.FindGameObjectsWithTag("Pest")[0];
		// When paused, every MonoBehaviour on the pest is disabled and the pest does not move over
		// 2. A second Pause enables them all again along with the player's controls.
		Assert.All(pest.GetComponents<MonoBehaviour>(), b => Assert.False(b.enabled));
		Assert.False(Escena.Jugador.GetComponent<CharacterControls>()._active);
		Assert.True(Nivel.Menu._hudMenuContextual.active);
		Vector3 quieto = pest.transform.position;
		Host.Run(2);
		Assert.Equal(quieto, pest.transform.position);

		Host.PressButton("Pause");
		Host.Step();
		Assert.All(pest.GetComponents<MonoBehaviour>(), b => Assert.True(b.enabled));
		Assert.True(Escena.Jugador.GetComponent<CharacterControls>()._active);
	}
}
