/*
 * Checks the level HUD and its menus by loading a level and reading fields of the HUD, the pause
 * menu and the weapon slot icons. Escala reads the y scale of a bar under the HUD camera, which
 * the tests treat as how full a life bar is. HudPartsTests covers smaller pieces: the pop-up
 * prompt at a switch, the countdown that blinks, the depths of the key and pad texts, and a sign
 * given English and Spanish textures.
 */
using UnityEngine;
using Xunit;

// The HUD and its menus in a level.
public class HudTests
{
	static float Escala(string barra)
	{
		return Escena.CamaraHud.transform.Find(barra + "/Barra").localScale.y;
	}

	[Fact]
	public void TheHudShowsTheCountdownThenTheBossBarAndMessagesThatFade()
	{
		Nivel.Cargar(5);
		HUDMessageManager mensajes = Nivel.Hud._messageArea.GetComponent<HUDMessageManager>();
		// At load the countdown and the keyboard hints are shown, while the boss bar and the pad
		// hints are hidden.
		Assert.True(Nivel.Hud._hudContador.active);
		Assert.False(Nivel.Hud._enemyHud.active);
		Assert.True(Nivel.Hud._hudTeclado.active);
		Assert.False(Nivel.Hud._hudMando.active);

		Host.Run(5);
		Assert.True(Nivel.Hud._enemyHud.active);
		Assert.True(Nivel.Hud._messageArea.active);
		Assert.Equal("The big cockroach is here!", mensajes._message.text);
		Assert.Equal("Icons/info", "Icons/" + mensajes._icon.renderer.material.mainTexture.name);
		GameObject jefe = GameObject.FindGameObjectWithTag("Enemy");
		// After 50 damage and 1 of running, the boss bar's y scale must lie strictly between 0.5
		// and 1.
		jefe.GetComponent<LifeComponent>().receiveDamage(50);
		Host.Run(1);
		float barra = Escala("EnemyHud/BarraVida2");
		Assert.True(barra < 1 && barra > 0.5f);

		// At 2.5 more the message text has begun to fade below alpha 1, and one more later the
		// message area is hidden.
		Host.Run(2.5f);
		Assert.True(mensajes._message.renderer.material.color.a < 1);
		Host.Run(1);
		Assert.False(Nivel.Hud._messageArea.active);
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void DamageAndHealNumbersShowThenHide()
	{
		Nivel.Cargar();
		LifeComponent vida = Escena.Jugador.GetComponent<LifeComponent>();
		vida.receiveDamage(30);
		TextMesh danio = vida._damageCount._texto.GetComponent<TextMesh>();
		// Damage is written with two spaces after the sign, as "-  30", and healing the same way,
		// as "+  10".
		Assert.Equal("-  30", danio.text);
		Assert.True(danio.renderer.enabled);
		vida.Heal(10);
		Assert.Equal("+  10", vida._lifeCount._texto.GetComponent<TextMesh>().text);
		// After 2.5 the damage number's renderer is off. The player's bar, at 80 of 100 after -30
		// and +10, is below full scale.
		Host.Run(2.5f);
		Assert.False(danio.renderer.enabled);
		Assert.True(Escala("BarraVida1") < 1);
	}

	[Fact]
	public void PauseAndTheMenusItemsReturnRetryAndGoToTheRoom()
	{
		Nivel.Cargar();
		Host.PressButton("Pause");
		Host.Step(2);
		Assert.True(Escena.Menu.active);
		// While paused, the menu shows and the HUD camera is hidden; mc_return reverses both after
		// one step.
		Assert.False(Escena.CamaraHud.active);

		Nivel.Menu.PerformAction("mc_return");
		Host.Step();
		Assert.True(Escena.CamaraHud.active);
		Assert.False(Escena.Menu.active);
		Host.PressButton("Pause");
		Host.Step();
		Assert.True(Escena.Menu.active);

		// A mine is given before the retry so that the check after it shows the weapons were
		// emptied and the flashlight was lit again.
		Escena.Jugador.GetComponent<WeaponManager>().PutWeapon("mina", 0);
		Nivel.Menu.PerformAction("mc_retry");
		Host.Step(2);
		Assert.Equal("Nivel1", Application.loadedLevelName);
		Assert.Equal(0, Escena.Jugador.GetComponent<WeaponManager>().DevolverNumArmas());
		Assert.True(Escena.Jugador.GetComponent<Linterna>()._linterna.light.enabled);

		Nivel.Menu.PerformAction("mc_main");
		Host.Step();
		Assert.Equal("LaHabitacion", Application.loadedLevelName);
		Assert.False(Escena.CamaraHud.active);
		Nivel.Menu.PerformAction("mc_exit");
		// mc_exit only asks to quit, which is read through Host.QuitRequested.
		Assert.True(Host.QuitRequested);
	}

	[Fact]
	public void TheSelectorAndTheSlotIconsFollowTheWeapons()
	{
		Nivel.Cargar();
		WeaponManager armas = Escena.Jugador.GetComponent<WeaponManager>();
		SlotLleno slots = Escena.HudManager.GetComponent<SlotLleno>();
		// The bait goes into slot 3 and lights icon 7 of that slot's list. Selecting W2 gives
		// index 2, lights icon 8, and moves the selector to the x of utensil 1.
		armas.PutWeapon("cebo", 0);
		Assert.True(slots._slot3[7].active);

		Host.PressButton("W2");
		Host.Step(3);
		Assert.Equal(2, armas.GetSelectedWeaponIndex());
		Assert.True(slots._slot3[8].active);
		Selector selector = Escena.HudManager.GetComponent<Selector>();
		Assert.Equal(selector.listUtensilios[1].transform.position.x, selector.selector.transform.position.x);
	}
}

public class HudPartsTests
{
	[Fact]
	public void PromptsShowWhileThePlayerIsInsideAndTheCountdownBlinksAtTheEnd()
	{
		Nivel.Cargar(12);
		Interruptor interruptor = (Interruptor)Object.FindObjectOfType(typeof(Interruptor));
		IconoEmergente icono = interruptor.iconoScript;
		Assert.False(icono.planoE.renderer.enabled);
		// The prompt is tested by moving the player onto the switch and then away to (25, 1, 25).
		Escena.Jugador.transform.position = interruptor.transform.position;
		Host.Step(2);
		Assert.True(icono.planoE.renderer.enabled);
		// While shown, the prompt uses the very material held in icono.mat, and its plane moves
		// over 0.5.
		Assert.Same(icono.mat, icono.planoE.renderer.material);
		Vector3 antes = icono.planoE.transform.position;
		Host.Run(0.5f);
		Assert.NotEqual(antes, icono.planoE.transform.position);
		Escena.Jugador.transform.position = new Vector3(25, 1, 25);
		Host.Step(2);
		Assert.False(icono.planoE.renderer.enabled);

		TextMesh contador = Escena.CamaraHud.GetComponent<HudComponent>()._labelContador;
		Color antesColor = contador.renderer.material.color;
		// The countdown's green channel is unchanged after 1 more but has dropped below 1 after
		// 1.5 more, so the blinking only starts near the end.
		Host.Run(1);
		Assert.Equal(antesColor.g, contador.renderer.material.color.g);
		Host.Run(1.5f);
		Assert.True(contador.renderer.material.color.g < 1);
		Assert.Equal(8, Escena.CamaraHud.transform.Find("KeyText").localPosition.z);
		Assert.Equal(10, Escena.CamaraHud.transform.Find("PadText").localPosition.z);

		GameObject cartel = Escena.Objeto("Cartel");
		Escena.Con<MeshRenderer>(cartel);
		TextoInterface texto = Escena.Con<TextoInterface>(cartel);
		texto.text_EN = new Texture2D();
		texto.text_ES = new Texture2D();
		// With both textures set, one step later the sign's material shows text_EN.
		Host.Step();
		Assert.Same(texto.text_EN, cartel.renderer.material.mainTexture);
	}
}
