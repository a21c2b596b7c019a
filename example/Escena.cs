/*
 * Builds each scene of the game in code and registers it with Host by name, so that loading a
 * level runs the matching builder method here. Preparar resets Host, picks the save folder,
 * registers the level builders and then the prefab factories. Abrir loads "Inicio" and steps once,
 * and Empezar adds a new profile on top of that. Each builder composes objects from the small
 * helpers Objeto, Con, Caja and Texto, then fills each component's public fields. Inicio keeps the
 * objects that outlive level changes in the static fields, and it builds the HUD camera before the
 * HUD menus because HudMenus reads CamaraHud.
 */
using System;
using UnityEngine;

/// <summary>
/// What the game's scene files would hold, built through the engine stand-in's host side: the first
/// scene with the persistent objects, the levels and the prefabs they spawn, with their inspector values.
/// </summary>
public static class Escena
{
	/// <summary>
	/// Filled by Inicio, and Menu by HudMenus, which Inicio calls, so code outside the scene, such
	/// as Program, can reach the player, the HUD and the menu. They stay null until Inicio has run.
	/// </summary>
	public static GameObject Manager, Jugador, CamaraHud, HudManager, Menu;

	// A fresh engine with every level and prefab registered; saves go to a new folder unless one is given.
	public static void Preparar(string guardado = null)
	{
		// Reset comes first so that the path, levels and prefabs set below belong to the engine
		// that the next load uses.
		Host.Reset();
		// With no folder given, Directory.CreateTempSubdirectory makes a new empty one prefixed
		// "partida", so no earlier save is found. Passing a folder used before lets
		// ProfileManager.Start read the save file written there.
		Host.PersistentDataPath = guardado ?? System.IO.Directory.CreateTempSubdirectory("partida").FullName;
		// Each name maps to a builder that runs when that level is loaded. These are the names
		// that Application.LoadLevel and the room's level selection window use, such as
		// "NivelTutorial" and "Nivel1".
		Host.RegisterLevel("Inicio", Inicio);
		Host.RegisterLevel("LaHabitacion", Habitacion);
		Host.RegisterLevel("SeleccionPerfil", SeleccionPerfil);
		Host.RegisterLevel("NivelTutorial", Tutorial);
		Host.RegisterLevel("EscenaCreditos", Creditos);
		// The loading screen is only a camera and a "Cargando" text object carrying MessageLS.
		Host.RegisterLevel("LoadingScreen", () => { Camara(); Con<MessageLS>(Texto("Cargando", null).gameObject); });
		// Nivel1 is the generic level with the pest composition "GestionRes_1", which is handed on
		// to GestionPestNivel.cNivel.
		Host.RegisterLevel("Nivel1", () => Nivel("GestionRes_1"));
		// Prefabs are registered last but before any level loads, so Inicio's Resources.Load calls
		// for "Prefabs/Cucaracho" and "Prefabs/PlanoS" have factories to use.
		Prefabs();
	}

	// The game as the player opens it: the first scene, which brings back a saved profile.
	public static void Abrir(string guardado = null)
	{
		Preparar(guardado);
		// Loads "Inicio", whose builder creates the GameManager object, the player, the HUD and a
		// ProfileManager.
		Host.LoadFirstLevel("Inicio");
		// Steps the engine once after the load; Empezar relies on the scene being in place when it
		// searches for the ProfileManager.
		Host.Step();
	}

	// Opened, then a new profile, as the keyboard gives it.
	public static void Empezar(string perfil)
	{
		// Abrir with no folder gives a fresh save folder. The ProfileManager found next is the one
		// Inicio created, and NewProfile loads a Player with this name into LevelManager and
		// writes it to the save file. If no ProfileManager existed, FindObjectOfType would give
		// null and the call would throw.
		Abrir();
		((ProfileManager)UnityEngine.Object.FindObjectOfType(typeof(ProfileManager))).NewProfile(perfil);
	}

	/// <summary>
	/// The parent is set before localPosition, so pos is relative to padre when one is given and to
	/// the world otherwise. With pos omitted, the object sits at its parent's origin.
	/// </summary>
	public static GameObject Objeto(string nombre, GameObject padre = null, string tag = "Untagged", Vector3 pos = default(Vector3))
	{
		GameObject go = new GameObject(nombre);
		go.tag = tag;
		if (padre != null) go.transform.parent = padre.transform;
		go.transform.localPosition = pos;
		return go;
	}

	/// <summary>
	/// Returns the added component so callers can set its fields in the same expression, as in
	/// Con&lt;SoundDB&gt;(Manager).inputFile.
	/// </summary>
	public static T Con<T>(GameObject go) where T : Component { return go.AddComponent<T>(); }

	/// <summary>
	/// Scales the object to escala and gives it a BoxCollider; callers that want a trigger set
	/// collider.isTrigger afterwards.
	/// </summary>
	public static GameObject Caja(string nombre, GameObject padre, Vector3 pos, Vector3 escala, string tag = "Untagged")
	{
		GameObject go = Objeto(nombre, padre, tag, pos);
		go.transform.localScale = escala;
		Con<BoxCollider>(go);
		return go;
	}

