/*
 * Drives an enemy NavMeshAgent from a behaviour tree. Start builds the tree and caches the player,
 * life, sound and agent references. Update throttles the tree ticks and meanwhile keeps the turbo
 * budget, slows down and steers across off-mesh links, and plays a periodic roar. The Tick and
 * Init handlers share a few fields: destiny (where to go), lastDest (which kind of target was
 * picked last), vistoAlgo (something was noticed) and _curSpeed. External calls such as Stunear,
 * ActiveModoHuida and RecibiChispazo only set flags or destinations that later tree ticks read,
 * and Invoke schedules the timed resets.
 */
using UnityEngine;
using Behave.Runtime;

[RequireComponent(typeof(UnityEngine.NavMeshAgent))]
public class ScriptBTCucaracho : MonoBehaviour, IAgent
{
	#region IAgent implementation
	/// <summary>
	/// Fallback for any tick routed to the agent without its own handler: it logs the init flag and
	/// fails, so the branch is abandoned.
	/// </summary>
	BehaveResult IAgent.Tick (Tree sender, bool init)
	{
		Debug.LogWarning("Ticked unhandled action " + init);
		return BehaveResult.Failure;
	}
	void IAgent.Reset (Tree sender)
	{

	}
	/// <summary>
	/// Always answers 0, whatever IDs are passed in.
	/// </summary>
	int IAgent.SelectTopPriority (Tree sender, params int[] IDs)
	{
		return 0;
	}
	//=====================================================
	#endregion

	private Tree m_BTree;
	private VistaEnemigo _VEnemigo;
    /// <summary>
    /// Accumulates frame time between tree ticks and is compared against m_TreeSecsToUpdateAI in
    /// Update.
    /// </summary>
    private float m_TimeSinceLastAIUpdate;
	private float m_SqrAttackDistance;
	
	public float m_TreeSecsToUpdateAI;
    
    private Transform destiny;
	public GameObject[] destList;
	private GameObject _player;
	private GameObject _ceboDest;
	private GameObject _trampaDesc;

    private NavMeshAgent m_MyNavMeshAgent;
    
    /// <summary>
    /// Turbo budget in seconds. It drains while the agent runs at moveSpeed3, refills otherwise and
    /// is capped at maxTurbo. At zero, Update drops the agent back to moveSpeed1.
    /// </summary>
    private float contTurbo;
	
	public float aceleracion;
	
	public float moveSpeed1 = 3;
	public float moveSpeed2 = 5;
	public float moveSpeed3 = 7;
    public float maxTurbo = 5;
	public float minTurbo = 2;
	public float detectionRange;
	
	private float waitTime;
	public float maxWaitTime = 20;
	private float countTime;
	
	private bool vistoAlgo = false;
    /// <summary>
    /// Kind of the last chosen target: "P" for player, sound or damage, "C" for bait, "R" for
    /// random. The initial " " matches none of them, so InitWaitAction leaves waitTime unchanged
    /// until a target is picked.
    /// </summary>
    private string lastDest = " ";
	
	public float prioridadCebo = 100.0f;
	
	public float velGiro = 5;

    private float gradosYaGirados;
    public float periodoGiro = 5;
    private bool empezarGiro = false;
    private float tiempoInicio;

    private AtencionSoundManager _atencionSManager;
	
	private bool stuneado = false;
	public float durStun = 7;
	
	public GameObject _stunEffect;
	private GameObject _stunEffectInstance;
	
	public float disAtaque = 5;
	public float damage = 30;
	
	private Vector3 lastSavePlace;
	private bool mHuida = false;
	
	private LifeComponent _pLife;
	private LifeComponent _cLife;
	public float tiempoEspera = 1;
	private float contEspera;
	
	private CucarachoAnim _cAnim;
	
	private SoundManager _soundManager;

    // TIEMPO ROAR RANDOM
    private float countTiempoRoar = 0;
    public float tiempoRoar = 40;

    // = = = =  FIN INICIALIZACION DE VARIABLES = = = = = = = =

