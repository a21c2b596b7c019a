/*
 * Checks LifeComponent on the player, a pest and a falling crate: the invincibility window after a
 * hit, death handled by tag, and crate damage that ends once the crate lands. Damage is delivered
 * as the receiveDamage message.
 */
using UnityEngine;
using Xunit;

// Life, damage and death.
public class LifeTests
{
	[Fact]
	public void AHitStartsAWindowOfInvincibilityThroughWhichTheBossPasses()
	{
		Nivel.Cargar(1);
		Nivel.SinPlagas();
		Host.Run(1);
		LifeComponent vida = Escena.Jugador.GetComponent<LifeComponent>();
		GameObject jefe = GameObject.FindGameObjectWithTag("Enemy");
		jefe.GetComponent<ScriptBTCucaracho>().enabled = false;

		// Two hits of 30 at once leave 70, so the second hit fell inside the pain window. During
		// that window the boss's collider is a trigger, and a single blood effect exists.
		Escena.Jugador.SendMessage("receiveDamage", 30);
		Escena.Jugador.SendMessage("receiveDamage", 30);
		Assert.Equal(70, vida.m_CurrentLife);
		Assert.True(vida.InPain());
		Assert.True(jefe.collider.isTrigger);
		Assert.True(Escena.Jugador.transform.Find("BertModelo/Bert").animation.IsPlaying("pain"));
		Assert.Single(Object.FindObjectsOfType(typeof(EfectoBlood)));

		// After 1.1 the window is over and the collider is solid again, so a new hit takes 70 down
		// to 40. The blood effect is gone 3.1 later.
		Host.Run(1.1f);
		Assert.False(vida.InPain());
		Assert.False(jefe.collider.isTrigger);
		Escena.Jugador.SendMessage("receiveDamage", 30);
		Assert.Equal(40, vida.m_CurrentLife);
		Host.Run(3.1f);
		Assert.Empty(Object.FindObjectsOfType(typeof(EfectoBlood)));
	}

	[Fact]
	public void DeathComesOnceAndByTag()
	{
		Nivel.Cargar();
		GameObject pest = GameObject.FindGameObjectsWithTag("Pest")[0];
		// A pest killed with 100 damage is destroyed, the pest count drops from 3 to 2, and the
		// pestdolor clip plays on the Combined mesh object.
		pest.SendMessage("receiveDamage", 100);
		Host.Step();
		Assert.False(pest);
		Assert.Equal(2, GameManagerSingleton.Instance._numPests);
		AudioSource grito = GameObject.Find("Combined mesh").audio;
		Assert.Equal("pestdolor", grito.clip.name);
		Assert.True(grito.isPlaying);

		// The player's death sets _muerto on both controls and weapons, and it leaves the pest
		// count at 2.
		Escena.Jugador.SendMessage("receiveDamage", 200);
		Host.Step(3);
		Assert.True(Escena.Jugador.GetComponent<CharacterControls>()._muerto);
		Assert.True(Escena.Jugador.GetComponent<WeaponManager>()._muerto);
		Assert.Equal(2, GameManagerSingleton.Instance._numPests);
	}

	[Fact]
	public void ADamagingCrateStopsHurtingOnTheFloorAndGoesAfterItsLifetime()
	{
		Nivel.Cargar();
		GameObject caja = Escena.Objeto("Caja", null, "Untagged", new Vector3(30, 3, 30));
		Escena.Con<BoxCollider>(caja);
		Escena.Con<Rigidbody>(caja);
		CajaDamage dano = Escena.Con<CajaDamage>(caja);
		// Once activated against the player with a lifetime of 3, the CajaDamage component is gone
		// by 1.5 while the crate remains. By 3.5 the crate itself is destroyed.
		dano._lifeTime = 3;
		Host.Step();
		dano.Activate(Escena.Jugador);
		Host.Run(1.5f);
		Assert.False(dano);
		Assert.True(caja);
		Host.Run(2);
		Assert.False(caja);
	}
}
