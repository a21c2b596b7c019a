/*
 * Keeps one persistent game manager, reached through the static Instance, that carries the player,
 * HUD camera and listed objects across scene loads. Each load of a scene index above 1 calls
 * StartNewLevel, which resets the player and, in scenes named with Nivel, restarts the countdown,
 * picks waypoints and places the player. Update runs that countdown, spawning the enemy at zero,
 * and ends the game a few seconds after the player's life reaches zero. Pause and Resume freeze
 * and restore pests, enemy and player; pest deaths counted from CountPests bring reward boxes and
 * a shorter countdown.
 */
using UnityEngine;
using System.Collections;
using System;

public class GameManagerSingleton : MonoBehaviour
{
    private string message; //Mensaje a recoger de sistema de internalizaci?n


    private GameObject[] waypointList; //Lista de posibles puntos de aparici?n del player

    private GameObject[] waypointCList; //Lista de posibles puntos de aparici?n del cucaracho

    /// <summary>
    /// Index into waypointCList picked in StartNewLevel and used by InicializarCucaracho for the
    /// enemy's spawn point.
    /// </summary>
    private int wpEnemigo;


    /// <summary>
    /// Countdown in seconds until the enemy spawns, reset from tiempoSpawnCucaracho in
    /// StartNewLevel.
    /// </summary>
    private float time;

    /// <summary>
    /// _tscReducido is the countdown value set by PostRecompensa, and _tscReducidoMargen is the
    /// wait before it is set.
    /// </summary>
    public float _tscReducido;

    public float _tscReducidoMargen;

    public float tiempoSpawnCucaracho; //Tiempo en aparecer el +300

    public float _tiempoPlayerLost = 4f; //Tiempo que pasa entre el personaje pierde y se muestra mensaje de que el jugador ha muerto
    


    public GameObject player; //Personaje del jugador

    public GameObject enemy; //+300

    public GameObject camaraHUD; //Hud

    public GameObject HudManager;

    public GameObject[] persistentObjects;

    /// <summary>
    /// Marks that the enemy has been created; _cucarachoSpawnManual blocks the countdown spawn and
    /// display, and Pause sets it while the enemy is absent.
    /// </summary>
    public bool _cucarachoSpawned;

    public bool _cucarachoSpawnManual;

    public bool pad;

    /// <summary>
    /// Pests still alive; set by CountPests and decremented by PestMuerto.
    /// </summary>
    public int _numPests;

    private bool _playerLost;

    private bool _pause;

    /// <summary>
    /// Seconds left before GameLost once the player's life is at or below zero.
    /// </summary>
    public float _contadorPlayerLost;



    // Static singleton property
    private static GameManagerSingleton instance = null;
    public static GameManagerSingleton Instance
    {
        get { return instance; }
    }
    // Use this for initialization
    void Awake()
    {
        // The last manager to wake becomes Instance; the static methods reach all state through
        // it.
        instance = this;

        if (!Application.isEditor)
        {
            Screen.showCursor = false;
        }

        DontDestroyOnLoad(gameObject);

        // Seeds Unity's random generator from the current clock second, 0 to 59.
        UnityEngine.Random.seed = System.DateTime.Now.Second;

        // These objects are marked to survive scene loads along with the manager itself.
        Instance.player = GameObject.FindGameObjectWithTag("Player");
        DontDestroyOnLoad(Instance.player);
        DontDestroyOnLoad(Instance.camaraHUD);
        foreach(var persistentObject in Instance.persistentObjects)
        {
            DontDestroyOnLoad(persistentObject);
        }
    }

    public void Update()
    {
        if (!_pause)
        {
            // When the counter is at or below zero it restarts from _tiempoPlayerLost, so with 4 s
            // the game is lost after about 4 s of frames with the player dead.
            if (GameObject.FindGameObjectWithTag("Player").GetComponent<LifeComponent>().m_CurrentLife <= 0.0f && !_playerLost)
            {
                if (_contadorPlayerLost <= 0.0f)
                {
                    _contadorPlayerLost = _tiempoPlayerLost;
                }
                _contadorPlayerLost -= Time.deltaTime;
                if (_contadorPlayerLost <= 0.0f)
                {
                    _playerLost = true;
                    GameLost();
                }
            }
            // The countdown only runs in scenes whose name contains Nivel, and not while paused.
            if (Application.loadedLevelName.Contains("Nivel"))
            {
                Instance.time -= Time.deltaTime;
                
                int oldTime;

                if (Instance.time <= 0 && !_cucarachoSpawned && !_cucarachoSpawnManual)
                {
                    _cucarachoSpawned = true;
                    InicializarCucaracho();
                }
                else if(!_cucarachoSpawned && !_cucarachoSpawnManual)
                {
                    // Formats whole seconds as mm:ss: 125.7 s floors to 125, which is 2 minutes
                    // and 5 seconds, shown as 02:05.
                    oldTime = Mathf.FloorToInt(Instance.time);
                    int minutes = Mathf.FloorToInt(oldTime / 60);
                    string stringTime = string.Format("{0:00}:{1:00}", minutes, (oldTime - 60 * minutes));
                    camaraHUD.GetComponent<HudComponent>().ChangeContador(stringTime);
                }
                
            }
        }
    }