	// PISTA DE TRIPAS
	public bool _pisadaActivado = false;
	public GameObject pisadaTile;
	public float _disPisada = 2.82f;
	private Vector3 _lastPisada = Vector3.zero;
	public float _alturaPisada = -1.0f;


    // RECUERDO DE TRAMPA
	public float _memoriaRadio = 1.5f;
	public float tiempoMemoriaTrampa = 1.0f;
	private float conTiempoMemoriaTrampa;

	public float giroMemoria = 30;
	public float velGiroMemoria = 2;
	public float plusGiroTiempo = 40;
	private float contGiroMemoria;

    // FIN RECUERDO DE TRAMPA

    // Huir del dano
    private bool huirDano = true;

    private bool comiendo = false;
    public float durComer = 2;
    public float _propRedLink = 0.5f;
    /// <summary>
    /// Speed chosen by the behaviour. Update restores it once an off-mesh link is left, because the
    /// agent's speed is scaled down while on one.
    /// </summary>
    private float _curSpeed;

    public float _ChispaGiro = 80.0f;

    // Use this for initialization
    private void Start()
    {
        
        m_BTree = BLBTCucaracho.InstantiateTree(BLBTCucaracho.TreeType.BTCuca_Main, this);
        // Replaces whatever destList held in the Inspector. TickDestinoRandomAction needs at least
        // one WaypointC-tagged object.
        destList = GameObject.FindGameObjectsWithTag("WaypointC");
        
        _VEnemigo = GetComponent<VistaEnemigo>();
        
        _player = GameObject.FindGameObjectWithTag("Player");

        _pLife = _player.GetComponent<LifeComponent>();
        _cLife = GetComponent<LifeComponent>();

        _atencionSManager = GameManagerSingleton.Instance.gameObject.GetComponent<AtencionSoundManager>();
        contTurbo = maxTurbo;

        _cAnim = GetComponent<CucarachoAnim>();

        _soundManager = GameManagerSingleton.Instance.gameObject.GetComponent<SoundManager>();

        //  Configuracion de NavMeshAgent ===================
        m_MyNavMeshAgent = gameObject.GetComponent<NavMeshAgent>();

        if (m_MyNavMeshAgent != null)
        {
            m_MyNavMeshAgent.speed = moveSpeed1;
            _curSpeed = moveSpeed1;
            m_MyNavMeshAgent.acceleration = aceleracion;
        }
    }

    // Update is called once per frame
    private void Update()
	{
        if (m_MyNavMeshAgent.isOnOffMeshLink)
        {
            // While on a link the scaled speed no longer equals moveSpeed3, so the turbo budget
            // refills during the crossing.
            m_MyNavMeshAgent.speed = _curSpeed * _propRedLink;
            // Direction to the link end, flattened to this object's height, so that only the yaw
            // difference is measured.
            Vector3 metaOffView = new Vector3(m_MyNavMeshAgent.currentOffMeshLinkData.endPos.x, transform.position.y, m_MyNavMeshAgent.currentOffMeshLinkData.endPos.z) - transform.position;
            float ang = Vector3.Angle(metaOffView, transform.forward);
            if (ang > 30.0f)
            {
                Vector3 global_obj = Vector3.zero;
                global_obj = m_MyNavMeshAgent.currentOffMeshLinkData.endPos;
                // Picks the turn side by comparing the link's start-to-end direction with the
                // right vector. Over 90 degrees means the link heads left, so the body turns by
                // -velGiro each frame until it is within 30 degrees.
                if (Vector3.Angle(transform.right, global_obj - m_MyNavMeshAgent.currentOffMeshLinkData.startPos) > 90.0f)
                    transform.Rotate(new Vector3(0.0f, - velGiro, 0.0f));
                else
                    transform.Rotate(new Vector3(0.0f, velGiro, 0.0f));
            }
        }
        else
        {
            m_MyNavMeshAgent.speed = _curSpeed;
        }

        countTime += Time.deltaTime;
		conTiempoMemoriaTrampa -= Time.deltaTime;
		
		if(m_MyNavMeshAgent.speed == moveSpeed3)
		{
			contTurbo -= Time.deltaTime;
		}
		else
		{
			contTurbo += Time.deltaTime;
		}
		
		if(contTurbo > maxTurbo)
		{
			contTurbo = maxTurbo;
		}
		
		if(contEspera > 0)
		{
			contEspera -= Time.deltaTime;
		}
		
		if(contTurbo <= 0)
		{
			m_MyNavMeshAgent.speed = moveSpeed1;
            _curSpeed = moveSpeed1;
		}

        // The frame that ticks does not add its delta, so ticks come roughly every
        // m_TreeSecsToUpdateAI seconds plus one frame.
        if (m_TimeSinceLastAIUpdate > m_TreeSecsToUpdateAI)
        {
            m_BTree.Tick();
            m_TimeSinceLastAIUpdate = 0;
        }
        else
            m_TimeSinceLastAIUpdate += Time.deltaTime;

        countTiempoRoar += Time.deltaTime;

        // The roar counter is also zeroed whenever the player is seen (IniciarContadorRoar), so
        // the roar only plays after tiempoRoar seconds without a sighting.
        if (countTiempoRoar >= tiempoRoar)
        {
            countTiempoRoar = 0;
            SonidoAnimal();
        }
    }