	/// <summary>
	/// Adds a MeshRenderer beside the TextMesh so the text can draw. Callers that need the object
	/// use the returned component's gameObject.
	/// </summary>
	static TextMesh Texto(string nombre, GameObject padre)
	{
		GameObject go = Objeto(nombre, padre);
		Con<MeshRenderer>(go);
		return Con<TextMesh>(go);
	}

	// The clips that the art would import as loops.
	static void Bucles(Animation animacion, params string[] clips)
	{
		// Each name must match a clip already on the Animation, because the indexer looks the
		// state up by that name.
		foreach (string clip in clips)
			animacion[clip].wrapMode = WrapMode.Loop;
	}

	/// <summary>
	/// Tagged "MainCamera" because ControlPlano finds the camera by that tag. It is placed 30 units
	/// up and turned 90 degrees about x, so it looks straight down on the level. ScriptCamara on it
	/// moves it toward the boss's death position.
	/// </summary>
	static GameObject Camara()
	{
		GameObject camara = Objeto("Main Camera", null, "MainCamera", new Vector3(0, 30, 0));
		camara.transform.rotation = Quaternion.Euler(90, 0, 0);
		Con<Camera>(camara);
		Con<ScriptCamara>(camara);
		return camara;
	}

	/// <summary>
	/// Button labels start inactive, unlike the plain Texto objects.
	/// </summary>
	static TextMesh Etiqueta(GameObject boton)
	{
		TextMesh texto = Texto("Texto", boton);
		texto.gameObject.active = false;
		return texto;
	}

	// The room: its window of buttons, and the cameras the travelling moves between.
	static void Habitacion()
	{
		Camara();
		GameObject componentes = Objeto("ComponentesHabitacion");
		HabitacionWindow ventana = Con<HabitacionWindow>(Objeto("Habitacion", componentes));
		// The room camera is a plain object holding an Animation with the two two-second travel
		// clips, each added under its own name.
		ventana._camara = Objeto("CamaraHabitacion");
		Animation travelling = Con<Animation>(ventana._camara);
		travelling.AddClip(new AnimationClip { name = "TravellingCamara", length = 2 }, "TravellingCamara");
		travelling.AddClip(new AnimationClip { name = "TravellingEnciclopedia", length = 2 }, "TravellingEnciclopedia");
		ventana._timeButtonChange = 0.2f;
		ventana._rotationSpeed = 2;
		string[] items = { "hab_new", "hab_load", "hab_encic", "hab_creditos", "mc_exit" };
		ventana._buttons = new GameObject[items.Length];
		for (int i = 0; i < items.Length; i++)
		{
			// Buttons are spaced two units apart along x: i * 2 - 4 gives -4, -2, 0, 2 and 4 for
			// the five items, at height 1 and depth 5.
			GameObject boton = Objeto(items[i], ventana.gameObject, "Untagged", new Vector3(i * 2 - 4, 1, 5));
			MenuHabitacionButton mb = Con<MenuHabitacionButton>(boton);
			mb._item = items[i];
			mb._shownText = string.Empty;
			mb._text = Texto("Texto", boton);
			mb._textSizeSelected = 40;
			mb._textSizeUnselected = 30;
			mb._colorSelected = new Material();
			mb._colorUnselected = new Material();
			ventana._buttons[i] = boton;
		}
		// TravellingCamara links the room camera, the level selection camera, the encyclopedia
		// camera, the HUD input camera and the root of the room components.
		TravellingCamara tc = Con<TravellingCamara>(Objeto("Travelling"));
		tc._camaraHabitacion = ventana._camara;
		tc._camaraSeleccionEscena = Objeto("CamaraSeleccionEscena");
		Con<MenuOptionScript>(tc._camaraSeleccionEscena);
		// The level selection is a window that is not free, one column wide, whose items are level
		// names registered in Preparar.
		Ventana(tc._camaraSeleccionEscena, false, 1, "NivelTutorial", "Nivel1");
		// Built while active, then hidden; the encyclopedia camera below is handled the same way.
		tc._camaraSeleccionEscena.active = false;
		tc._camaraEnciclopedia = Objeto("CamaraEnciclopedia");
		GestionEnciclopedia enciclopedia = Con<GestionEnciclopedia>(tc._camaraEnciclopedia);
		// These are the file names of the pest and item encyclopedia data.
		enciclopedia._pestsFileName = "EncPests";
		enciclopedia._itemsFileName = "EncItems";
		enciclopedia._fondo = Objeto("Fondo", tc._camaraEnciclopedia);
		Con<MeshRenderer>(enciclopedia._fondo);
		enciclopedia._texturas = new Texture2D[] { new Texture2D(), new Texture2D() };
		enciclopedia._pags = Texto("Paginas", tc._camaraEnciclopedia);
		// Two frames, each with a name text, a description text and an image object that gets its
		// own MeshRenderer.
		enciclopedia._marcos = new GameObject[2];
		for (int i = 0; i < 2; i++)
		{
			Marco marco = Con<Marco>(enciclopedia._marcos[i] = Objeto("Marco" + i, tc._camaraEnciclopedia));
			marco._nombre = Texto("Nombre", marco.gameObject);
			marco._descripcion = Texto("Descripcion", marco.gameObject);
			marco._image = Objeto("Imagen", marco.gameObject);
			Con<MeshRenderer>(marco._image);
		}
		tc._camaraEnciclopedia.active = false;
		tc._camaraHudInput = Objeto("CamaraHudInput");
		// Gets the root that holds the room window and its buttons.
		tc._componentesSeleccionHabitacion = componentes;
		tc._offsetTime = 0.5f;
		// The window gets the travelling manager only after every camera on it has been set.
		ventana._managerTravelling = tc;
	}

