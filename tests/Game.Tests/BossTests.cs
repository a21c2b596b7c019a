/*
 * Drives the boss cockroach through one scenario at a time: chasing and biting the player, eating
 * a bait, the eat and stun pauses of its behaviour tree, fleeing insecticide, following a noise,
 * and dying. Each test first calls Jefe, which loads level 1 without pests, waits for the boss,
 * fixes the random seed and places boss and player. IA then reaches the boss's ScriptBTCucaracho.
 * Timings are tuned by setting that script's fields, such as durComer and durStun, before running
 * the host, so the assertions fall on either side of those values.
 */
using UnityEngine;
using Xunit;

// The boss, run by its behaviour trees.
public class BossTests
{
	static GameObject Bert { get { return Escena.Jugador; } }

	// Nivel1 without pests, the boss arrived and placed facing the given point from the given one.
	static GameObject Jefe(Vector3 donde, Vector3 mirando, Vector3 jugador)
	{
		Nivel.Cargar(1);
		Nivel.SinPlagas();
		Host.Run(1.5f);
		GameObject jefe = GameObject.FindGameObjectWithTag("Enemy");
		// The game seeds its draws from the clock; a fixed seed makes the boss's choices repeatable.
		Random.seed = 3;
		Bert.transform.position = jugador;
		jefe.transform.position = donde;
		jefe.transform.LookAt(mirando);
		// Sending the agent to the point it was just placed at leaves it no destination away from
		// there, so the behaviour trees decide where it goes next.
		jefe.GetComponent<NavMeshAgent>().SetDestination(donde);
		return jefe;
	}

	static ScriptBTCucaracho IA(GameObject jefe) { return jefe.GetComponent<ScriptBTCucaracho>(); }