	public BehaveResult TickRepeatDecorator( Tree sender )
	{
		return BehaveResult.Running;
	}

	public BehaveResult TickActualizarVistaAction( Tree sender )
	{
		_VEnemigo.ActualizarVista();
		return BehaveResult.Success;
	}

	public BehaveResult TickVeoPlayerAction( Tree sender )
	{
		if(_VEnemigo.VeoPlayer())
        {
			// Screeches only when the player was not already the current target, so continuous
			// sightings do not retrigger it.
			if(lastDest != "P")
			{
				ChillarRandom();
			}
			IniciarContadorRoar();
            vistoAlgo = true;
			return BehaveResult.Success;
		}
		return BehaveResult.Failure;
	}

	private void ChillarRandom()
	{
		// The integer range excludes 3, giving 0, 1 or 2, so the screech has a one-in-three
		// chance.
		int rd = Random.Range(0,3);
		if(rd == 0)
		{
			_soundManager.PlaySound("chillido",audio);
		}
	}
	
	public BehaveResult TickDestinoPlayerAction( Tree sender )
	{
        destiny = _player.transform;
        lastDest = "P";
		return BehaveResult.Success;
	}

	public BehaveResult TickVeoCeboAction( Tree sender )
	{
	 	GameObject ceboVeido;
		if(_VEnemigo.VeoCebo(out ceboVeido))
        {
			
			// The bait is deactivated as soon as it is seen, even when the roll below rejects it.
			ceboVeido.SendMessage("DesActivar", SendMessageOptions.DontRequireReceiver);
			
			// Float roll in 0..99. With the default prioridadCebo of 100 it never fails; with 50
			// about half the sightings are ignored.
			if(Random.Range(0.0f,99.0f) > prioridadCebo)
			{
				return BehaveResult.Failure;
			}

            vistoAlgo = true;

			_ceboDest = ceboVeido;
			
			return BehaveResult.Success;
		}
		return BehaveResult.Failure;
	}

	public BehaveResult TickDestinoCeboAction( Tree sender )
	{
        destiny = _ceboDest.transform;
        lastDest = "C";
		return BehaveResult.Success;
	}

	public BehaveResult TickVeoTrampaAction( Tree sender )
	{
		GameObject trampaVeida;
		if(_VEnemigo.VeoTrampa(out trampaVeida))
        {
			_trampaDesc = trampaVeida;
			trampaVeida.SendMessage("DesActivar", SendMessageOptions.DontRequireReceiver);
			return BehaveResult.Success;
		}
		return BehaveResult.Failure;
	}