	// The profile screen and its keyboard, a window of keys in rows of three.
	static void SeleccionPerfil()
	{
		Camara();
		ProfileManager perfiles = Con<ProfileManager>(Objeto("Perfiles"));
		// On this screen the profile manager starts inactive; the keyboard reaches it through
		// teclado._manager.
		perfiles.gameObject.active = false;
		GameObject raiz = Objeto("Teclado");
		Teclado teclado = Con<Teclado>(raiz);
		teclado._manager = perfiles;
		// Names are capped at eight characters.
		teclado._maxLength = 8;
		teclado._texto = Texto("Nombre", raiz);
		// Six keys in rows of three make two rows, "A B C" and "N del end". This window is free,
		// unlike the level selection.
		Ventana(raiz, true, 3, "A", "B", "C", "N", "del", "end");
	}

	// A window of buttons, one for each item, in rows of the given width when it is free.
	public static Window Ventana(GameObject raiz, bool libre, int ancho, params string[] items)
	{
		// Buttons are created in the items' order and stored at the same index in _buttons. Each
		// one gets hover and disabled planes, an inactive label and a link back to the window, and
		// _item starts empty.
		Window ventana = Con<Window>(raiz);
		ventana._freeWindow = libre;
		ventana._anchoFila = ancho;
		ventana._item = string.Empty;
		ventana._buttons = new GameObject[items.Length];
		for (int i = 0; i < items.Length; i++)
		{
			GameObject tecla = Objeto(items[i], raiz);
			Button boton = Con<Button>(tecla);
			boton._item = items[i];
			boton._display = string.Empty;
			boton._hoverPlane = Objeto("Hover", tecla);
			boton._disabledPlane = Objeto("Disabled", tecla);
			boton._text = Etiqueta(tecla);
			boton._ventana = ventana;
			ventana._buttons[i] = tecla;
		}
		return ventana;
	}

	static void Creditos()
	{
		Camara();
		Creditos creditos = Con<Creditos>(Objeto("Creditos"));
		// The two waypoints are 20 units apart on x, at -10 and 10. The three characters wait at x
		// 100, away from that path.
		creditos._waypoints = new[] { Objeto("Izquierda", null, "Untagged", new Vector3(-10, 0, 0)), Objeto("Derecha", null, "Untagged", new Vector3(10, 0, 0)) };
		Vector3 fuera = new Vector3(100, 0, 0);
		creditos._personajes = new[] { Objeto("Bert", null, "Untagged", fuera), Objeto("Cucaracho", null, "Untagged", fuera), Objeto("Chispas", null, "Untagged", fuera) };
		creditos._velocidad1 = 4;
		creditos._velocidad2 = 3;
		creditos._retraso = 1;
		creditos._margen = 0.5f;
	}

	// The tutorial level: its controller, a message trigger, the horn's trigger and a dark room
	// that a flare lights.
	static void Tutorial()
	{
		// The tutorial is a full level built with the composition "GestionTutorial", with its own
		// triggers added on top.
		Nivel("GestionTutorial");
		Con<ControlTutorial>(Objeto("ControlTutorial"));
		// All three triggers are 2-unit boxes at height 1, each placed 10 units from the centre on
		// a different side.
		GameObject mensaje = Caja("TriggerMensaje", null, new Vector3(0, 1, 10), new Vector3(2, 2, 2));
		mensaje.collider.isTrigger = true;
		TriggerMensaje tm = Con<TriggerMensaje>(mensaje);
		tm._mensaje = "cuc_hurry";
		tm._oneShot = true;
		GameObject bocina = Caja("TriggerBocina", null, new Vector3(10, 1, 0), new Vector3(2, 2, 2));
		bocina.collider.isTrigger = true;
		TriggerTutorial horn = Con<TriggerTutorial>(bocina);
		horn._action = "tut_horn";
		horn._active = true;
		// The destroyable wall stands at x 12, two units past the horn trigger at x 10, and it is
		// a solid box, not a trigger.
		horn._wallDestroyable = Caja("MuroBocina", null, new Vector3(12, 1, 0), new Vector3(1, 2, 4));
		GameObject oscuro = Caja("TriggerOscuro", null, new Vector3(-10, 1, 0), new Vector3(2, 2, 2));
		oscuro.collider.isTrigger = true;
		TriggerTutorial habit = Con<TriggerTutorial>(oscuro);
		habit._action = "tut_habit";
		habit._active = true;
		// The light hangs under the dark-room trigger and starts disabled.
		habit._luzEncender = Con<Light>(Objeto("Luz", oscuro));
		habit._luzEncender.enabled = false;
	}