	[Fact]
	public void TheBossSeesThePlayerChasesHimAndHurtsHim()
	{
		// From each distance, once at an angle to the world axes, the boss walks into the player's body and
		// shoves it ahead along its way, so that it bites him with him still in its view.
		foreach (Vector3 desde in new[] { new Vector3(0, 0, 8), new Vector3(9, 0, 7.5f), new Vector3(0, 0, 16) })
		{
			// The boss stands at the player's point plus desde and faces him; for example, (9, 0,
			// 7.5) puts it at (-1, 1, -2.5), on a line that is off the world axes.
			GameObject jefe = Jefe(new Vector3(-10, 1, -10) + desde, new Vector3(-10, 1, -10), new Vector3(-10, 1, -10));
			NavMeshAgent agente = jefe.GetComponent<NavMeshAgent>();
			LifeComponent vida = Bert.GetComponent<LifeComponent>();
			bool persigue = false;
			// The loop stops at the first life lost from 100, or after 100 runs of 0.1. persigue
			// becomes true if the boss was ever faster than moveSpeed1 while its destination was
			// within 3 of the player.
			for (int i = 0; i < 100 && vida.m_CurrentLife == 100; i++)
			{
				Host.Run(0.1f);
				persigue |= agente.speed > IA(jefe).moveSpeed1 && Vector3.Distance(agente.destination, Bert.transform.position) < 3;
			}
			Assert.True(persigue);
			// A single bite takes 100 to 70, and the bite animation is still playing with the
			// player in view.
			Assert.Equal(70, vida.m_CurrentLife);
			Assert.True(jefe.transform.Find("CucaModel/cucarachooorrrl").animation.IsPlaying("attack1"));
			Assert.True(jefe.GetComponent<VistaEnemigo>().VistaConfirmado(Bert));
		}
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void TheBossEatsASeenBaitPausingAndRemovingIt()
	{
		GameObject jefe = Jefe(new Vector3(-10, 1, 5), new Vector3(-10, 1, -10), new Vector3(25, 1, 25));
		IA(jefe).durComer = 3;
		ControlCebo cebo = Nivel.Crear<ControlCebo>("Cebo", new Vector3(-10, 0.3f, -2));
		// Without gravity the bait stays at height 0.3 where it was made, so the boss's end point
		// can be checked against that spot.
		cebo.rigidbody.useGravity = false;
		// A destroyed Unity object tests false, so the loop ends as soon as the bait has been
		// eaten, or after 100 runs.
		for (int i = 0; i < 100 && cebo; i++)
			Host.Run(0.1f);
		Assert.False(cebo);
		Assert.True(Vector3.Distance(jefe.transform.position, new Vector3(-10, 1, -2)) < 3);
		Assert.Equal("cucacomer", jefe.audio.clip.name);
		Assert.NotNull(Object.FindObjectOfType(typeof(ControlPlano)));
	}

	[Fact]
	public void EatingIsAPauseOfDurComerThatTheInitHookDoesNotCutShort()
	{
		GameObject jefe = Jefe(new Vector3(-20, 1, 0), new Vector3(20, 1, 0), new Vector3(-28, 1, -28));
		ScriptBTCucaracho ia = IA(jefe);
		ia.durComer = 1;
		// A fresh main tree is ticked by hand. The first tick passes true and must report Running;
		// after 1.1, which is past a durComer of 1, the second tick passes false and must report
		// Success.
		Behave.Runtime.Tree arbol = BLBTCucaracho.InstantiateTree(BLBTCucaracho.TreeType.BTCuca_Main, ia);
		Assert.Equal(Behave.Runtime.BehaveResult.Running, arbol.TickAgent(ia, 4, true, arbol, string.Empty, 0f, null));
		Host.Run(1.1f);
		Assert.Equal(Behave.Runtime.BehaveResult.Success, arbol.TickAgent(ia, 4, false, arbol, string.Empty, 0f, null));
	}

	[Fact]
	public void TheDetonatorStunsTheBossUntilDurStunPasses()
	{
		GameObject jefe = Jefe(new Vector3(-20, 1, 0), new Vector3(20, 1, 0), new Vector3(-28, 1, -28));
		IA(jefe).durStun = 3;
		Host.Run(3);
		// The stun is sent after 3 of running. The position is sampled 2 later and must not change
		// during 0.8 more, since 2.8 is still under a durStun of 3.
		jefe.SendMessage("Stunear");
		Host.Run(2);
		Vector3 quieto = jefe.transform.position;
		Host.Run(0.8f);
		Assert.Equal(quieto, jefe.transform.position);
		Assert.Equal(Behave.Runtime.BehaveResult.Success, IA(jefe).TickStuneadoAction(null));
		// This brings the time since the stun to 5.3, which is past durStun, so the stun action
		// now reports Failure.
		Host.Run(2.5f);
		Assert.Equal(Behave.Runtime.BehaveResult.Failure, IA(jefe).TickStuneadoAction(null));
	}

	[Fact]
	public void InsecticideMakesTheBossFleeFast()
	{
		GameObject jefe = Jefe(new Vector3(-20, 1, 0), new Vector3(20, 1, 0), new Vector3(-28, 1, -28));
		Host.Run(1);
		// The cloud is made right at the boss. Half a unit later the agent's speed must equal
		// moveSpeed3, and the boss must have lost life.
		EfectoInsecticida nube = Nivel.Crear<EfectoInsecticida>("Insecticida", jefe.transform.position);
		Host.Run(0.5f);
		Assert.Equal(IA(jefe).moveSpeed3, jefe.GetComponent<NavMeshAgent>().speed);
		Assert.True(jefe.GetComponent<LifeComponent>().m_CurrentLife < 100);
	}

	[Fact]
	public void TheBossGoesToANoiseWithinItsRange()
	{
		GameObject jefe = Jefe(new Vector3(-20, 1, 0), new Vector3(-20, 1, -20), new Vector3(25, 1, 25));
		Transform ruido = Escena.Objeto("Ruido", null, "Untagged", new Vector3(0, 1, -20)).transform;
		Escena.Manager.GetComponent<AtencionSoundManager>().SetSonido(ruido, 100, 200);
		// Up to 150 runs of 0.1 while the boss is farther than 2 from the noise. Once it arrives,
		// SonidoEsperando must be false.
		for (int i = 0; i < 150 && Vector3.Distance(jefe.transform.position, ruido.position) > 2; i++)
			Host.Run(0.1f);
		Assert.True(Vector3.Distance(jefe.transform.position, ruido.position) <= 2);
		Assert.False(Escena.Manager.GetComponent<AtencionSoundManager>().SonidoEsperando());
	}

	[Fact]
	public void TheBossDiesOnceWithItsDieClip()
	{
		GameObject jefe = Jefe(new Vector3(-20, 1, 0), new Vector3(20, 1, 0), new Vector3(-28, 1, -28));
		Transform modelo = jefe.transform.Find("CucaModel");
		float altura = modelo.position.y;
		// Life is set to 0 directly rather than through damage. Three steps later the die clip is
		// playing and the model has risen by 0.5, checked to 3 decimals.
		jefe.GetComponent<LifeComponent>().m_CurrentLife = 0;
		Host.Step(3);
		Assert.True(modelo.Find("cucarachooorrrl").animation.IsPlaying("die"));
		Assert.Equal(altura + 0.5f, modelo.position.y, 3);
	}
}