	public BehaveResult TickDecidirTrampaAction( Tree sender )
	{
		// A fragile tile that is still present is not treated as a trap. Once it is gone, its
		// Corte/Link OffMeshLink is switched off so the agent can no longer path across.
		// TickMeAcuerdoAction later looks for exactly these disabled links.
		if(_trampaDesc.name.StartsWith("baldosafragil"))
        {
			if(_trampaDesc.GetComponent<BreakTile>().hayBaldosa)
			{
				return BehaveResult.Failure;
			}
			else
			{
				_trampaDesc.transform.FindChild("Corte").FindChild("Link").GetComponent<OffMeshLink>().activated = false;
				return BehaveResult.Success;
			}
		}
		return BehaveResult.Success;
	}

	public BehaveResult TickActualizarRutaAction( Tree sender )
	{
		// Re-setting the current destination makes the agent plan its path again, for instance
		// after a link was disabled.
		m_MyNavMeshAgent.SetDestination(m_MyNavMeshAgent.destination);
		return BehaveResult.Success;
	}
	
	public BehaveResult TickApproachAction( Tree sender )
	{
		m_MyNavMeshAgent.SetDestination(destiny.position);
		return BehaveResult.Success;
	}

	public BehaveResult TickParadoAction( Tree sender )
	{
        // Succeeds only when the agent is within 2 units of the end of its path and nothing has
        // been noticed. It then drops back to walking speed.
        if (m_MyNavMeshAgent.remainingDistance >= 2.0f)
            return BehaveResult.Failure;
        if(vistoAlgo)
			return BehaveResult.Failure;

        m_MyNavMeshAgent.speed = moveSpeed1;
        _curSpeed = moveSpeed1;
		return BehaveResult.Success;
	}

	public BehaveResult TickVistoNadaAction( Tree sender )
	{
		// Clears the noticed flag and always fails so the tree moves on. After a player chase the
		// agent keeps moveSpeed2 while searching.
		vistoAlgo = false;
        if (lastDest == "P")
        {
            m_MyNavMeshAgent.speed = moveSpeed2;
            _curSpeed = moveSpeed2;
        }
        else
        {
            m_MyNavMeshAgent.speed = moveSpeed1;
            _curSpeed = moveSpeed1;
        }
		return BehaveResult.Failure;
	}
	
	public BehaveResult TickAcelerarAction( Tree sender )
	{
		IniciarTurbo();
		return BehaveResult.Success;
	}
	
	public BehaveResult TickRedVelAction( Tree sender )
	{
		// Only steps down from turbo; moveSpeed1 and moveSpeed2 are left unchanged.
		if(m_MyNavMeshAgent.speed == moveSpeed3)
		{
			m_MyNavMeshAgent.speed = moveSpeed2;
            _curSpeed = moveSpeed2;
		}
		return BehaveResult.Success;
	}
	
	public BehaveResult InitIrAction( Tree sender )
	{
		m_MyNavMeshAgent.SetDestination(destiny.position);
		return BehaveResult.Running;
	}
	
	public BehaveResult TickIrAction( Tree sender )
	{
		// Straight-line distance to the agent's destination, not path distance. Anything under 2
		// units counts as arrived.
		if((m_MyNavMeshAgent.destination - transform.position).magnitude < 2.0f)
		{
			return BehaveResult.Success;
		}
		else
		{
			return BehaveResult.Running;
		}
	}
	
	public BehaveResult InitComerCeboAction( Tree sender )
	{

		// Shows a visual sound cue for the eating noise and plays it; PararRuido silences the
		// audio after durComer seconds.
		GameManagerSingleton.Instance.gameObject.SendMessage("ShowVisualSound", new ParamSManager("cucacomer",transform.position.x,transform.position.y,transform.position.z, 3.2f,true,1));
		_soundManager.PlaySound("cucacomer", audio);
		Invoke("PararRuido", durComer);
        Destroy(_ceboDest);
		_ceboDest = null;
		// With the bait destroyed, destiny points at this object's own transform so later
		// approaches target the current spot.
		destiny = transform;
		
		comiendo = true;
		// comiendo keeps TickComerCeboAction Running until TerminarComer clears it durComer
		// seconds later.
		Invoke("TerminarComer",durComer);

		return BehaveResult.Success;
	}