	static void Inicio()
	{
		// HudMenus assigns hud._cameraHUD from CamaraHud, so swapping the Hud and HudMenus lines
		// would leave that field null.
		Manager = Objeto("GameManager");
		Jugador = JugadorBert();
		CamaraHud = Hud();
		HudManager = HudMenus();

		GestorInputs inputs = Con<GestorInputs>(Manager);
		// The disconnected-pad window starts inactive and is listed in persistentObjects together
		// with HudManager.
		inputs._ventanaMandoDesconectado = Objeto("MandoDesconectado");
		inputs._ventanaMandoDesconectado.active = false;
		GameManagerSingleton gm = Con<GameManagerSingleton>(Manager);
		gm.tiempoSpawnCucaracho = 90;
		gm._tscReducido = 30;
		gm._tscReducidoMargen = 5;
		gm.camaraHUD = CamaraHud;
		gm.HudManager = HudManager;
		// The boss is built by the "Prefabs/Cucaracho" factory registered in Prefabs.
		gm.enemy = (GameObject)Resources.Load("Prefabs/Cucaracho");
		gm.persistentObjects = new[] { HudManager, inputs._ventanaMandoDesconectado };
		LevelManager lm = Con<LevelManager>(Manager);
		lm._fileName = "Prerequisitos";
		lm._levelFileName = "Niveles";
		// ProfileManager.Start reads Application.persistentDataPath + "/" + this name, which is
		// where the folder chosen in Preparar comes into play.
		lm._saveGameFileName = "save.xml";
		ManagerMensajes mm = Con<ManagerMensajes>(Manager);
		mm._levelFileName = "Mensajes";
		mm._idioma = SystemLanguage.English;
		Con<SoundDB>(Manager).inputFile = "Sonidos";
		Con<SoundManager>(Manager);
		Con<AtencionSoundManager>(Manager);
		VisualSoundManager vsm = Con<VisualSoundManager>(Manager);
		// The sound icon prefab is the one carrying ControlPlano.
		vsm.planoS = (GameObject)Resources.Load("Prefabs/PlanoS");

		// The camera and the ProfileManager come last. ProfileManager.Start reaches the
		// LevelManager through GameManagerSingleton.Instance, which this scene has just given that
		// component.
		Camara();
		Con<ProfileManager>(Objeto("Perfiles"));
	}

	static GameObject JugadorBert()
	{
		// The player is tagged "Player" and starts one unit above the floor's top at y 0.
		GameObject bert = Objeto("Bert", null, "Player", new Vector3(0, 1, 0));
		Con<Rigidbody>(bert);
		// A collider 2 units tall, centred at y 1, reaches down to y 0, the floor's top.
		Con<BoxCollider>(bert).size = new Vector3(1, 2, 1);
		Con<AudioSource>(bert);
		Con<SoundManager>(bert);
		// The model sits two levels down, as Bert/BertModelo/Bert, and the looping clips go on the
		// innermost object.
		GameObject modelo = Objeto("Bert", Objeto("BertModelo", bert));
		Bucles(Con<Animation>(modelo), "walks3", "idle2", "walki");
		Con<SkinnedMeshRenderer>(Objeto("Bip001 Pelvis", Objeto("Bip001", modelo)));
		// The trail emitter starts with emit off.
		Con<ParticleEmitter>(Objeto("DestelloRastro", bert)).emit = false;
		Con<Light>(Objeto("BlueLight", bert));
		GameObject electrico = Objeto("Electrico", bert);
		Con<ParticleRenderer>(electrico);
		// The bolt's target is a child four units ahead on z, so LightningBolt places its points
		// between the player and that child.
		Con<LightningBolt>(electrico).target = Objeto("Target", electrico, "Untagged", new Vector3(0, 0, 4)).transform;
		Con<AudioSource>(Objeto("PisadasSoundEmiter", bert));
		GameObject linterna = Objeto("Linterna", bert);
		Con<Light>(linterna);

		Con<CharacterControls>(bert);
		Con<BertAnim>(bert);
		LifeComponent vida = Con<LifeComponent>(bert);
		vida.m_InitialLife = 100;
		vida.tiempoInvencible = 1;
		vida._efectoSangre = (GameObject)Resources.Load("Prefabs/Sangre");
		// These look up components added a few lines earlier; moving the lookups above those Con
		// calls would yield null.
		vida._bAnim = bert.GetComponent<BertAnim>();
		vida._cControls = bert.GetComponent<CharacterControls>();
		// Damage and heal counters get "- " and "+ " as their signo values.
		vida._damageCount = Contador(bert, "- ");
		vida._lifeCount = Contador(bert, "+ ");
		Con<WeaponManager>(bert);
		// The Linterna component gets the light object made above.
		Con<Linterna>(bert)._linterna = linterna;
		Con<Pisadas>(bert);
		Con<EfectoInvencible>(bert);
		return bert;
	}

