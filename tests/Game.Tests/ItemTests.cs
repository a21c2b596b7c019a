/*
 * Exercises the player's WeaponManager and the items it holds: crates that give items, the order
 * in which slots fill, the selection cycle, the effect of each item, the weighted item draw and
 * health boxes. Items are given with PutWeapon or picked up from a crate, then selected and used
 * with the W keys and Fire1 through Nivel.Pulsar. Results are read from slot contents, counts of
 * named objects, and the effects on the player, pests and boss. Bert and Armas look up the player
 * on every use, so they follow the player of whichever level each test loads.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// The weapon manager, the items, crates and health boxes.
public class ItemTests
{
	static GameObject Bert { get { return Escena.Jugador; } }
	static WeaponManager Armas { get { return Bert.GetComponent<WeaponManager>(); } }

	[Fact]
	public void ACrateGivesAnItemThatTheSlotKeyPicksAndUses()
	{
		Nivel.Cargar();
		// The crate is made 5 away and stepped once, then moved onto the player, so the pickup
		// comes from moving it in rather than from where it was created.
		ScriptCaja caja = Nivel.Crear<ScriptCaja>("Caja", Bert.transform.position + new Vector3(5, 0, 0));
		Host.Step();
		caja.transform.position = Bert.transform.position;
		Host.Step(2);
		Assert.False(caja);
		Weapon arma = Armas.GetSlot(3);
		Assert.NotNull(arma);
		Assert.Equal(1, Armas.DevolverNumArmas());
		Assert.NotNull(Object.FindObjectOfType(typeof(ControlPlano)));

		Nivel.Pulsar("W2", 3);
		// This passes if slot 3 no longer holds arma, or if arma is a bait, which stays for
		// further throws.
		Assert.Null(Armas.GetSlot(3) == arma && !(arma is ScriptCebo) ? arma : null);
		Assert.Equal(1, Nivel.Cuantos("Mina") + Nivel.Cuantos("Cebo") + Nivel.Cuantos("Detonador") + Nivel.Cuantos("Detonator-SoundWave"));
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void CrateItemsFillSlotsThreeOneTwoAndTheCycleSkipsEmptySlots()
	{
		Nivel.Cargar();
		Armas.PutWeapon("mina", 0);
		Armas.PutWeapon("insecticida", 0);
		// The first item goes into slot 3 and the second into slot 1, so slot 2 stays empty and
		// the slots are not full.
		Assert.IsType<ScriptMina>(Armas.GetSlot(3));
		Assert.IsType<ScriptInsecticida>(Armas.GetSlot(1));
		Assert.Null(Armas.GetSlot(2));
		Assert.False(Armas.SlotsLlenos());

		// With these slots, WNext goes to 2, then 3, then wraps to 1. WPrev from 1 wraps back to
		// 3, and W4 leaves the selection at 3.
		Nivel.Pulsar("WNext");
		Assert.Equal(2, Armas.GetSelectedWeaponIndex());
		Nivel.Pulsar("WNext");
		Assert.Equal(3, Armas.GetSelectedWeaponIndex());
		Nivel.Pulsar("WNext");
		Assert.Equal(1, Armas.GetSelectedWeaponIndex());
		Nivel.Pulsar("WPrev");
		Assert.Equal(3, Armas.GetSelectedWeaponIndex());
		Nivel.Pulsar("W4");
		Assert.Equal(3, Armas.GetSelectedWeaponIndex());

		// A third item fills every slot, so a crate touched afterwards stays in place.
		Armas.PutWeapon("adrenalina", 0);
		Assert.True(Armas.SlotsLlenos());
		ScriptCaja caja = Nivel.Crear<ScriptCaja>("Caja", Bert.transform.position + new Vector3(5, 0, 0));
		Host.Step();
		caja.transform.position = Bert.transform.position;
		Host.Step(2);
		Assert.True(caja);
	}

	[Fact]
	public void BaitLastsThreeThrows()
	{
		Nivel.Cargar();
		Armas.PutWeapon("cebo", 0);
		Nivel.Pulsar("W2", 2);
		// After one use the bait has 2 throws left. Two more Fire1 presses leave 3 baits in the
		// level and empty slot 3.
		Assert.Equal(2, Armas.GetCeboRestante(3));
		Nivel.Pulsar("Fire1");
		Nivel.Pulsar("Fire1");
		Assert.Equal(3, Nivel.Cuantos("Cebo"));
		Assert.Null(Armas.GetSlot(3));
		Rigidbody cebo = Object.FindObjectsOfType(typeof(ControlCebo)).Cast<ControlCebo>().First().rigidbody;
		// Thrown bait must travel with a horizontal speed above 5.
		Assert.True(new Vector3(cebo.velocity.x, 0, cebo.velocity.z).magnitude > 5);
	}

	[Fact]
	public void AChargeLeavesItsDetonatorWhichStunsHurtsAndRemovesTheCharge()
	{
		Nivel.Cargar(1);
		Host.Run(1);
		GameObject jefe = GameObject.FindGameObjectWithTag("Enemy");
		// The boss and a pest are set 3 to either side of the player with their agents off, so
		// they stay where they were put.
		jefe.transform.position = Bert.transform.position + new Vector3(3, 0, 0);
		jefe.GetComponent<NavMeshAgent>().enabled = false;
		GameObject pest = GameObject.FindGameObjectsWithTag("Pest")[0];
		pest.GetComponent<NavMeshAgent>().enabled = false;
		pest.transform.position = Bert.transform.position + new Vector3(-3, 0, 0);
		float vida = pest.GetComponent<LifeComponent>().m_CurrentLife;

		Armas.PutWeapon("detonador", 0);
		Nivel.Pulsar("W2", 2);
		Assert.IsType<ScriptDetonador2>(Armas.GetSlot(3));
		Assert.Equal(1, Nivel.Cuantos("Detonador"));
		// Fire1 sets off the charge: the Detonador is gone, a Detonator-Wave appears, the pest
		// loses exactly 5 life, and the boss's stun action reports Success.
		Nivel.Pulsar("Fire1", 2);

		Assert.Equal(0, Nivel.Cuantos("Detonador"));
		Assert.Equal(1, Nivel.Cuantos("Detonator-Wave"));
		Assert.Equal(vida - 5, pest.GetComponent<LifeComponent>().m_CurrentLife);
		Assert.True(jefe.GetComponent<ScriptBTCucaracho>().TickStuneadoAction(null) == Behave.Runtime.BehaveResult.Success);
	}

	[Fact]
	public void TheFlareFliesAheadWaitsItsCooldownAndGoes()
	{
		Nivel.Cargar();
		Bert.transform.rotation = Quaternion.Euler(0, 90, 0);
		Nivel.Pulsar("Fire1");
		Rigidbody bengala = Object.FindObjectsOfType(typeof(Rigidbody)).Cast<Rigidbody>().Single(r => r.name == "Bengala(Clone)");
		// Turned to a yaw of 90, the flare's velocity along the player's facing must be 17, to one
		// decimal.
		Assert.Equal(17, Vector3.Dot(bengala.velocity, Bert.transform.forward), 1);
		Host.Step(5);
		Assert.True(Vector3.Dot(bengala.transform.position - Bert.transform.position, Bert.transform.forward) > 1);
		// A second press right away adds no flare, leaving 1. A press 12 later adds one, making 2,
		// and 14 after that one is gone, leaving 1.
		Nivel.Pulsar("Fire1");
		Assert.Equal(1, Nivel.Cuantos("Bengala"));
		Host.Run(12);
		Nivel.Pulsar("Fire1");
		Assert.Equal(2, Nivel.Cuantos("Bengala"));
		Host.Run(14);
		Assert.Equal(1, Nivel.Cuantos("Bengala"));
	}

	[Fact]
	public void TheHornIsANoiseForTheBossAndAWave()
	{
		Nivel.Cargar();
		Armas.PutWeapon("bocina", 0);
		Nivel.Pulsar("W2", 2);
		AtencionSoundManager atencion = Escena.Manager.GetComponent<AtencionSoundManager>();
		// The horn queues a noise of range 200, makes a Detonator of size 20, and plays the bocina
		// clip on the player.
		Assert.True(atencion.SonidoEsperando());
		Assert.Equal(200, atencion.GetRange());
		Assert.Equal(20, ((Detonator)Object.FindObjectOfType(typeof(Detonator))).size);
		Assert.Equal("bocina", Bert.audio.clip.name);
	}

	[Fact]
	public void TheSparkGunHurtsWhatIsAheadKillsChispasAndWarnsTheBoss()
	{
		Nivel.Cargar();
		// Facing the identity rotation, Chispas and Moco are placed 3 ahead and 1 to either side,
		// and PestMeon 3 behind. All their agents are off so they stay put.
		Bert.transform.rotation = Quaternion.identity;
		GameObject[] pests = GameObject.FindGameObjectsWithTag("Pest");
		foreach (GameObject p in pests) p.GetComponent<NavMeshAgent>().enabled = false;
		GameObject chispas = pests.Single(p => p.name.StartsWith("Chispas"));
		GameObject moco = pests.Single(p => p.name.StartsWith("Moco"));
		GameObject meon = pests.Single(p => p.name.StartsWith("PestMeon"));
		chispas.transform.position = Bert.transform.position + new Vector3(1, 0, 3);
		moco.transform.position = Bert.transform.position + new Vector3(-1, 0, 3);
		meon.transform.position = Bert.transform.position + new Vector3(0, 0, -3);

		Armas.PutWeapon("pistola", 0);
		Nivel.Pulsar("W2", 2);
		// After the shot, Chispas is marked dead, Moco is destroyed, and Meon ends at 10 life.
		Assert.True(chispas.GetComponent<ScriptBTChispas>().muerto);
		Assert.False(moco);
		Assert.Equal(10, meon.GetComponent<LifeComponent>().m_CurrentLife);
		Assert.True(Bert.transform.Find("BlueLight").light.enabled);
		Assert.False(Bert.GetComponent<Linterna>()._linterna.light.enabled);
		// The blue light stands in for the flashlight for less than 0.7.
		Host.Run(0.7f);
		Assert.False(Bert.transform.Find("BlueLight").light.enabled);
		Assert.True(Bert.GetComponent<Linterna>()._linterna.light.enabled);
	}

	[Fact]
	public void InsecticideLeavesACloudAndAdrenalineSpeedsThePlayerForAWhile()
	{
		Nivel.Cargar();
		Armas.PutWeapon("insecticida", 0);
		Armas.PutWeapon("adrenalina", 0);
		Nivel.Pulsar("W2", 2);
		Transform nube = Object.FindObjectsOfType(typeof(EfectoInsecticida)).Cast<EfectoInsecticida>().Single().transform;
		// The cloud sits 0.9 below the player's y, checked to two decimals.
		Assert.Equal(Bert.transform.position.y - 0.9f, nube.position.y, 2);

		Nivel.Pulsar("W3", 2);
		// Adrenaline raises the speed from 6 to 10, and the boost has ended within 10.
		Assert.Equal(10, Bert.GetComponent<CharacterControls>().speed);
		Host.Run(10);
		Assert.Equal(6, Bert.GetComponent<CharacterControls>().speed);

		// A hit ends the rush at once.
		Armas.PutWeapon("adrenalina", 1);
		Nivel.Pulsar("W3", 2);
		Assert.Equal(10, Bert.GetComponent<CharacterControls>().speed);
		// A hit during the boost brings the speed straight back to 6.
		Bert.GetComponent<LifeComponent>().receiveDamage(10);
		Assert.Equal(6, Bert.GetComponent<CharacterControls>().speed);
	}

	[Fact]
	public void TheWeightedDrawFollowsTheWeightsAndNeverGivesThreeInARow()
	{
		Escena.Empezar("Ana");
		GestionItemsNivel items = Escena.Con<GestionItemsNivel>(Escena.Objeto("Items"));
		items._objetosNivel = (ENUM_OBJ_CAZA[])System.Enum.GetValues(typeof(ENUM_OBJ_CAZA));
		// With a total weight of 9, a weight-1 kind such as mina expects 1/9, about 0.111. The
		// weight-3 kind, cebo by its asserted range, expects 3/9, about 0.333.
		items._objetosProbabilidad = new int[] { 1, 1, 1, 1, 1, 1, 3 };
		Host.Step();

		string[] sacados = Enumerable.Range(0, 9000).Select(i => items.ObtenerItemRandom()).ToArray();
		double mina = sacados.Count(x => x == "mina") / 9000.0, cebo = sacados.Count(x => x == "cebo") / 9000.0;
		Assert.InRange(mina, 0.08, 0.14);
		Assert.InRange(cebo, 0.28, 0.38);
		// Every run of three consecutive draws is checked, starting from index 2.
		for (int i = 2; i < sacados.Length; i++)
			Assert.False(sacados[i] == sacados[i - 1] && sacados[i] == sacados[i - 2]);
	}

	[Fact]
	public void AHealthBoxHealsAHurtPlayerAndGoesButStaysForAHealthyOne()
	{
		Nivel.Cargar();
		// The box is made 5 away, then moved onto a player at full health, and it must remain.
		GameObject botiquin = Escena.Objeto("Botiquin", null, "Untagged", Bert.transform.position + new Vector3(5, 0, 0));
		Escena.Con<BoxCollider>(botiquin).isTrigger = true;
		HealthBox caja = Escena.Con<HealthBox>(botiquin);
		caja._health = 20;
		Host.Step();
		caja.transform.position = Bert.transform.position;
		Host.Step(2);
		Assert.True(caja);

		LifeComponent vida = Bert.GetComponent<LifeComponent>();
		// After 10 damage the box is moved off and back so the player enters it again. Its 20
		// heals 90 up only to 100, and the box is destroyed.
		vida.receiveDamage(10);
		caja.transform.position += new Vector3(5, 0, 0);
		Host.Step(2);
		caja.transform.position = Bert.transform.position;
		Host.Step(2);
		Assert.False(caja);
		Assert.Equal(100, vida.m_CurrentLife);
	}
}