    public BehaveResult TickComerCeboAction(Tree sender)
    {
		if(comiendo)
		{
			return BehaveResult.Running;
		}
		
		return BehaveResult.Success;
    }
	
	private void TerminarComer()
	{
		comiendo = false;
	}
	
	public BehaveResult TickDestinoRandomAction( Tree sender )
	{

		// Integer range 1..9, so there is a one-in-nine chance to head for the player and
		// otherwise a random waypoint.
		int random = Random.Range(1, 10);
		if(random == 1)
		{
			destiny = _player.transform;	
		}
		else
		{
			
			int rand = Random.Range(0, destList.Length);
			destiny = destList[rand].transform;
		}
        lastDest = "R";
		return BehaveResult.Success;
	}

	public BehaveResult InitWaitAction(Tree sender)
	{
		// Records the place where this wait began; InitHuirAction later flees back to it.
		lastSavePlace = transform.position;
		empezarGiro = false;
        gradosYaGirados = 0;
        // The first turn starts once periodoGiro seconds of waiting have passed.
        tiempoInicio = periodoGiro;
        if (lastDest == "P")
        {
            waitTime = 0;
        }
        else if (lastDest == "C")
        {
            waitTime = 3;
        }
        else if(lastDest == "R")
        {
            // Each roll is 1 or 2, so rand is 2, 3 or 4. With maxWaitTime 20 that gives waits of
            // about 13.3, 10 or 6.7 seconds.
            int rand = Random.Range(1, 3) + Random.Range(1, 3);
            waitTime = maxWaitTime - maxWaitTime * rand / 6f;
        }
        // Update advances countTime before the next tick, so a "P" wait of 0 succeeds on its first
        // tick.
        countTime = 0;
		return BehaveResult.Running;
	}

	public BehaveResult TickWaitAction( Tree sender )
	{
		// Noticing anything aborts the wait at once.
		if(vistoAlgo)
		{
			return BehaveResult.Failure;
		}
		else if(countTime > tiempoInicio)
        {
			empezarGiro = true;
			gradosYaGirados = 0;
			tiempoInicio += periodoGiro;
		} 

		if(empezarGiro)
        {
			// The agent is stopped and its path cleared so the body turns in place instead of
			// walking.
			m_MyNavMeshAgent.Stop();
			m_MyNavMeshAgent.ResetPath();
			m_MyNavMeshAgent.enabled = false;
			transform.Rotate(new Vector3 (0.0f, velGiro, 0.0f));
			// Each tick turns by velGiro degrees; with velGiro 5 the turn stops after 37 ticks,
			// once 185 degrees exceed 180.
			gradosYaGirados += Mathf.Abs(velGiro);
			m_MyNavMeshAgent.enabled = true;
		}

		if (gradosYaGirados > 180f) {
						empezarGiro = false;
				} 
        
		if(countTime > waitTime)
		{
			return BehaveResult.Success;
		}
		
		return BehaveResult.Running;
	}

	public BehaveResult TickIsSoundAction( Tree sender ){
		if(_atencionSManager.SonidoEsperando()){
			return BehaveResult.Success;
		}
		return BehaveResult.Failure;
	}

	public BehaveResult TickDecidirSonidoAction( Tree sender ){
		// The sound is consumed before the checks, so a rejected sound is not offered again.
		_atencionSManager.Consumir();
		if((transform.position - _atencionSManager.GetPosition().position).magnitude > _atencionSManager.GetRange()){
			return BehaveResult.Failure;
					}
		// Roll in 0..99.9 against the sound's priority. A priority of 100 is always followed.
		if(Random.Range(0.0f,99.9f) > _atencionSManager.GetPriority()){
			return BehaveResult.Failure;
		}
		destiny = _atencionSManager.GetPosition();

        vistoAlgo = true;

        m_MyNavMeshAgent.speed = moveSpeed2;
        _curSpeed = moveSpeed2;
        // Marked as "P" so the following wait is zero and TickVistoNadaAction keeps the chase
        // speed.
        lastDest = "P";
        
        return BehaveResult.Success;
	}