	static GameObject Hud()
	{
		GameObject hud = Objeto("CamaraHUD");
		Con<Camera>(hud);
		HudComponent hc = Con<HudComponent>(hud);
		hc._enemyHud = Objeto("EnemyHud", hud);
		hc._hudContador = Objeto("Contador", hud);
		hc._labelContador = Texto("LabelContador", hc._hudContador);
		hc._textoContador = Texto("TextoContador", hc._hudContador);
		hc._hudMando = Objeto("HudMando", hud);
		hc._hudTeclado = Objeto("HudTeclado", hud);
		hc._playerLabel = Texto("PlayerLabel", hud);
		hc._messageArea = Objeto("Mensajes", hud);
		// The message icon and background each get a MeshRenderer so they can draw.
		HUDMessageManager mensajes = Con<HUDMessageManager>(hc._messageArea);
		mensajes._icon = Objeto("Icono", hc._messageArea);
		Con<MeshRenderer>(mensajes._icon);
		mensajes._back = Objeto("Fondo", hc._messageArea);
		Con<MeshRenderer>(mensajes._back);
		mensajes._message = Texto("Texto", hc._messageArea);
		mensajes._timeShown = 3;
		mensajes._tiempoFade = 1;
		// There are two life bars: class 2 under the enemy HUD and class 1 directly on the HUD
		// camera.
		Barra(hc._enemyHud, 2);
		Barra(hud, 1);
		// Three cooldown bars, numbered with slots 1 to 3.
		for (int i = 1; i <= 3; i++)
		{
			GameObject cooldown = Objeto("Cooldown" + i, hud);
			Con<BarraCooldown>(cooldown)._barraV = Objeto("Barra", cooldown);
			Con<ControlBarraCooldown>(cooldown).slot = i;
		}
		Con<ControlSelector>(Objeto("ControlSelector", hud));
		Objeto("PadText", hud);
		Objeto("KeyText", hud);
		Con<PadTextControler>(hud);
		// The blinking component goes on the countdown label's own object, not on the HUD camera.
		CambioColorLetra parpadeo = Con<CambioColorLetra>(hc._labelContador.gameObject);
		parpadeo._colorLetra = Color.red;
		parpadeo._tiempoParpadeo = 10;
		parpadeo._duracionTick = 0.5f;
		return hud;
	}

	static void Barra(GameObject padre, int clase)
	{
		// Named by class, such as BarraVida1 and BarraVida2, with its bar object as a child.
		GameObject barra = Objeto("BarraVida" + clase, padre);
		BarraVida bv = Con<BarraVida>(barra);
		bv._barraV = Objeto("Barra", barra);
		bv.inicioPor = 1;
		Con<ControlBarraVida>(barra).clase = clase;
	}

	/// <summary>
	/// The object name uses the trimmed sign, so "- " gives "Contador-", while signo itself keeps
	/// its space.
	/// </summary>
	static VisualCountDamage Contador(GameObject padre, string signo)
	{
		GameObject go = Objeto("Contador" + signo.Trim(), padre);
		VisualCountDamage contador = Con<VisualCountDamage>(go);
		contador._texto = Texto("Texto", go).gameObject;
		contador.signo = signo;
		return contador;
	}

