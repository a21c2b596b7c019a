/*
 * Checks the audio pieces on the manager and on hand-built objects. SoundDB lookups and
 * SoundManager's refusal to interrupt a playing clip come first. Next, Parser writes an XML sound
 * table into a temporary data path, and ControlMusica cross-fades two emitters while firing random
 * noises. The second test builds one object per small effect, steps a fixed number of frames, and
 * compares positions, offsets and timings.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using UnityEngine;
using Xunit;

// Sound and music, and the small effects.
public class SoundTests
{
	static AudioSource Fuente(GameObject padre, string nombre)
	{
		return Escena.Con<AudioSource>(Escena.Objeto(nombre, padre));
	}

	[Fact]
	public void TheSoundTableAnswersPlaysWithoutCuttingInAndTheMusicRisesAndFalls()
	{
		Escena.Empezar("Ana");
		// The game seeds its draws from the clock; a fixed seed makes the music's timings repeatable.
		Random.seed = 7;
		SoundDB sonidos = Escena.Manager.GetComponent<SoundDB>();
		// GetAudio returns the name itself, GetImagen adds the "Icons/" prefix, and an unknown key
		// throws KeyNotFoundException.
		Assert.Equal("bocina", sonidos.GetAudio("bocina"));
		Assert.Equal("Icons/full", sonidos.GetImagen("full"));
		Assert.Throws<KeyNotFoundException>(() => sonidos.GetPair("nada"));

		AudioSource fuente = Fuente(null, "Fuente");
		SoundManager manager = Escena.Manager.GetComponent<SoundManager>();
		manager.PlaySound("explosion", fuente);
		// A second request while "explosion" is still playing leaves it playing. After 1.1 s,
		// "bocina" replaces it.
		manager.PlaySound("bocina", fuente);
		Assert.Equal("explosion", fuente.clip.name);
		Host.Run(1.1f);
		manager.PlaySound("bocina", fuente);
		Assert.Equal("bocina", fuente.clip.name);

		// A fresh temporary DataPath with Multimedia/XML created lets Parser write on its first
		// Step. The file read back has 26 entries, the last named "Whilhem".
		Host.DataPath = Directory.CreateTempSubdirectory("datos").FullName;
		Directory.CreateDirectory(Path.Combine(Host.DataPath, "Multimedia", "XML"));
		Parser parser = Escena.Con<Parser>(Escena.Objeto("Parser"));
		parser.inputFile = "Sonidos";
		parser.outputFile = "SonidosMas.xml";
		Host.Step();
		using (StreamReader escrito = new StreamReader(Path.Combine(Host.DataPath, "Multimedia", "XML", "SonidosMas.xml")))
		{
			SoundDatabase leida = (SoundDatabase)new XmlSerializer(typeof(SoundDatabase)).Deserialize(escrito);
			Assert.Equal(26, leida._database.Count);
			Assert.Equal("Whilhem", leida._database[25].name);
		}

		// ControlMusica expects Musica > MusicaListener > MusicEmiter1, MusicEmiter2 and
		// SoundEmiter. The tree is built with those names before the script is added.
		GameObject oyente = Escena.Objeto("MusicaListener", Escena.Objeto("Musica"));
		AudioSource musica1 = Fuente(oyente, "MusicEmiter1"), musica2 = Fuente(oyente, "MusicEmiter2"), ruido = Fuente(oyente, "SoundEmiter");
		ControlMusica control = Escena.Con<ControlMusica>(oyente.transform.parent.gameObject);
		control._listaRuidos = new[] { (AudioClip)Resources.Load("Sounds/chillido") };
		Host.Step();
		// After the first frame, emitter 1 starts at _volmin1 and emitter 2 at _volmax2. Within
		// 1500 slices (150 s), each must come within 0.002 of its opposite bound, and the noise
		// emitter must play at least once.
		Assert.Equal(control._volmin1, musica1.volume);
		Assert.Equal(control._volmax2, musica2.volume);
		bool sube1 = false, baja2 = false, suena = false;
		for (int i = 0; i < 1500; i++)
		{
			Host.Run(0.1f);
			sube1 |= Mathf.Abs(musica1.volume - control._volmax1) < 0.002f;
			baja2 |= Mathf.Abs(musica2.volume - control._volmin2) < 0.002f;
			suena |= ruido.isPlaying;
		}
		Assert.True(sube1);
		Assert.True(baja2);
		Assert.True(suena);
		Assert.Equal("chillido", ruido.clip.name);
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void TheSmallEffectsTurnScrollFlickerSmokeAndPlay()
	{
		Escena.Empezar("Ana");
		GameObject aspas = Escena.Objeto("Aspas");
		Escena.Con<aspas>(aspas)._rotVel = 3;

		GameObject piel = Escena.Objeto("Piel");
		Escena.Con<MeshRenderer>(piel);
		MocoPielMove moco = Escena.Con<MocoPielMove>(piel);
		moco.velTam = 0.01f;

		GameObject luz = Escena.Objeto("Luz");
		Escena.Con<Light>(luz).range = 13;
		Escena.Con<AudioSource>(luz).clip = new AudioClip();
		ParpadeoLuz parpadeo = Escena.Con<ParpadeoLuz>(luz);
		parpadeo.duracionNoParpadeo = 1;
		parpadeo.duracionParpadeo = 0.5f;

		GameObject animado = Escena.Objeto("Animado");
		Escena.Con<Animation>(animado);
		AnimVel anim = Escena.Con<AnimVel>(animado);
		anim._anim = new AnimationClip { name = "gira", length = 10 };
		anim._vel = 3;

		GameObject fumador = Escena.Objeto("Fumador");
		Fumador humo = Escena.Con<Fumador>(fumador);
		humo._humo = Escena.Objeto("Humo", fumador);
		Escena.Con<ParticleEmitter>(humo._humo).emit = false;

		Host.Step(10);
		// At _rotVel 3, ten frames give 30 degrees on z, so the blades turn 3 degrees per frame,
		// not per second.
		Assert.Equal(30, aspas.transform.localEulerAngles.z, 1);
		Assert.True(piel.renderer.material.mainTextureOffset.x > 0);
		// The bump map scrolls with the main texture, keeping the same x offset.
		Assert.Equal(piel.renderer.material.mainTextureOffset.x, piel.renderer.material.GetTextureOffset("_BumpMap").x);
		Assert.True(piel.transform.localScale.x > 1);
		Assert.Equal(3, animado.animation["gira"].speed);
		Assert.True(animado.animation.IsPlaying("gira"));
		// Ten frames at speed 3 reach an animation time of 0.6, which is ten steps of 0.02 s times
		// 3.
		Assert.Equal(0.6f, animado.animation["gira"].time, 2);

		bool parpadea = false;
		// Waits up to 50 frames for the range to reach minR, with the buzz playing. After another
		// 0.6 s, longer than the 0.5 s flicker, the range is back at maxR and the sound is off.
		for (int i = 0; i < 50 && !parpadea; i++)
		{
			Host.Step();
			parpadea |= luz.light.range == parpadeo.minR;
		}
		Assert.True(parpadea);
		Assert.True(luz.audio.isPlaying);
		Host.Run(0.6f);
		Assert.Equal(parpadeo.maxR, luz.light.range);
		Assert.False(luz.audio.isPlaying);

		humo.EcharHumo();
		Assert.True(humo._humo.GetComponent<ParticleEmitter>().emit);
		// The smoke stops once its duracion has passed, checked 0.1 s after.
		Host.Run(humo.duracion + 0.1f);
		Assert.False(humo._humo.GetComponent<ParticleEmitter>().emit);

		// Samples one second apart must differ but stay less than 1 unit apart, so the noise
		// changes smoothly.
		Vector3 antes = SmoothRandom.GetVector3(3);
		Host.Run(1);
		Vector3 despues = SmoothRandom.GetVector3(3);
		Assert.NotEqual(antes, despues);
		Assert.True(Vector3.Distance(antes, despues) < 1);
		Assert.NotEqual(0, SmoothRandom.Get(1));
		Assert.Empty(Host.Errors);
	}
}