	private void IniciarTurbo()
	{
		// Needs more budget than minTurbo. With max 5 and min 2, an exhausted budget needs over 2
		// seconds at other speeds before turbo is possible again.
		if(contTurbo > minTurbo)
		{
			m_MyNavMeshAgent.speed = moveSpeed3;
            _curSpeed = moveSpeed3;
		}
	}
	
	public BehaveResult TickStuneadoAction( Tree sender )
	{
		if(stuneado)
		{
			return BehaveResult.Success;
		}
		
		return BehaveResult.Failure;
	}
	
	public BehaveResult TickPararAction( Tree sender )
	{
		m_MyNavMeshAgent.SetDestination(transform.position);
		
		return BehaveResult.Success;
	}
	
	public BehaveResult TickInvocarDesStunAction( Tree sender )
	{
		// DesStunear clears the stun flag and removes the effect after durStun seconds.
		Invoke("DesStunear", durStun);
		return BehaveResult.Success;
	}
	
	public void Stunear()
	{
		stuneado = true;
		if(_stunEffect != null)
		{
			// The effect is spawned 1 unit above this object. DesStunear destroys it, so only the
			// latest instance is tracked.
			_stunEffectInstance = (GameObject)Instantiate(_stunEffect, transform.position + Vector3.up * 1, Quaternion.identity);
		}
	}
	
	public void DesStunear()
	{
		stuneado = false;
		if(_stunEffectInstance != null)
		{
			Destroy(_stunEffectInstance);
		}
	}
	
	public BehaveResult TickModoHuidaAction( Tree sender )
	{
		if(mHuida)
		{
			// The flee request is consumed on read, so one request starts a single flight.
			mHuida = false;
			return BehaveResult.Success;
		}
		
		return BehaveResult.Failure;
	}
	
	public BehaveResult InitHuirAction( Tree sender )
	{
         // Fleeing at turbo drains contTurbo; if it runs out, Update drops the speed to moveSpeed1
         // mid-flight.
         m_MyNavMeshAgent.speed = moveSpeed3;
         _curSpeed = moveSpeed3;
		 m_MyNavMeshAgent.SetDestination(lastSavePlace);
		return BehaveResult.Running;
	}
	
	public BehaveResult TickHuirAction( Tree sender )
	{
		if((m_MyNavMeshAgent.destination - transform.position).magnitude < 2.0f)
		{
            m_MyNavMeshAgent.speed = moveSpeed1;
            _curSpeed = moveSpeed1;
			return BehaveResult.Success;
		}
		else
		{
			return BehaveResult.Running;
		}
	}
	
	public void ActiveModoHuida()
	{
		mHuida = true;
	}
	
	// Ataque cuando esta cerca. Al llegar a esta distancia se detiene y ataca 
	public BehaveResult TickEnDistanciaAction( Tree sender )
	{
		// A creature with no life left never attacks.
		if(_cLife.m_CurrentLife <= 0)
		{
			return BehaveResult.Failure;
		}
		
		// The threshold is compared with a squared distance. At speed 3 with disAtaque 5 the reach
		// is about 2.24 units; at speed 7 it becomes 5 + 8 = 13, about 3.6 units.
		float newDist = disAtaque + (m_MyNavMeshAgent.speed - 3.0f)*2;
		if((_player.transform.position - transform.position).sqrMagnitude < newDist)
		{
			return BehaveResult.Success;
		}
		
		return BehaveResult.Failure;
		
	}
	
	public BehaveResult TickAtacarAction( Tree sender )
	{
		_cAnim.Atacar();

		// Damage lands 0.3 seconds after the attack animation starts.
		Invoke("HazDano", 0.3f);
		_soundManager.PlaySound("chillido", audio);
		return BehaveResult.Success;
	}

    private void HazDano()
    {
        _pLife.receiveDamage(damage);
    }
	