	static GameObject HudMenus()
	{
		// Tagged "HudManager"; it holds the menu camera, the slot icons, the selector and the
		// utensils.
		GameObject manager = Objeto("HudManager", null, "HudManager");
		Menu = Objeto("CamaraMenu");
		// Parented after creation instead of through Objeto's padre. The manager sits at the
		// origin, so the result is the same.
		Menu.transform.parent = manager.transform;
		MenuOptionScript menu = Con<MenuOptionScript>(Menu);
		menu._hudMuerte = Objeto("HudMuerte", Menu);
		menu._hudVictoria = Objeto("HudVictoria", Menu);
		menu._hudMenuContextual = Objeto("MenuContextual", Menu);
		menu._menuContextualAvailable = true;
		// The chained assignment hides all three menu screens. Program treats _hudMuerte or
		// _hudVictoria becoming active as the end of a level.
		menu._hudMuerte.active = menu._hudVictoria.active = menu._hudMenuContextual.active = false;
		// The menu camera itself starts inactive as well.
		Menu.active = false;

		Hud hud = Con<Hud>(manager);
		hud._cameraHUD = CamaraHud;
		hud._cameraMenu = Menu;
		Con<ControlSlotLleno>(manager);
		Con<MemoryManager>(manager);
		SlotLleno slots = Con<SlotLleno>(manager);
		// Three slots with ten inactive icons each.
		slots._slot1 = Iconos("Slot1", manager);
		slots._slot2 = Iconos("Slot2", manager);
		slots._slot3 = Iconos("Slot3", manager);
		Selector selector = Con<Selector>(manager);
		selector.selector = Objeto("Selector", manager);
		// Four utensils at x 0, 2, 4 and 6, five units ahead, each at its index in listUtensilios.
		selector.listUtensilios = new GameObject[4];
		for (int i = 0; i < 4; i++)
			selector.listUtensilios[i] = Objeto("Utensilio" + (i + 1), manager, "Untagged", new Vector3(i * 2, 0, 5));
		return manager;
	}

	static GameObject[] Iconos(string nombre, GameObject padre)
	{
		// Icons are named after the slot and index, from Slot1_0 to Slot1_9, under a slot object,
		// and all start inactive. The returned array holds the icons, not the slot object.
		GameObject slot = Objeto(nombre, padre);
		GameObject[] iconos = new GameObject[10];
		for (int i = 0; i < iconos.Length; i++)
		{
			iconos[i] = Objeto(nombre + "_" + i, slot);
			iconos[i].active = false;
		}
		return iconos;
	}

	// A level: floors, the player's and the boss's waypoints, a crate zone, a switch, the pests'
	// and the items' managers and the main camera.
	static void Nivel(string composicion)
	{
		// A 60 by 60 floor tagged "Suelo", centred at y -0.5 with height 1, so its top is at y 0.
		Caja("Suelo", null, new Vector3(0, -0.5f, 0), new Vector3(60, 1, 60), "Suelo");
		// There are four "Waypoint" points at the corners, with x and z at ±10, and three
		// "WaypointC" points further out at x ±20 and z 20.
		foreach (Vector3 p in new[] { new Vector3(-10, 1, -10), new Vector3(10, 1, -10), new Vector3(-10, 1, 10), new Vector3(10, 1, 10) })
			Objeto("Waypoint", null, "Waypoint", p);
		foreach (Vector3 p in new[] { new Vector3(-20, 1, 0), new Vector3(20, 1, 0), new Vector3(0, 1, 20) })
			Objeto("WaypointC", null, "WaypointC", p);
		// The crate zone is at z -20. With ZonaCajas' default radius of 2, crates land with x
		// between -2 and 2 and z between -22 and -18.
		Con<ZonaCajas>(Objeto("ZonaCajas", null, "Untagged", new Vector3(0, 0.5f, -20)));
		// The switch sits in the corner at (-20, 1, -20).
		Interruptor(new Vector3(-20, 1, -20));
		Con<GestionPestNivel>(Objeto("GestionPest")).cNivel = composicion;
		GestionItemsNivel items = Con<GestionItemsNivel>(Objeto("GestionItems"));
		// The weights pair with _objetosNivel by position: mina gets 2, and cebo, bocina and
		// detonador get 1 each.
		items._objetosNivel = new[] { ENUM_OBJ_CAZA.mina, ENUM_OBJ_CAZA.cebo, ENUM_OBJ_CAZA.bocina, ENUM_OBJ_CAZA.detonador };
		items._objetosProbabilidad = new[] { 2, 1, 1, 1 };
		// The camera is built last, after the level objects.
		Camara();
	}

	/// <summary>
	/// Builds a 2-unit trigger switch. It has electric target points one unit above and below its
	/// centre, a pop-up icon running from Ini to Fin one unit ahead on z, and an empty Peligro
	/// list.
	/// </summary>
	public static GameObject Interruptor(Vector3 pos)
	{
		GameObject go = Caja("Interruptor", null, pos, new Vector3(2, 2, 2));
		go.collider.isTrigger = true;
		Con<AudioSource>(go);
		Objeto("ElectricTarget1", go, "Untagged", new Vector3(0, 1, 0));
		Objeto("ElectricTarget2", go, "Untagged", new Vector3(0, -1, 0));
		IconoEmergente icono = Con<IconoEmergente>(go);
		icono.planoE = Objeto("Icono", go);
		Con<MeshRenderer>(icono.planoE);
		icono.iniPoint = Objeto("Ini", go);
		icono.finPoint = Objeto("Fin", go, "Untagged", new Vector3(0, 0, 1));
		icono.mat = new Material();
		icono.matMando = new Material();
		icono.altMat = new Material();
		// Duration 5 and cooldown 2; the "Prefabs/Roto" effect is given a spawn point two units
		// above the switch.
		Interruptor interruptor = Con<Interruptor>(go);
		interruptor.Peligro = new GameObject[0];
		interruptor.duracion = 5;
		interruptor.cooldown = 2;
		interruptor.feedbackRoto = (GameObject)Resources.Load("Prefabs/Roto");
		interruptor.spawnPointFeedbackRoto = Objeto("SpawnRoto", go, "Untagged", new Vector3(0, 2, 0));
		return go;
	}

