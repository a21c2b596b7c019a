/*
 * Runs the tutorial level as one scripted pass: it starts a scene, loads the level, moves the
 * player or a flare onto named triggers, and checks each trigger's HUD message and the objects it
 * turns on or removes, ending with no logged errors.
 */
using UnityEngine;
using Xunit;

// The tutorial's controller and triggers.
public class TutorialTests
{
	static HUDMessageManager Mensajes
	{
		get { return Escena.CamaraHud.GetComponent<HudComponent>()._messageArea.GetComponent<HUDMessageManager>(); }
	}

	static void Entrar(GameObject quien, string trigger)
	{
		quien.transform.position = GameObject.Find(trigger).transform.position;
		// Steps twice after the move so the trigger can react before the caller asserts.
		Host.Step(2);
	}

	[Fact]
	public void TheTutorialBringsTheBossAtOnceAndItsTriggersGiveTheirMessages()
	{
		Escena.Empezar("Ana");
		Application.LoadLevel("NivelTutorial");
		Host.Step(3);
		Assert.True(GameObject.FindGameObjectWithTag("Enemy"));
		Assert.Equal(100000, Escena.Jugador.GetComponent<LifeComponent>().m_CurrentLife);

		Entrar(Escena.Jugador, "TriggerMensaje");
		Assert.Equal("The big cockroach is in a hurry: it comes sooner!", Mensajes._message.text);
		Assert.False(GameObject.Find("TriggerMensaje"));

		GameObject bengala = (GameObject)Object.Instantiate(Resources.Load("Prefabs/Bengala"), new Vector3(50, 5, 50), Quaternion.identity);
		// Without gravity the flare stays at the trigger's position instead of falling away.
		bengala.rigidbody.useGravity = false;
		Entrar(bengala, "TriggerOscuro");
		Assert.Equal("Throw a flare with the use key.", Mensajes._message.text);
		Assert.True(GameObject.Find("Luz").light.enabled);

		WeaponManager armas = Escena.Jugador.GetComponent<WeaponManager>();
		armas.PutWeapon("mina", 0);
		Entrar(Escena.Jugador, "TriggerBocina");
		Assert.Equal("Use the horn: the cockroach will go where it hears it.", Mensajes._message.text);
		Assert.True(GameObject.Find("MuroBocina"));
		// The assertions below expect emptying the slots to remove the wall and deactivate the
		// horn trigger.
		armas.VaciarSlots();
		Host.Step(2);
		Assert.False(GameObject.Find("MuroBocina"));
		Assert.False(GameObject.Find("TriggerBocina").GetComponent<TriggerTutorial>()._active);
		Assert.Empty(Host.Errors);
	}
}