	//  Esperar uno o dos segungos al llegar al obetivo
	// ===================
	
	public BehaveResult InitEsperarAction( Tree sender )
	{
		m_MyNavMeshAgent.Stop();
		// contEspera is counted down in Update, and TickEsperarAction stays Running until it
		// reaches zero.
		contEspera = tiempoEspera;
		return BehaveResult.Running;
	}
	
	public BehaveResult TickEsperarAction( Tree sender )
	{
		if(contEspera > 0)
		{
			return BehaveResult.Running;
		}
		return BehaveResult.Success;
	}
	
	// Condicion que siempre se tiene que cumplir
	public BehaveResult TickTrueAction( Tree sender )
	{
		return BehaveResult.Success;
	}

    // ============= HUIDA && TIEMPO

	public BehaveResult TickDanoAction( Tree sender )
	{
		// huirDano is switched off for the invincibility time plus one second, so a single hit
		// triggers this branch once.
		if(_cLife.InPain() && huirDano)
		{
			huirDano = false;
			Invoke("HabilitarHuirDano", _cLife.tiempoInvencible+1);
            m_MyNavMeshAgent.speed = moveSpeed2;
            _curSpeed = moveSpeed2;
			lastDest = "P";
			return BehaveResult.Success;
		}
		
		return BehaveResult.Failure;
	}
	
	private void HabilitarHuirDano()
	{
		huirDano = true;
	}
	
	// = = = = DEJAR AROMILLA = = = =
	
	public BehaveResult TickPuedopisarAction( Tree sender )
	{
		// While trails are disabled this stays Running, so the trail branch never completes.
		if(!_pisadaActivado)
		{
			return BehaveResult.Running;
		}
		
		// _lastPisada includes the height offset. With _alturaPisada -1 and _disPisada 2.82, about
		// 2.64 units of flat movement are needed before the next tile.
		if((transform.position - _lastPisada).magnitude >= _disPisada)
		{
			return BehaveResult.Success;
		}

		return BehaveResult.Running;
	}
	
	public BehaveResult TickPisarAction( Tree sender )
	{
		_lastPisada = transform.position + Vector3.up*_alturaPisada;
		// The tile is tilted by 270 degrees on X and takes this object's current yaw.
		Instantiate(pisadaTile, _lastPisada, Quaternion.Euler(270,transform.eulerAngles.y,0));
		return BehaveResult.Success;
	}
	
	// = = = = = = RECUERDO DE LA TRAMPA = = = = =
	
	public BehaveResult TickMeAcuerdoAction( Tree sender )
	{
		// Cooldown: the surroundings are scanned at most once per tiempoMemoriaTrampa seconds.
		if(conTiempoMemoriaTrampa > 0)
		{
			return BehaveResult.Failure;
		}
		
		conTiempoMemoriaTrampa = tiempoMemoriaTrampa;
		
		Collider[] nearControls = Physics.OverlapSphere(transform.position, _memoriaRadio);
		foreach (Collider col in nearControls) {
			// Only a cut whose Link was disabled counts, as set by TickDecidirTrampaAction. The
			// first match found ends the search.
			if (col.gameObject.name.Contains("Corte") && !col.gameObject.transform.FindChild("Link").GetComponent<OffMeshLink>().activated){
				// FinL farther away than IniL means the creature is nearer the IniL side. That
				// case fails with a longer cooldown (6 s when tiempoMemoriaTrampa is 1); otherwise
				// it succeeds with 5 s.
				if((col.gameObject.transform.FindChild("FinL").transform.position - transform.position).sqrMagnitude >
				   (col.gameObject.transform.FindChild("IniL").transform.position - transform.position).sqrMagnitude)
				{
					conTiempoMemoriaTrampa = 6.0f*tiempoMemoriaTrampa;
					return BehaveResult.Failure;
				}
				conTiempoMemoriaTrampa = 5.0f*tiempoMemoriaTrampa;
				return BehaveResult.Success;
			}
		}
		
		
		return BehaveResult.Failure;
	}
	