    public static float GetTime()
    {
        return Instance.time;
    }

    public static void GameLost()
    {
        // Pausing first freezes pests, enemy and player before the HUD shows the loss.
        Pause();
        Hud hud = FindObjectOfType(typeof(Hud)) as Hud;
        hud.GameLost();
    }

    public static void PlayerWins()
    {
        Hud hud = FindObjectOfType(typeof(Hud)) as Hud;
        hud.GameWon();
        Instance.player.GetComponent<CharacterControls>()._active = false;
        Instance.player.GetComponent<WeaponManager>()._muerto = true;
        Instance.player.GetComponentInChildren<Animation>().enabled = false;
        // Records the level as Completed and saves it through LevelManager before pausing.
        Level level = new Level(Application.loadedLevelName, ESTADO.Completed);
        Instance.gameObject.GetComponent<LevelManager>().AlmacenarNivelModificado(level);
        Instance.gameObject.GetComponent<LevelManager>().GrabarAlFichero();
        Pause();
    }

    public static void StartLevel()
    {
        // Loads scene index 1; OnLevelWasLoaded only starts a level for indexes above 1.
        Application.LoadLevel(1);
    }

    public static void StartGame()
    {
    }

    public static void StartNewLevel(int level)
    {
        Instance._playerLost = false;
        LifeComponent playerLifeComponent = Instance.player.GetComponent<LifeComponent>();
        playerLifeComponent.m_CurrentLife = playerLifeComponent.m_InitialLife;
        // Gravity is off while the player is moved and is restored after placement.
        Instance.player.GetComponent<CharacterControls>().gravity = 0;

        if (Application.loadedLevelName.Contains("Nivel"))
        {
            Instance._cucarachoSpawnManual = false;
            Instance.time = Instance.tiempoSpawnCucaracho;
            Instance._cucarachoSpawned = false;
            Level cLevel = new Level(Application.loadedLevelName, ESTADO.In_Progress);
            Instance.gameObject.GetComponent<LevelManager>().AlmacenarNivelModificado(cLevel);
            Instance.gameObject.GetComponent<LevelManager>().GrabarAlFichero();
            Instance.waypointList = GameObject.FindGameObjectsWithTag("Waypoint");
            Instance.waypointCList = GameObject.FindGameObjectsWithTag("WaypointC");
            // Moves the enemy object far out of the play area until InicializarCucaracho places
            // it.
            Instance.enemy.transform.position = new Vector3(1000.0f, 1000.0f, 1000.0f);

            // At least one WaypointC and one Waypoint object must exist for the indexes picked
            // here to be valid.
            Instance.wpEnemigo = UnityEngine.Random.Range(0, Instance.waypointCList.Length);
            if(Instance._cucarachoSpawned)
            {
                InicializarCucaracho();
            }
            
            int randomNumber = UnityEngine.Random.Range(0, Instance.waypointList.Length);
            Instance.player.transform.position = Instance.waypointList[randomNumber].transform.position;
            Instance.player.GetComponent<CharacterControls>().gravity = CharacterControls.GRAVITYVALUE;
            // Re-enables every MonoBehaviour on the player, then sends Vivir without requiring a
            // receiver.
            foreach (var script in Instance.player.GetComponents<MonoBehaviour>())
            {
                script.enabled = true;
            }
            Instance.player.SendMessage("Vivir", SendMessageOptions.DontRequireReceiver);
            Instance.player.GetComponent<CharacterControls>()._active = true;
            Instance.camaraHUD.GetComponent<HudComponent>().Restart();
        }
    }

    public void OnLevelWasLoaded(int level)
    {
        if (level > 1)
        {
            GameManagerSingleton.StartNewLevel(level);
        }
    }

    public static void InicializarCucaracho()
    {
        // Spawns a copy of the enemy at the chosen WaypointC and also moves the enemy object
        // itself to that point.
        Instantiate(Instance.enemy, Instance.waypointCList[Instance.wpEnemigo].transform.position, Quaternion.identity);
        Instance.enemy.transform.position = Instance.waypointCList[Instance.wpEnemigo].transform.position;
    }

