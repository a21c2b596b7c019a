/*
 * Loads scenes, feeds axes, buttons, mouse presses and joystick names through Host, then checks
 * frame by frame how the player responds. Covered are CharacterControls' turning, speed and slow
 * or fast effects, the input manager's pad mapping, footsteps on grates reaching the boss's
 * attention queue, and blinking after damage.
 */
using UnityEngine;
using Xunit;

// The player's controls, input, animation, flashlight, footsteps and blinking.
public class PlayerTests
{
	static GameObject Bert { get { return Escena.Jugador; } }
	static CharacterControls Controles { get { return Bert.GetComponent<CharacterControls>(); } }

	[Fact]
	public void TheAxesTurnThePlayerInStepsAndMoveHimAtSpeedWithFootsteps()
	{
		Nivel.Cargar();
		// The yaw is reset so the expected angles count from 0.
		Bert.transform.rotation = Quaternion.identity;
		Host.SetAxis("Horizontal", 1);
		Host.SetAxis("Vertical", 1);
		Host.Step();
		// One frame with both axes at 1 turns 7 degrees. Ten more would reach 77, but the turn
		// stops at 45, the diagonal of the two axes.
		Assert.Equal(7, Bert.transform.eulerAngles.y, 1);
		Host.Step(10);
		Assert.Equal(45, Bert.transform.eulerAngles.y, 1);
		Vector3 v = Bert.rigidbody.velocity;
		// On the diagonal, the horizontal speed is 6 and is split evenly between x and z.
		Assert.Equal(6, new Vector3(v.x, 0, v.z).magnitude, 2);
		Assert.Equal(v.x, v.z, 3);
		Host.Run(1);
		Assert.True(Bert.transform.Find("PisadasSoundEmiter").audio.isPlaying);
		Assert.Equal("pisadab", Bert.transform.Find("PisadasSoundEmiter").audio.clip.name);
		Assert.True(Bert.transform.Find("BertModelo/Bert").animation.IsPlaying("walks3"));

		Host.SetAxis("Horizontal", 0);
		Host.SetAxis("Vertical", 0);
		Host.Step(2);
		Assert.Equal(0, Bert.rigidbody.velocity.x, 3);
		Assert.True(Bert.transform.Find("BertModelo/Bert").animation.IsPlaying("idle2"));
		// An axis value of 0.2 leaves the player still, so small pad drift does not move him.
		Host.SetAxis("Horizontal", 0.2f);
		Host.Step(2);
		Assert.Equal(0, Bert.rigidbody.velocity.x, 3);

		Host.SetAxis("Horizontal", 1);
		// Horizontal is left at 1 on purpose: after Morir the player must stay still anyway, play
		// "die", lose his flashlight light and keep y at 1.
		Bert.SendMessage("Morir");
		Host.Step(2);
		Assert.Equal(Vector3.zero, Bert.rigidbody.velocity);
		Assert.True(Bert.transform.Find("BertModelo/Bert").animation.IsPlaying("die"));
		Assert.False(Bert.GetComponent<Linterna>()._linterna.light.enabled);
		Assert.Equal(1, Bert.transform.position.y, 2);
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void SlimeSlowsAndTintsTheAdrenalineSpeedsAndShowsTheTrailAndBothEnd()
	{
		Nivel.Cargar();
		Renderer piel = Bert.transform.Find("BertModelo/Bert/Bip001/Bip001 Pelvis").renderer;
		// CambiarVel(3, 1) gives speed 3 for one second with a green tint on the pelvis renderer.
		// After 1.1 s, the speed is back to 6 and the tint is white.
		Controles.CambiarVel(3, 1);
		Assert.Equal(3, Controles.speed);
		Assert.Equal(Color.green.r, piel.material.color.r);
		Host.Run(1.1f);
		Assert.Equal(6, Controles.speed);
		Assert.Equal(Color.white.r, piel.material.color.r);

		Controles.CambiarVel(10, 1);
		Assert.True(Bert.transform.Find("DestelloRastro").GetComponent<ParticleEmitter>().emit);
		// RestaurarVel ends the boost early, stopping the trail emitter and restoring the speed of
		// 6.
		Controles.RestaurarVel();
		Assert.False(Bert.transform.Find("DestelloRastro").GetComponent<ParticleEmitter>().emit);
		Assert.Equal(6, Controles.speed);
	}

	[Fact]
	public void APadNamesItsInputsFiresTriggersOnANewPressAndLosingItStopsTime()
	{
		Escena.Abrir();
		GestorInputs inputs = Escena.Manager.GetComponent<GestorInputs>();
		// In pad mode, "Horizontal" reads the Horizontal_joy axis, and mouse button 0 no longer
		// counts as pressed.
		inputs.SetMando(true);
		Host.SetJoysticks("pad");
		Host.SetAxis("Horizontal_joy", 0.5f);
		Host.PressMouse(0);
		Assert.Equal(0.5f, inputs.GetAxis("Horizontal"));
		Assert.False(inputs.GetMouseButtonDown(0));

		// Triggers at -1 reads as WNext and at 1 as WPrev. A held trigger counts only on the frame
		// it changes, so after one Step with -1 still held, WNext is false.
		Host.SetAxis("Triggers", -1);
		Assert.True(inputs.GetButtonDown("WNext"));
		Assert.False(inputs.GetButtonDown("WPrev"));
		Host.Step();
		Assert.False(inputs.GetButtonDown("WNext"));
		Host.SetAxis("Triggers", 1);
		Assert.True(inputs.GetButtonDown("WPrev"));

		// An empty joystick list shows the disconnect window and sets timeScale to 0. Naming the
		// pad again hides it and restores 1.
		Host.SetJoysticks();
		Host.Step();
		Assert.True(inputs._ventanaMandoDesconectado.active);
		Assert.Equal(0, Time.timeScale);
		Host.SetJoysticks("pad");
		Host.Step();
		Assert.False(inputs._ventanaMandoDesconectado.active);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void StepsOnGratesAreANoiseForTheBossFromThePlayerAndAnIconFromAnEnemy()
	{
		Nivel.Cargar();
		Pisadas pisadas = Bert.GetComponent<Pisadas>();
		AtencionSoundManager atencion = Escena.Manager.GetComponent<AtencionSoundManager>();
		Host.SetAxis("Vertical", 1);
		// ActivarEstoyRejilla is called before every one of the 80 frames, so the player walks on
		// a grate the whole time.
		for (int i = 0; i < 80; i++)
		{
			pisadas.ActivarEstoyRejilla();
			Host.Step();
		}
		Assert.Equal("pisadar", Bert.transform.Find("PisadasSoundEmiter").audio.clip.name);
		// The player's grate steps leave one pending sound carrying his transform and the Pisadas
		// priority.
		Assert.True(atencion.SonidoEsperando());
		Assert.Same(Bert.transform, atencion.GetPosition());
		Assert.Equal(pisadas.priority, atencion.GetPriority());

		// Consumir empties the queue, so the enemy round is judged from nothing pending.
		// OnLevelWasLoaded is re-sent so that Pisadas reacts to the new esEnemigo value.
		atencion.Consumir();
		pisadas.esEnemigo = true;
		pisadas.SendMessage("OnLevelWasLoaded");
		for (int i = 0; i < 80; i++)
		{
			pisadas.ActivarEstoyRejilla();
			Host.Step();
		}
		Assert.False(atencion.SonidoEsperando());
		Assert.NotNull(Object.FindObjectOfType(typeof(ControlPlano)));
	}

	[Fact]
	public void ThePlayerBlinksWhileInPain()
	{
		Nivel.Cargar();
		Renderer piel = Bert.transform.Find("BertModelo/Bert/Bip001/Bip001 Pelvis").renderer;
		// Ten points of damage must hide the pelvis renderer on at least one of the next 10
		// frames, and it must be shown again after one second.
		Bert.GetComponent<LifeComponent>().receiveDamage(10);
		bool oculto = false;
		for (int i = 0; i < 10; i++)
		{
			Host.Step();
			oculto |= !piel.enabled;
		}
		Assert.True(oculto);
		Host.Run(1);
		Assert.True(piel.enabled);
	}
}
