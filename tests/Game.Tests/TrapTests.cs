/*
 * Builds switches, traps, mines, tiles and an arrow wall by hand in a pest-free Nivel1, then moves
 * the player and presses Fire2 to drive them. Each switch fires the objects in its Peligro list.
 * The tests follow life totals, active flags and timers through Host.Run. TrapPartsTests covers
 * the saw and the poison tile without a switch, sending the messages directly or letting the
 * player walk in.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// Switches and the traps they drive, mines, tiles and the boss's memory of traps.
public class TrapTests
{
	/// <summary>
	/// Read on every access, so it always points at the current level's player.
	/// </summary>
	static GameObject Bert { get { return Escena.Jugador; } }
	static LifeComponent Vida { get { return Bert.GetComponent<LifeComponent>(); } }

	// Nivel1 without its pests, so that only the traps act.
	static void Cargar()
	{
		// Loading seeds the random draws and sets the countdown. Removing the pests afterwards
		// keeps them from pressing switches or hurting the player, and the extra frame lets the
		// destroys take effect.
		Nivel.Cargar();
		Nivel.SinPlagas();
		Host.Step();
	}

	static Interruptor Interruptor(Vector3 donde, params GameObject[] peligros)
	{
		// The switch built by Escena.Interruptor fires only the objects passed here.
		Interruptor interruptor = Escena.Interruptor(donde).GetComponent<Interruptor>();
		interruptor.Peligro = peligros;
		return interruptor;
	}

	static LuzAlarma Luz()
	{
		// Same shape as the alarm in PestTests: a LuzAlarma on a parent whose child "Luz" carries
		// the Light.
		GameObject alarma = Escena.Objeto("Alarma");
		Escena.Con<Light>(Escena.Objeto("Luz", alarma));
		return Escena.Con<LuzAlarma>(alarma);
	}

	[Fact]
	public void ASwitchPressedInItsZoneFiresTheFlamesThatHurt()
	{
		Cargar();
		Vector3 zona = new Vector3(20, 1, -20);
		GameObject lanzallamas = Escena.Objeto("Lanzallamas");
		Lanzallamas fuego = Escena.Con<Lanzallamas>(lanzallamas);
		fuego._damage = 15;
		// A 2 × 2 × 2 trigger box at the switch zone acts as the flames. Its Llamas ticks once a
		// second.
		fuego._flames = Escena.Caja("Llamas", lanzallamas, zona, new Vector3(2, 2, 2));
		fuego._flames.collider.isTrigger = true;
		Escena.Con<Llamas>(fuego._flames)._tickTime = 1;
		Interruptor(zona, lanzallamas);
		Host.Step();
		Assert.False(fuego._flames.active);

		// Fire2 pressed away from the zone does nothing. The same press with the player inside it
		// lights the flames.
		Nivel.Pulsar("Fire2");
		Assert.False(fuego._flames.active);
		Bert.transform.position = zona;
		Host.Step();
		Nivel.Pulsar("Fire2");
		Assert.True(fuego._flames.active);
		Host.Step();
		// The first hit costs 15 (100 to 85), and one more tick within 1.5 s brings the life to
		// 70.
		Assert.Equal(85, Vida.m_CurrentLife);
		Host.Run(1.5f);
		Assert.Equal(70, Vida.m_CurrentLife);

		// A second target walking in and out again leaves the flames burning the player.
		GameObject otra = Escena.Caja("Otra", null, zona, Vector3.one, "Pest");
		Host.Step();
		otra.transform.position = zona + new Vector3(10, 0, 0);
		Host.Step();
		Host.Run(1.5f);
		Assert.Equal(55, Vida.m_CurrentLife);
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void ASwitchTogglesBackAfterItsDurationWaitsItsCooldownAndCannotBePressedBroken()
	{
		Cargar();
		LuzAlarma luz = Luz();
		Interruptor interruptor = Interruptor(new Vector3(20, 1, -20), luz.gameObject);
		Bert.transform.position = interruptor.transform.position;
		Host.Step(2);

		// The press turns the alarm on, and it is off again within 5.1 s. A press right away is
		// ignored, but after 2 more seconds it works. Run(7) lets the switch finish before it is
		// broken.
		Nivel.Pulsar("Fire2");
		Assert.True(luz._active);
		Assert.True(luz._luz.active);
		Host.Run(5.1f);
		Assert.False(luz._active);
		Nivel.Pulsar("Fire2");
		Assert.False(luz._active);
		Host.Run(2);
		Nivel.Pulsar("Fire2");
		Assert.True(luz._active);
		Host.Run(7);

		// A 3-second break swaps the icon's material to altMat and shows a Roto clone, and presses
		// do nothing. After 3 s it is repaired, the Roto clone is gone, and a press works again.
		interruptor.Romper(3);
		Host.Step();
		Assert.Same(interruptor.iconoScript.altMat, interruptor.iconoScript.planoE.renderer.material);
		Assert.True(GameObject.Find("Roto(Clone)"));
		Nivel.Pulsar("Fire2");
		Assert.False(luz._active);
		Host.Run(3);
		Assert.False(interruptor._rota);
		Assert.False(GameObject.Find("Roto(Clone)"));
		Nivel.Pulsar("Fire2");
		Assert.True(luz._active);
	}

	[Fact]
	public void ABrokenSwitchRepairedWithAPendingActivationTogglesOnceMore()
	{
		Cargar();
		LuzAlarma luz = Luz();
		Interruptor interruptor = Interruptor(new Vector3(20, 1, -20), luz.gameObject);
		Host.Step();
		// The traps are fired and activado is set by hand before the break, leaving an activation
		// pending. On repair after 2 s, the switch turns the light off and clears activado.
		interruptor.AccionaMecanismos();
		interruptor.activado = true;
		interruptor.Romper(2);
		Assert.True(luz._active);
		Host.Run(2.1f);
		Assert.False(luz._active);
		Assert.False(interruptor.activado);
	}

	[Fact]
	public void AMineArmsWhenLeftExplodesOnTheNextEntryAndSetsOffItsNeighbour()
	{
		Cargar();
		// The mines sit at ground height under the player, 0.9 and 3.9 units along x, so they are
		// 3 apart.
		Vector3 pie = new Vector3(Bert.transform.position.x, 0.1f, Bert.transform.position.z);
		ComponenteMina mina = Nivel.Crear<ComponenteMina>("Mina", pie + new Vector3(0.9f, 0, 0));
		ComponenteMina vecina = Nivel.Crear<ComponenteMina>("Mina", pie + new Vector3(3.9f, 0, 0));
		Host.Step(2);
		// Standing on a mine from the start neither arms it nor causes damage.
		Assert.False(mina._active);
		Assert.Equal(100, Vida.m_CurrentLife);

		// Stepping 3 units away arms the mine, and stepping back sets it off: it is destroyed,
		// life goes from 100 to 70, and the neighbour starts its countdown. It blows within 0.6 s,
		// leaving two Explosion clones.
		Bert.transform.position += new Vector3(-3, 0, 0);
		Host.Step();
		Assert.True(mina._active);
		Bert.transform.position += new Vector3(3, 0, 0);
		Host.Step(2);
		Assert.False(mina);
		Assert.Equal(70, Vida.m_CurrentLife);
		Assert.True(vecina._activeCountdown);
		Host.Run(0.6f);
		Assert.False(vecina);
		Assert.Equal(2, Object.FindObjectsOfType(typeof(AudioSource)).Count(a => a.name == "Explosion(Clone)"));
	}

	[Fact]
	public void ABreakTileWearsBreaksAndComesBack()
	{
		Cargar();
		// The Trampa tag and the child "suelo_fragil_animado" carrying "Take 001" are what
		// BreakTile uses here.
		GameObject baldosa = Escena.Objeto("baldosafragil", null, "Trampa", new Vector3(20, 0, 20));
		baldosa.transform.localScale = new Vector3(2, 0.2f, 2);
		Escena.Con<MeshCollider>(baldosa).isTrigger = true;
		Escena.Con<MeshRenderer>(baldosa);
		Animation rotura = Escena.Con<Animation>(Escena.Objeto("suelo_fragil_animado", baldosa));
		rotura.clip = rotura.GetClip("Take 001");
		BreakTile tile = Escena.Con<BreakTile>(baldosa);
		tile.baldosaGastadaText = new Texture2D();
		tile.tiempoReaparicion = 5;
		Host.Step();

		Bert.transform.position = new Vector3(20, 1, 20);
		Host.Step();
		// The first entry only swaps in the worn texture. The second, after leaving, breaks the
		// tile: the collider is off, alpha is 0, and the break animation plays.
		Assert.Same(tile.baldosaGastadaText, baldosa.renderer.material.mainTexture);
		Bert.transform.position = new Vector3(10, 1, 10);
		Host.Step();
		Bert.transform.position = new Vector3(20, 1, 20);
		Host.Step();
		Assert.False(tile.hayBaldosa);
		Assert.False(baldosa.collider.enabled);
		Assert.Equal(0, baldosa.renderer.material.color.a);
		Assert.True(baldosa.transform.Find("suelo_fragil_animado").animation.IsPlaying("Take 001"));

		// After tiempoReaparicion (5 s), the tile is back with its collider on and alpha 1, and
		// pasos reads 2.
		Host.Run(5);
		Assert.True(tile.hayBaldosa);
		Assert.True(baldosa.collider.enabled);
		Assert.Equal(2, tile.pasos);
		Assert.Equal(1, baldosa.renderer.material.color.a, 2);
	}

	[Fact]
	public void TheMemoryBlocksTheLinksOfTheTrapsTheBossFellInAndReopensTheOldest()
	{
		Cargar();
		MemoryManager memoria = Escena.HudManager.GetComponent<MemoryManager>();
		OffMeshLink[] enlaces = new OffMeshLink[4];
		GameObject[] trampas = new GameObject[4];
		for (int i = 0; i < 4; i++)
		{
			GameObject corte = Escena.Objeto("Corte" + i);
			Escena.Con<MeshRenderer>(corte);
			Escena.Con<DefCorte>(corte);
			enlaces[i] = Escena.Con<OffMeshLink>(Escena.Objeto("Link", corte));
			trampas[i] = Escena.Objeto("Sierra" + i);
			Escena.Con<CorteTrampa>(trampas[i]).Cortes = new[] { corte };
		}
		Host.Step();

		// Three falls block the links of those three traps. The fourth fall must reopen the first
		// link while keeping the fourth blocked.
		for (int i = 0; i < 3; i++) trampas[i].SendMessage("caiEnTrampa");
		Assert.All(enlaces.Take(3), e => Assert.False(e.activated));
		trampas[3].SendMessage("caiEnTrampa");
		Assert.True(enlaces[0].activated);
		Assert.False(enlaces[3].activated);
	}

	[Fact]
	public void ArrowsFromTheWallHurtWhatTheyHitAndGo()
	{
		Cargar();
		// Instantiating "Prefabs/Flecha" builds a root with a trigger child "Punta" whose Flecha
		// moves at speed 10.
		GameObject flecha = Host.RegisterPrefab("Prefabs/Flecha", () =>
		{
			GameObject raiz = Escena.Objeto("Flecha");
			GameObject punta = Escena.Caja("Punta", raiz, Vector3.zero, new Vector3(0.2f, 0.2f, 0.5f));
			punta.collider.isTrigger = true;
			Escena.Con<Flecha>(punta)._speed = 10;
			return raiz;
		});
		// The wall stands 4 units behind the player on -z, with a "Salida" child. At speed 10, an
		// arrow covers that gap in about 0.4 s.
		GameObject pared = Escena.Objeto("Pared", null, "Untagged", Bert.transform.position + new Vector3(0, 0, -4));
		Escena.Objeto("Salida", pared);
		ParedLanzaFlechas lanzador = Escena.Con<ParedLanzaFlechas>(pared);
		lanzador._flecha = flecha;
		lanzador._cadencia = 5;
		lanzador._damage = 25;
		// With a cadence of 5, one arrow exists after 5.1 s. A second later it has hit the player
		// for 25 (down to 75) and been removed.
		Host.Run(5.1f);
		GameObject disparada = GameObject.Find("Flecha(Clone)");
		Assert.True(disparada);
		Host.Run(1);
		Assert.Equal(75, Vida.m_CurrentLife);
		Assert.False(disparada);
		Assert.Empty(Host.Errors);
	}
}

/// <summary>
/// Drives the saw and the poison tile directly, sending the switch message or walking in, without
/// an Interruptor.
/// </summary>
public class TrapPartsTests
{
	static GameObject Bert { get { return Escena.Jugador; } }

	[Fact]
	public void ASawRunsItsWaypointsOnceAPressWithItsSoundAndHurtsOnEntry()
	{
		Nivel.Cargar();
		GameObject sierras = Escena.Objeto("Sierras");
		Escena.Con<AudioSource>(sierras);
		Sierras sierra = Escena.Con<Sierras>(sierras);
		// The route goes out from x = 20 to 25 and back to 20, at speed 5.
		sierra.WayPoints = new[] { Escena.Objeto("A", null, "Untagged", new Vector3(20, 1, 20)), Escena.Objeto("B", null, "Untagged", new Vector3(25, 1, 20)),
			Escena.Objeto("C", null, "Untagged", new Vector3(20, 1, 20)) };
		sierra.PSierra = Escena.Caja("Sierra", null, new Vector3(20, 1, 20), Vector3.one);
		sierra.PSierra.collider.isTrigger = true;
		Escena.Con<SierraTrigger>(sierra.PSierra).damage = 40;
		sierra.velocidad = 5;
		Host.Step();

		// The press starts the saw with its "sierra" clip. Both checks, 0.5 s and then 2 s later,
		// expect x between 21 and 24. A second press brings it back to x = 20, where it stays.
		sierras.BroadcastMessage("TocarInterruptor");
		Host.Step(3);
		Assert.Equal("sierra", sierras.audio.clip.name);
		Host.Run(0.5f);
		Assert.InRange(sierra.PSierra.transform.position.x, 21, 24);
		Host.Run(2);
		Assert.InRange(sierra.PSierra.transform.position.x, 21, 24);
		sierras.BroadcastMessage("TocarInterruptor");
		Host.Run(2);
		Assert.Equal(20, sierra.PSierra.transform.position.x, 1);
		Host.Run(1);
		Assert.Equal(20, sierra.PSierra.transform.position.x, 1);

		// Moving onto the saw costs its damage of 40 (100 to 60) in one frame.
		Bert.transform.position = sierra.PSierra.transform.position;
		Host.Step();
		Assert.Equal(60, Bert.GetComponent<LifeComponent>().m_CurrentLife);
	}

	[Fact]
	public void APoisonTileHurtsOncePerRechargeWithoutBloodAndLeavesGas()
	{
		Nivel.Cargar();
		// The tile is placed under the player, so it hits him as soon as the scene runs.
		GameObject baldosa = Escena.Caja("Veneno", null, Bert.transform.position, new Vector3(2, 0.2f, 2));
		baldosa.collider.isTrigger = true;
		Escena.Con<MeshRenderer>(baldosa);
		PoisonTile veneno = Escena.Con<PoisonTile>(baldosa);
		veneno.damage = 10;
		veneno.tiempoRecarga = 3;
		veneno.tiempoColorear = 1;
		veneno._gasPrefab = "Explosion";
		Host.Step(2);
		LifeComponent vida = Bert.GetComponent<LifeComponent>();
		// The first hit takes 10 and spawns the "Explosion" gas, with no blood effect and the
		// tile's green channel still white.
		Assert.Equal(90, vida.m_CurrentLife);
		Assert.True(GameObject.Find("Explosion(Clone)"));
		Assert.Empty(Object.FindObjectsOfType(typeof(EfectoBlood)));
		Assert.Equal(Color.white.g, baldosa.renderer.material.color.g);
		// At 2.5 s, inside the 3 s recharge, there is no second hit. By 3.5 s the next 10 has
		// landed.
		Host.Run(2.5f);
		Assert.Equal(90, vida.m_CurrentLife);
		Host.Run(1);
		Assert.Equal(80, vida.m_CurrentLife);
	}
}
