/*
 * Runs Nivel1 frame by frame through Host and checks the three pest scripts, Chispas, Meon and
 * Moco. Each test either lets the behaviour trees act for simulated seconds or disables the script
 * and calls its tree actions directly with a null argument. Every test starts from Plaga, which
 * loads the level, removes the pests whose names lack the asked prefix and places the player.
 * Polling loops run in 0.1-second Host.Run slices with a cap, so a pest that never reaches the
 * expected state ends in a failed assertion rather than a hang.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using Behave.Runtime;

// The pests, run by their behaviour trees.
public class PestTests
{
	/// <summary>
	/// Read on every access, so it follows the player of whichever level the current test loaded.
	/// </summary>
	static GameObject Bert { get { return Escena.Jugador; } }

	// Nivel1 with only the named pest left, the player put where it is asked.
	static GameObject Plaga(string nombre, Vector3 jugador)
	{
		// Nivel.Cargar fixes the random seed, so the pests' draws repeat from run to run.
		Nivel.Cargar();
		GameObject plaga = null;
		// Every pest whose name starts with the prefix stays in the scene, and the last one found
		// is returned. If none matches, the result is null and the test fails on its first member
		// access.
		foreach (GameObject pest in GameObject.FindGameObjectsWithTag("Pest"))
		{
			if (pest.name.StartsWith(nombre)) plaga = pest;
			else Object.Destroy(pest);
		}
		Bert.transform.position = jugador;
		// One frame lets the deferred Object.Destroy calls take effect and the new player position
		// be seen before the test starts acting.
		Host.Step();
		return plaga;
	}

	[Fact]
	public void ChispasDrainsASwitchWithBothBoltsAndBreaksIt()
	{
		GameObject chispas = Plaga("Chispas", new Vector3(25, 1, 25));
		ScriptBTChispas ia = chispas.GetComponent<ScriptBTChispas>();
		// The drain test uses a batch of 1. The next test uses 0.01, so the two runs follow
		// different branches of the same tree.
		ia.energyTanda = 1;
		Interruptor interruptor = (Interruptor)Object.FindObjectOfType(typeof(Interruptor));
		LightningBolt rayo = chispas.transform.Find("Electrico1").GetComponent<LightningBolt>();
		bool drenando = false, aviso = false;
		// The loop stops once the switch reports _rota, or after 600 slices (60 simulated
		// seconds). The flags are OR-accumulated, so a state seen on any single slice counts even
		// if it is gone by the end.
		for (int i = 0; i < 600 && !interruptor._rota; i++)
		{
			Host.Run(0.1f);
			// Both bolts must hold at once: Electrico1 enabled and aimed at ElectricTarget1, and
			// Electrico2 aimed at ElectricTarget2.
			drenando |= rayo.enabled && rayo.target == interruptor.transform.Find("ElectricTarget1")
				&& chispas.transform.Find("Electrico2").GetComponent<LightningBolt>().target == interruptor.transform.Find("ElectricTarget2");
			aviso |= Object.FindObjectOfType(typeof(ControlPlano)) != null;
		}
		Assert.True(drenando);
		Assert.True(aviso);
		Assert.True(interruptor._rota);
		// The break the switch received must last exactly the pest's _tiempoTrampaRota.
		Assert.Equal(ia._tiempoTrampaRota, interruptor.duracionRota);
		Assert.False(rayo.enabled);
		Assert.True(ia.curEnergy >= 1);
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void ABatchFullFiresTheSwitchsTrapsByChanceAndBreaksIt()
	{
		GameObject chispas = Plaga("Chispas", new Vector3(25, 1, 25));
		ScriptBTChispas ia = chispas.GetComponent<ScriptBTChispas>();
		ia.energyTanda = 0.01f;
		// With this probability at zero, the test expects the switch to fire its Peligro objects
		// rather than break. The light and the activado flag show which branch ran.
		ia._probabilidadInabilitado = 0;
		Interruptor interruptor = (Interruptor)Object.FindObjectOfType(typeof(Interruptor));
		GameObject alarma = Escena.Objeto("Alarma");
		Escena.Con<Light>(Escena.Objeto("Luz", alarma));
		LuzAlarma luz = Escena.Con<LuzAlarma>(alarma);
		// The hand-built alarm is the switch's only Peligro object, so luz._active can only have
		// been set through this switch.
		interruptor.Peligro = new[] { alarma };
		for (int i = 0; i < 600 && !interruptor._rota; i++)
			Host.Run(0.1f);
		Assert.True(luz._active);
		Assert.True(interruptor.activado);
		Assert.True(ia.curEnergy < ia.limEnergy);
	}

	[Fact]
	public void ChispasPastItsLimitReddensSwellsAndExplodes()
	{
		GameObject chispas = Plaga("Chispas", new Vector3(25, 1, 25));
		Transform cuerpo = chispas.transform.Find("ChispasModel/chispitas2/Modelo_cuerpo");
		ScriptBTChispas ia = chispas.GetComponent<ScriptBTChispas>();
		int plagas = GameManagerSingleton.Instance._numPests;
		// Starting at the limit skips the drain. The loop then waits up to 60 s for the death
		// flag.
		ia.curEnergy = ia.limEnergy;
		for (int i = 0; i < 600 && !ia.muerto; i++)
			Host.Run(0.1f);
		Assert.True(ia.muerto);
		// The player is put 3 units along x and 0.5 up from the pest, near enough for the blast to
		// reach him.
		Bert.transform.position = chispas.transform.position + new Vector3(3, 0.5f, 0);
		Host.Run(1.5f);
		// While the pest swells, the body's green channel drops below 1 and its x scale grows past
		// 1. Two seconds later the object is destroyed, which Unity's bool conversion reports as
		// false.
		Assert.True(cuerpo.renderer.material.color.g < 1);
		Assert.True(cuerpo.localScale.x > 1);
		Host.Run(2);
		Assert.False(chispas);
		// The blast costs the player exactly 20 of his 100 life, and the level's pest count drops
		// by one.
		Assert.Equal(80, Bert.GetComponent<LifeComponent>().m_CurrentLife);
		Assert.Equal(plagas - 1, GameManagerSingleton.Instance._numPests);
		Assert.True(Nivel.Cuantos("Explosion") > 0);
	}

	[Fact]
	public void MeonWandersSpittingGasolineApart()
	{
		GameObject meon = Plaga("PestMeon", new Vector3(25, 1, -25));
		ScriptBTMeon ia = meon.GetComponent<ScriptBTMeon>();
		GameObject[] waypoints = GameObject.FindGameObjectsWithTag("Waypoint");
		int llegadas = 0;
		for (int i = 0; i < 600; i++)
		{
			Host.Run(0.1f);
			// Counts slices in which the Meon is within 2 units of any Waypoint-tagged object, so
			// a single arrival is enough.
			if (waypoints.Any(w => Vector3.Distance(w.transform.position, meon.transform.position) < 2)) llegadas++;
		}
		Assert.True(llegadas > 0);
		Assert.True(Nivel.Cuantos("Gasolina") > 1);
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void MeonSpitsOnlyAwayFromItsLastSpotAndAtItsCadence()
	{
		GameObject meon = Plaga("PestMeon", new Vector3(25, 1, -25));
		ScriptBTMeon ia = meon.GetComponent<ScriptBTMeon>();
		// With the script and the NavMeshAgent off, nothing runs in Update, and the transform can
		// be moved by hand between ticks.
		ia.enabled = false;
		meon.GetComponent<NavMeshAgent>().enabled = false;
		meon.transform.position = new Vector3(5, 1, 5);
		// The first tick succeeds and marks the spot. Moving _disEscupir - 0.5 away keeps it
		// Running, and one more unit, _disEscupir + 0.5 in total, succeeds again. With a distance
		// of 3, the moves would be to 2.5 and then 3.5.
		Assert.Equal(BehaveResult.Success, ia.TickWaitAction(null));
		meon.transform.position += new Vector3(ia._disEscupir - 0.5f, 0, 0);
		Assert.Equal(BehaveResult.Running, ia.TickWaitAction(null));
		meon.transform.position += new Vector3(1, 0, 0);
		Assert.Equal(BehaveResult.Success, ia.TickWaitAction(null));

		ia.InitSpitGasolineAction(null);
		int antes = Nivel.Cuantos("Gasolina");
		BehaveResult escupe = BehaveResult.Running;
		int frames = 0;
		// Ticks once per frame, up to 1000 frames, until the spit ends. Then frames × Host.step
		// must fall within 0.1 s of _cadenciaEscupir; with a 0.02 s step and a cadence of 1, that
		// is about 50 frames.
		while (escupe == BehaveResult.Running && frames < 1000)
		{
			Host.Step();
			frames++;
			escupe = ia.TickSpitGasolineAction(null);
		}
		Assert.Equal(BehaveResult.Success, escupe);
		Assert.Equal(antes + 1, Nivel.Cuantos("Gasolina"));
		Assert.InRange(frames * Host.step, ia._cadenciaEscupir - 0.1f, ia._cadenciaEscupir + 0.1f);
	}

	[Fact]
	public void OnceMeonHasSeenThePlayerItOnlyPicksWaypointsFarFromHim()
	{
		GameObject meon = Plaga("PestMeon", new Vector3(10, 1, 8));
		ScriptBTMeon ia = meon.GetComponent<ScriptBTMeon>();
		meon.GetComponent<NavMeshAgent>().enabled = false;
		// The Meon stands 8 units from the player and faces him, so TickCheckPlayerAction can
		// register the sighting that the destination choice depends on.
		meon.transform.position = new Vector3(10, 1, 0);
		meon.transform.LookAt(Bert.transform.position);
		ia.enabled = false;
		ia._fleeDistance = 15;
		ia.TickCheckPlayerAction(null);
		// Twenty draws, so a rule that only held by chance would likely show up at least once.
		for (int i = 0; i < 20; i++)
		{
			ia.InitSetDestinationAction(null);
			Assert.True(Vector3.Distance(meon.GetComponent<NavMeshAgent>().destination, Bert.transform.position) >= 15);
		}

		// With every waypoint nearer than the flee distance, the farthest one is taken.
		ia._fleeDistance = 1000;
		// With a flee distance of 1000, no waypoint qualifies. The 5-second Join turns a choice
		// that never returns into a failed assertion, and IsBackground keeps a stuck thread from
		// holding the process open.
		var eleccion = new System.Threading.Thread(() => ia.InitSetDestinationAction(null)) { IsBackground = true };
		eleccion.Start();
		Assert.True(eleccion.Join(5000));
		float lejos = ia.destList.Max(w => Vector3.Distance(w.transform.position, Bert.transform.position));
		Assert.Equal(lejos, Vector3.Distance(meon.GetComponent<NavMeshAgent>().destination, Bert.transform.position), 3);
	}

	[Fact]
	public void MocoThrowsSlimeThatSlowsThePlayerAndFlees()
	{
		GameObject moco = Plaga("Moco", new Vector3(0, 1, 25));
		NavMeshAgent agente = moco.GetComponent<NavMeshAgent>();
		// The agent is off while the Moco is moved and turned toward z = 10. It is then re-enabled
		// with its own position as destination, so it stands still facing the player placed 6
		// units ahead at z = 14.
		agente.enabled = false;
		moco.transform.position = new Vector3(0, 1, 20);
		moco.transform.LookAt(new Vector3(0, 1, 10));
		agente.enabled = true;
		agente.SetDestination(moco.transform.position);
		Bert.transform.position = new Vector3(0, 1, 14);
		CharacterControls controles = Bert.GetComponent<CharacterControls>();
		// Waits up to 5 s for the slime to change the player's speed. The expected result is 3.5,
		// the spit clip, and the agent's destination reset to zero as the Moco flees.
		for (int i = 0; i < 50 && controles.speed == controles.speedOrigen; i++)
			Host.Run(0.1f);
		Assert.Equal(3.5f, controles.speed);
		Assert.Equal("escupir", moco.audio.clip.name);
		Assert.Equal(Vector3.zero, agente.destination);
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void MocoThrowsAtMostOnceEveryTiempoLanzar()
	{
		GameObject moco = Plaga("Moco", new Vector3(0, 1, 25));
		ScriptBTMoco ia = moco.GetComponent<ScriptBTMoco>();
		ia.enabled = false;
		ia._tiempoLanzar = 1;
		// Both ticks inside _tiempoLanzar (1 s) succeed, but only one Moco clone exists, so the
		// second tick throws nothing. After 1.1 s, one more tick adds exactly one clone.
		Assert.Equal(BehaveResult.Success, ia.TickLanzarAction(null));
		Assert.Equal(BehaveResult.Success, ia.TickLanzarAction(null));
		Assert.Equal(1, Nivel.Cuantos("Moco"));
		Host.Run(1.1f);
		int antes = Nivel.Cuantos("Moco");
		ia.TickLanzarAction(null);
		Assert.Equal(antes + 1, Nivel.Cuantos("Moco"));
	}
}