    public static void PestMuerto()
    {
        Instance._numPests--;
        // Rewards fire only when the count hits exactly zero, so later decrements below zero do
        // nothing more.
        if (Instance._numPests == 0)
        {
            var message = Instance.gameObject.GetComponent<ManagerMensajes>().GetTexto("pestsMuertos");
            MandarMensaje(message, TIPOSMENSAJE.CAJAS);
            GameManagerSingleton.GenerarCajasRecompensa();
            // Caps the countdown at 10 s before PostRecompensa runs.
            if(Instance.time > 10f)
            {
                Instance.time = 10f;
            }
            Instance.StartCoroutine(Instance.PostRecompensa());
        }
    }

    public static void GenerarCajasRecompensa()
    {
        ZonaCajas[] zonasCajas = FindObjectsOfType(typeof(ZonaCajas)) as ZonaCajas[];
        foreach (ZonaCajas ZC in zonasCajas)
        {
            ZC.CrearCajas(1);
        }
    }

    public IEnumerator PostRecompensa()
    {
        // Example: margin 5 and reduced 3 need more than 8 s left; after waiting 5 s the countdown
        // is set to 3, whatever it reached meanwhile.
        if (Instance.time > this._tscReducidoMargen + this._tscReducido)
        {
            yield return new WaitForSeconds(_tscReducidoMargen);
            var mensaje = Instance.gameObject.GetComponent<ManagerMensajes>().GetTexto("cuc_hurry");
            Instance.camaraHUD.GetComponent<HudComponent>().MandarMensaje(mensaje, TIPOSMENSAJE.INFORMACION);
            Instance.time = _tscReducido;
        }
    }

    public static void MandarMensaje(string mensaje, TIPOSMENSAJE tipo)
    {
        Instance.camaraHUD.GetComponent<HudComponent>().MandarMensaje(mensaje, tipo);
    }

    public static void Pause()
    {
        // _pause stops Update's death check and countdown.
        Instance._pause = true;
        var pests = GameObject.FindGameObjectsWithTag("Pest");
        foreach (GameObject pest in pests)
        {
            var behaviours = pest.GetComponentsInChildren<MonoBehaviour>();
            foreach (var behaviour in behaviours)
            {
                behaviour.enabled = false;
            }
            pest.GetComponent<NavMeshAgent>().Stop();
            pest.GetComponentInChildren<Animation>().enabled = false;
        }
        if(Instance._cucarachoSpawned)
        {
            var cucaracho = GameObject.FindGameObjectWithTag("Enemy");
            var behaviours = cucaracho.GetComponentsInChildren<MonoBehaviour>();
            foreach (var behaviour in behaviours)
            {
                behaviour.enabled = false;
            }
            cucaracho.GetComponentInChildren<Animation>().enabled = false;
            cucaracho.GetComponent<NavMeshAgent>().Stop();
        }
        else
        {
            // With no enemy yet, this blocks its countdown spawn until Resume clears it.
            Instance._cucarachoSpawnManual = true;
        }
        // The player's controls and weapons are switched off through these flags rather than by
        // disabling scripts.
        Instance.player.GetComponent<CharacterControls>()._active = false;
        Instance.player.GetComponent<WeaponManager>()._muerto = true;
       

        Instance.player.GetComponentInChildren<Animation>().enabled = false;
    }

    public static void Resume()
    {
        Instance._pause = false;
        var pests = GameObject.FindGameObjectsWithTag("Pest");
        foreach (GameObject pest in pests)
        {
            var behaviours = pest.GetComponentsInChildren<MonoBehaviour>();
            foreach (var behaviour in behaviours)
            {
                behaviour.enabled = true;
            }
            pest.GetComponent<NavMeshAgent>().Resume();
            pest.GetComponentInChildren<Animation>().enabled = true;
        }
        if (Instance._cucarachoSpawned)
        {
            var cucaracho = GameObject.FindGameObjectWithTag("Enemy");
            var behaviours = cucaracho.GetComponentsInChildren<MonoBehaviour>();
            foreach (var behaviour in behaviours)
            {
                behaviour.enabled = true;
            }
            cucaracho.GetComponent<NavMeshAgent>().Resume();
            cucaracho.GetComponentInChildren<Animation>().enabled = true;
        }
        else
        {
            Instance._cucarachoSpawnManual = false;
        }
        Instance.player.GetComponent<CharacterControls>()._active = true;
        Instance.player.GetComponent<WeaponManager>()._muerto = false;


        Instance.player.GetComponentInChildren<Animation>().enabled = true;
    }

    public static void CountPests()
    {
        // Counts objects tagged Pest; PestMuerto relies on this matching the live pests.
        Instance._numPests = GameObject.FindGameObjectsWithTag("Pest").Length;
    }
}