	/// <summary>
	/// Effects are plain objects with an AudioSource.
	/// </summary>
	static GameObject Efecto(string nombre)
	{
		GameObject go = Objeto(nombre);
		Con<AudioSource>(go);
		return go;
	}

	/// <summary>
	/// Projectiles get a sphere collider of radius 0.2 and a Rigidbody. The flare and the bait both
	/// use the tag "Utensilio".
	/// </summary>
	static GameObject Proyectil(string nombre, string tag)
	{
		GameObject go = Objeto(nombre, null, tag);
		Con<SphereCollider>(go).radius = 0.2f;
		Con<Rigidbody>(go);
		return go;
	}

	/// <summary>
	/// Sets up the base shared by every pest prefab: the "Pest" tag, a collider raised half a unit,
	/// a NavMeshAgent at speed 3, an animated "Modelo" child and the given starting life.
	/// </summary>
	static GameObject Plaga(string nombre, float vida)
	{
		GameObject go = Objeto(nombre, null, "Pest");
		Con<BoxCollider>(go).center = new Vector3(0, 0.5f, 0);
		Con<AudioSource>(go);
		Con<NavMeshAgent>(go).speed = 3;
		Con<Animation>(Objeto("Modelo", go));
		LifeComponent lc = Con<LifeComponent>(go);
		lc.m_InitialLife = vida;
		lc._efectoSangre = (GameObject)Resources.Load("Prefabs/Sangre");
		return go;
	}

	/// <summary>
	/// Each factory builds a fresh object for its resource path, and several of them take
	/// "Prefabs/Sangre" as their blood effect.
	/// </summary>
	static void Prefabs()
	{
		Host.RegisterPrefab("Prefabs/Sangre", () =>
		{
			GameObject go = Efecto("Sangre");
			Con<EfectoBlood>(go);
			return go;
		});
		Host.RegisterPrefab("Prefabs/Explosion", () => Efecto("Explosion"));
		Host.RegisterPrefab("Prefabs/Roto", () => Efecto("Roto"));
		Host.RegisterPrefab("Prefabs/PlanoS", () =>
		{
			GameObject go = Objeto("PlanoS");
			Con<MeshRenderer>(go);
			Con<ControlPlano>(go);
			return go;
		});
		Host.RegisterPrefab("Prefabs/Caja", () =>
		{
			// A unit trigger cube with ScriptCaja; this is what ZonaCajas.CrearCajas instantiates
			// through its default _prefab "Caja".
			GameObject go = Caja("Caja", null, Vector3.zero, Vector3.one);
			go.collider.isTrigger = true;
			Con<ScriptCaja>(go);
			return go;
		});
		Host.RegisterPrefab("Prefabs/Chispas", () =>
		{
			GameObject go = Plaga("Chispas", 10);
			Con<MeshRenderer>(Objeto("Modelo_cuerpo", Objeto("chispitas2", Objeto("ChispasModel", go))));
			foreach (string rayo in new[] { "Electrico1", "Electrico2" })
			{
				GameObject r = Objeto(rayo, go);
				Con<ParticleRenderer>(r);
				Con<LightningBolt>(r);
			}
			ScriptBTChispas ia = Con<ScriptBTChispas>(go);
			// The pests' AI trees use 0 for m_TreeSecsToUpdateAI, while the boss uses 0.1.
			ia.m_TreeSecsToUpdateAI = 0;
			ia._explosion = (GameObject)Resources.Load("Prefabs/Explosion");
			ia._efectoSangre = (GameObject)Resources.Load("Prefabs/Sangre");
			return go;
		});
		Host.RegisterPrefab("Prefabs/Moco", () =>
		{
			GameObject go = Objeto("Moco");
			// The thrown mucus is a sphere of radius 0.05 without gravity, launched by MocoVerde
			// with _velProyectil 10.
			SphereCollider sc = Con<SphereCollider>(go);
			sc.radius = 0.05f;
			Con<Rigidbody>(go).useGravity = false;
			ComponentePegajoso cp = Con<ComponentePegajoso>(go);
			cp._efectoPlasta = (GameObject)Resources.Load("Prefabs/Sangre");
			return go;
		});
		Host.RegisterPrefab("Prefabs/MocoVerde", () =>
		{
			GameObject go = Plaga("MocoVerde", 10);
			Con<VistaEnemigo>(go);
			ScriptBTMoco ia = Con<ScriptBTMoco>(go);
			ia.m_TreeSecsToUpdateAI = 0;
			ia._velProyectil = 10;
			ia._prefabLanza = (GameObject)Resources.Load("Prefabs/Moco");
			ia._efectoSangre = (GameObject)Resources.Load("Prefabs/Sangre");
			return go;
		});
		Host.RegisterPrefab("Prefabs/Gasolina", () =>
		{
			// A flat trigger tile, 1 by 0.1 by 1, used as PestMeon's gasolineTile.
			GameObject go = Caja("Gasolina", null, Vector3.zero, new Vector3(1, 0.1f, 1));
			go.collider.isTrigger = true;
			return go;
		});
		Host.RegisterPrefab("Prefabs/PestMeon", () =>
		{
			GameObject go = Plaga("PestMeon", 10);
			Con<VistaEnemigo>(go);
			ScriptBTMeon ia = Con<ScriptBTMeon>(go);
			ia.m_TreeSecsToUpdateAI = 0;
			ia.gasolineTile = (GameObject)Resources.Load("Prefabs/Gasolina");
			ia._fleeDistance = 5;
			ia._cadenciaEscupir = 2;
			ia._maxTiempoEspera = 3;
			return go;
		});
		// The boss factory is the Cucaracho method below.
		Host.RegisterPrefab("Prefabs/Cucaracho", Cucaracho);
		Host.RegisterPrefab("Prefabs/Bengala", () => Proyectil("Bengala", "Utensilio"));
		Host.RegisterPrefab("Prefabs/Cebo", () =>
		{
			GameObject go = Proyectil("Cebo", "Utensilio");
			Con<ControlCebo>(go);
			return go;
		});
		Host.RegisterPrefab("Prefabs/Mina", () =>
		{
			GameObject go = Caja("Mina", null, Vector3.zero, new Vector3(1, 0.2f, 1));
			go.collider.isTrigger = true;
			ComponenteMina mina = Con<ComponenteMina>(go);
			mina._radius = 5;
			mina._explosion = (GameObject)Resources.Load("Prefabs/Explosion");
			return go;
		});
		// The detonator is a solid half-unit box with no script.
		Host.RegisterPrefab("Prefabs/Detonador", () => Caja("Detonador", null, Vector3.zero, new Vector3(0.5f, 0.5f, 0.5f)));
		Host.RegisterPrefab("Prefabs/Detonator-Wave", () =>
		{
			GameObject go = Efecto("Detonator-Wave");
			Con<Detonator>(go);
			return go;
		});
		Host.RegisterPrefab("Prefabs/Detonator-SoundWave", () =>
		{
			// Unlike Detonator-Wave, the sound wave has no AudioSource.
			GameObject go = Objeto("Detonator-SoundWave");
			Con<Detonator>(go);
			return go;
		});
		Host.RegisterPrefab("Prefabs/Insecticida", () =>
		{
			// A 4 by 2 by 4 trigger volume carrying EfectoInsecticida.
			GameObject go = Caja("Insecticida", null, Vector3.zero, new Vector3(4, 2, 4));
			go.collider.isTrigger = true;
			Con<EfectoInsecticida>(go);
			return go;
		});
	}