	public BehaveResult TickNoPasoAction( Tree sender )
	{
        m_MyNavMeshAgent.Stop();
        m_MyNavMeshAgent.ResetPath();
        m_MyNavMeshAgent.enabled = false;
		// The agent is stopped and its path cleared, and a visual cue for the remembered trap is
		// shown.
		GameManagerSingleton.Instance.gameObject.SendMessage("ShowVisualSound",new ParamSManager("cucarecuerdo",transform.position.x,transform.position.y,transform.position.z, 3.2f,false,0.8f));
        m_MyNavMeshAgent.enabled = true;
		return BehaveResult.Success;
	}
	
	// = = = Giro que realiza cucaracho cuando pasa por una tralla trucada = = = =
	public BehaveResult InitGirarAction( Tree sender )
	{
		// With defaults 30 + 40 = 70. The first 40 units are a pause with no turning (20 ticks at
		// speed 2).
		contGiroMemoria = giroMemoria + plusGiroTiempo;
		return BehaveResult.Running;
	}

	public BehaveResult TickGirarAction( Tree sender )
	{
		if(contGiroMemoria > giroMemoria)
		{
			contGiroMemoria -= Mathf.Abs(velGiroMemoria);
		}
		else if(contGiroMemoria > 0)
		{
			m_MyNavMeshAgent.enabled = false;
			transform.Rotate(new Vector3 (0.0f, velGiroMemoria, 0.0f));
			contGiroMemoria -= Mathf.Abs(velGiroMemoria);
			m_MyNavMeshAgent.enabled = true;
		}
		else if(contGiroMemoria > -2.0f*giroMemoria)
		{
			m_MyNavMeshAgent.enabled = false;
			transform.Rotate(new Vector3 (0.0f, -velGiroMemoria, 0.0f));
			contGiroMemoria -= Mathf.Abs(velGiroMemoria);
			m_MyNavMeshAgent.enabled = true;
		}
		else if(contGiroMemoria > -3.0f*giroMemoria)
		{
			m_MyNavMeshAgent.enabled = false;
			transform.Rotate(new Vector3 (0.0f, velGiroMemoria, 0.0f));
			contGiroMemoria -= Mathf.Abs(velGiroMemoria);
			m_MyNavMeshAgent.enabled = true;
		}
		else
		{
			return BehaveResult.Failure;
		}
		
		return BehaveResult.Running;
	}
    
    // ========== PRECIDIR CAMINO ====
	public void OnCollisionEnter( Collision collision ){
		
		if(collision.transform.tag == "Player"){
            destiny = _player.transform;
            if (m_MyNavMeshAgent.enabled)
            {
                // Aims 2 units beyond the player along the line from this creature to the player,
                // so contact keeps it pushing forward.
                m_MyNavMeshAgent.SetDestination(destiny.position + (_player.transform.position - transform.position).normalized * (2));
            }
            
		}

	}

    // = = = PARA LA PERSECUCION DEL OLOR

    public void Parar()
    {
        m_MyNavMeshAgent.Stop();
    }

    // = = = = RUIDO COMIENDO = = = =
    private void PararRuido()
    {
        audio.Stop();
    }

    private void IniciarContadorRoar()
    {
        countTiempoRoar = 0;
    }

    private void SonidoAnimal()
    {
        _soundManager.PlaySound("cucadolor", audio);
        GameManagerSingleton.Instance.gameObject.SendMessage("ShowVisualSound", new ParamSManager("cucadolor", transform.position.x, transform.position.y, transform.position.z, 2f, true, 1.6f));
    }

    // Recibe picotazo
    public void RecibiChispazo()
    {
        // Roll in 0..99 below _ChispaGiro (default 80, about 81%) makes it turn on the player.
        // Otherwise a flee is requested for TickModoHuidaAction.
        if (Random.Range(0.0f, 99.0f) < _ChispaGiro)
        {
            destiny = _player.transform;
            lastDest = "P";
            m_MyNavMeshAgent.SetDestination(destiny.position);
        }
        else
        {
            mHuida = true;
        }
    }
}