	static GameObject Cucaracho()
	{
		// Tagged "Enemy", unlike the pests, which are tagged "Pest".
		GameObject go = Objeto("Cucaracho", null, "Enemy");
		Con<BoxCollider>(go).size = new Vector3(2, 2, 2);
		Con<MeshRenderer>(go);
		Con<AudioSource>(go);
		Con<SoundManager>(go);
		Con<NavMeshAgent>(go);
		GameObject modelo = Objeto("CucaModel", go);
		GameObject malla = Objeto("cucarachooorrrl", modelo);
		Animation animacion = Con<Animation>(malla);
		// The default clip is idle, and Bucles then sets it to loop along with the two walk clips.
		animacion.clip = animacion.GetClip("idle");
		Bucles(animacion, "idle", "walkalt", "hwalk");
		Con<MeshRenderer>(Objeto("cucarachoMesh", malla));
		GameObject rig = Objeto("CucarachoRig", malla);
		Objeto("Vertebra3", rig);
		Objeto("Vertebra4", rig);
		Con<Light>(Objeto("Point light", go)).enabled = false;
		Con<AudioSource>(Objeto("PisadasSoundEmiter", go));

		// The boss has the same starting life and invincibility time as the player, 100 and 1, and
		// its LifeComponent gets the CucarachoAnim.
		LifeComponent vida = Con<LifeComponent>(go);
		vida.m_InitialLife = 100;
		vida.tiempoInvencible = 1;
		Con<VistaEnemigo>(go);
		vida._cAnim = Con<CucarachoAnim>(go);
		Con<EfectoInvencible>(go);
		Pisadas pisadas = Con<Pisadas>(go);
		pisadas.esEnemigo = true;
		ScriptBTCucaracho ia = Con<ScriptBTCucaracho>(go);
		// aceleracion is set to 8.
		ia.m_TreeSecsToUpdateAI = 0.1f;
		ia.aceleracion = 8;
		return go;
	}
}
