/*
 * Drives an enemy with a Behave behaviour tree that ticks at most once every m_TreeSecsToUpdateAI
 * seconds. The tree's actions pick a random destination, either an Interruptor or a
 * Waypoint-tagged object, and walk there with the NavMeshAgent. At a switch, the enemy drains
 * energy through two lightning effects until its batch or total limit is reached, then breaks the
 * switch. Once curEnergy passes limEnergy, Matar sets muerto, and Update tints and swells the body
 * over tiempoMuerte seconds before Explosionar affects nearby objects and deals one damage to
 * itself. destiny and desTipoInter are shared by the decision, movement and switch actions, so
 * TickDecidirDestAction must run before them.
 */
using UnityEngine;
using Behave.Runtime;

[RequireComponent(typeof(NavMeshAgent))]
public class ScriptBTChispas : MonoBehaviour, Behave.Runtime.IAgent {
	private Tree m_BTree;
	private float m_TimeSinceLastAIUpdate = 0;
	private float m_SqrAttackDistance = 0;
	public float m_TreeSecsToUpdateAI;
	public GameObject[] destList;
	Interruptor[] interList;
	GameObject destiny;
	bool desTipoInter;
	private NavMeshAgent m_MyNavMeshAgent = null;
	
	public float moveSpeed;
	public float aceleracion;
	
	public float detectionRange;
	public float curEnergy;
	public float limEnergy = 20;
	public float energySeg = 0.5f;
	public float energyTanda = 10;
	private float contTanda;
	public GameObject _explosion;
	public float _radius = 10;
	public float _DAMAGE = 20;
	public float _tiempoTrampaRota = 50;
	
	SoundManager _smanager;
	public float contTiempoMuerte = 0;
	public float tiempoMuerte = 3;
	public bool muerto;
	public float _probabilidadInabilitado = 50;
	GameObject _cuerpo;
	
	public GameObject _efectoSangre;
	
	GameObject _rayo1;
	GameObject _rayo2;
	bool rompiendo;
	public float durAvisoRomper = 0.8f;
	public float velHinchar = 0.001f;
	
	/// <summary>
	/// Fallback tick for the IAgent interface, and it always reports Failure.
	/// </summary>
	Behave.Runtime.BehaveResult Behave.Runtime.IAgent.Tick (Behave.Runtime.Tree sender, bool init) {
    	return Behave.Runtime.BehaveResult.Failure;
    }
	
	void Behave.Runtime.IAgent.Reset (Behave.Runtime.Tree sender) {

    }
	
	int Behave.Runtime.IAgent.SelectTopPriority(Behave.Runtime.Tree sender, params int[] IDs) {
        return 0;
    }
	
	void Start () {
		// The Waypoint and Interruptor lists are gathered once here, so objects that appear later
		// are never chosen as destinations.
		m_BTree = BLBTChispas.InstantiateTree(BLBTChispas.TreeType.BTChispas_Main, this);
		
		destList = GameObject.FindGameObjectsWithTag("Waypoint");
		interList = FindObjectsOfType(typeof(Interruptor)) as Interruptor[];
		
		m_MyNavMeshAgent = gameObject.GetComponent<NavMeshAgent>();
		
		_smanager = GameManagerSingleton.Instance.gameObject.GetComponent<SoundManager>();
		
		// The body is found by a fixed child path, and Lerp with t=0 sets it to plain white, which
		// is where the death tint starts.
		_cuerpo = transform.FindChild("ChispasModel").transform.FindChild("chispitas2").transform.FindChild("Modelo_cuerpo").gameObject;
		_cuerpo.renderer.material.color = Color.Lerp(Color.white, Color.red, 0);
		
		_rayo1 = transform.FindChild("Electrico1").gameObject;
		_rayo2 = transform.FindChild("Electrico2").gameObject;
		// Both lightning effects start hidden and are shown only while a switch is being drained.
		DesactivarRayo(_rayo1);
		DesactivarRayo(_rayo2);
	}
	
	void Update() {
		// The timer grows only on frames without a tick. For example, with m_TreeSecsToUpdateAI
		// 0.2 at 60 fps it passes 0.2 after 13 frames, so the tree ticks about every 14th frame.
		if (m_TimeSinceLastAIUpdate > m_TreeSecsToUpdateAI) {
			m_BTree.Tick();
			m_TimeSinceLastAIUpdate = 0.0f;
		}
		else {
			m_TimeSinceLastAIUpdate += Time.deltaTime;
		}
		
		if (muerto) {
			contTiempoMuerte += Time.deltaTime;
			// The colour goes from white to red as contTiempoMuerte/tiempoMuerte rises from 0 to
			// 1. The scale grows by velHinchar per frame, so swelling depends on frame rate: 0.001
			// over 180 frames gives about 1.197 times.
			_cuerpo.renderer.material.color = Color.Lerp(Color.white, Color.red, contTiempoMuerte/tiempoMuerte);
			_cuerpo.transform.localScale = _cuerpo.transform.localScale * (1 + velHinchar);
			if (contTiempoMuerte > tiempoMuerte) Explosionar();
		}
	}
	
	public BehaveResult TickDecidirDestAction(Tree sender) {
				
		// Integer Range excludes the upper bound, so rnd is 1 or 2 and each kind of target has an
		// even chance. An empty list makes the index lookup throw.
		int rnd = UnityEngine.Random.Range(1, 3);
		
		if (rnd == 1) {
			int i = UnityEngine.Random.Range(0, interList.Length);
			destiny = interList[i].gameObject;
			desTipoInter = true;
		} else {
			int i = UnityEngine.Random.Range(0, destList.Length);
			destiny = destList[i];
			desTipoInter = false;
		}
		return BehaveResult.Success;
	}

	/// <summary>
	/// Sets the path once when the action starts, and TickIrAction then polls for arrival.
	/// </summary>
	public BehaveResult InitIrAction(Tree sender) {
		m_MyNavMeshAgent.SetDestination(destiny.transform.position);
		
		return BehaveResult.Running;
	}
	
	public BehaveResult TickIrAction(Tree sender) {
		Vector3 dif = m_MyNavMeshAgent.destination - transform.position;
		
		// Arrival means being within 4 units of the agent's destination. For example, 3.9 units
		// away succeeds and stops the agent.
		if (dif.magnitude < 4) {
			m_MyNavMeshAgent.Stop();
			return BehaveResult.Success;
		} else {
			return BehaveResult.Running;
		}
	}
	
	public BehaveResult TickEsInterAction(Tree sender) {
		
		// Reports the choice made in TickDecidirDestAction, so the tree branches to draining only
		// when an Interruptor was picked.
		if (desTipoInter){
			return BehaveResult.Success;
		} else {
			return BehaveResult.Failure;
		}
	}
	
	public BehaveResult InitCogerInterAction(Tree sender){
		// The batch counter restarts for each switch, while curEnergy carries over between
		// switches.
		contTanda = 0;
		ActivarRayo(_rayo1, "ElectricTarget1");
		ActivarRayo(_rayo2, "ElectricTarget2");
		return BehaveResult.Running;
	}
	
	public BehaveResult TickCogerInterAction(Tree sender){
		contTanda += (Time.deltaTime*energySeg);
		curEnergy += (Time.deltaTime*energySeg);
		
		// Both counters grow by energySeg per second. With 0.5 and energyTanda 10, one switch
		// takes about 20 seconds unless curEnergy crosses limEnergy first.
		if ((curEnergy > limEnergy) || (contTanda > energyTanda)) {
			Interruptor interruptor = destiny.GetComponent<Interruptor>();
			// Range(1, 99) gives 1 to 98. With _probabilidadInabilitado 50, rolls 51 to 98 (about
			// 48 in 98) work the mechanisms, and the switch is broken for _tiempoTrampaRota in
			// every case.
			if( UnityEngine.Random.Range(1, 99) > _probabilidadInabilitado){
				interruptor.AccionaMecanismos();
				interruptor.activado = true;
			} 
			interruptor.Romper(_tiempoTrampaRota);
			DesactivarRayo(_rayo1);
			DesactivarRayo(_rayo2);
			return BehaveResult.Success;
		} else {
			return BehaveResult.Running;
		}
	}
	
	public BehaveResult TickControlExploAction(Tree sender) {
		// Only starts the death sequence; the explosion itself follows in Update after
		// tiempoMuerte seconds.
		if (curEnergy > limEnergy) {
			Matar ();
		}
		return BehaveResult.Success;
		
	}
	
	private void Explosionar() {
		Detonar();
		// After the blast, one point of damage is applied to this object through LifeComponent.
		GetComponent<LifeComponent>().receiveDamage(1);
	}
	
	private void Detonar() {
		// Each collider within _radius is sorted by tag or name. A raycast toward it must first
		// hit a collider of the same tag or name, so anything in between blocks the effect.
		Collider[] colls = Physics.OverlapSphere(transform.position, _radius);
			foreach(Collider coll in colls) {
				
				if(coll.collider.tag == "Enemy" || coll.collider.tag == "Pest" || coll.collider.tag == "Player") {
					RaycastHit hit;
					Vector3 ray = coll.transform.position - transform.position;
					
					if(Physics.Raycast(transform.position, ray, out hit, Vector3.Distance(coll.transform.position, transform.position))) {
						if(hit.collider.tag == "Enemy" || hit.collider.tag == "Pest" || hit.collider.tag == "Player") {
							coll.gameObject.SendMessage("receiveDamage", _DAMAGE, SendMessageOptions.DontRequireReceiver);
						}
					}
				} else if(coll.collider.name.Contains("Mina") && coll.gameObject != this.gameObject) {
					RaycastHit hit;
					Vector3 ray = coll.transform.position - transform.position;
					
					if(Physics.Raycast(transform.position, ray, out hit, Vector3.Distance(coll.transform.position, transform.position))) {
						if(hit.collider.name.Contains("Mina")) {
							// Mines are only armed here by setting their countdown flag, not
							// detonated directly.
							if(!hit.collider.gameObject.GetComponent<ComponenteMina>()._activeCountdown) {
								hit.collider.gameObject.GetComponent<ComponenteMina>()._activeCountdown = true;
							}
						}
					}
				} else if(coll.collider.name.Contains("Gasolina")) {
					RaycastHit hit;
					Vector3 ray = coll.transform.position - transform.position;
					
					if(Physics.Raycast(transform.position, ray, out hit, Vector3.Distance(coll.transform.position, transform.position))) {
						if(hit.collider.name.Contains("Gasolina")) {
							hit.collider.SendMessage("Prender", SendMessageOptions.DontRequireReceiver);
						}
					}
				} else if(coll.collider.name ==  "ZonaGas") {
					// Gas zones are signalled without any line-of-sight check.
					coll.collider.SendMessage("TocarInterruptor", SendMessageOptions.DontRequireReceiver);
				} 
			}
			
			Instantiate(_explosion, transform.position, Quaternion.identity);
			// The sound plays through the explosion prefab's audio source.
			_smanager.PlaySound("explosion", _explosion.audio);
	}
	
	
	public void Matar() {
		muerto = true;
		GameObject p = (GameObject)Instantiate(_efectoSangre, transform.position, transform.rotation);
		Destroy (p,3);
	}
	
	private void ActivarRayo(GameObject R, string Target) {
		ParticleRenderer _rend = R.GetComponent<ParticleRenderer>();
		LightningBolt _rayo = R.GetComponent<LightningBolt>();
		// Each bolt aims at a named child of the current destiny, so the chosen switch needs
		// ElectricTarget1 and ElectricTarget2 children.
		_rayo.target = destiny.transform.FindChild(Target);
		_rayo.enabled = true;
		_rayo.Start();
		_rayo.Update();
		_rend.enabled = true;
		// rompiendo must be set before AvisoVisual, which keeps rescheduling itself only while
		// this flag stays true.
		rompiendo = true;
		AvisoVisual();
	}
	
	private void DesactivarRayo(GameObject R) {
		ParticleRenderer _rend = R.GetComponent<ParticleRenderer>();
		LightningBolt _rayo = R.GetComponent<LightningBolt>();
		_rayo.enabled = false;
		_rend.enabled = false;
		audio.Stop();
		// Clearing the flag ends the AvisoVisual chain at its next scheduled call.
		rompiendo = false;
	}
	
	private void AvisoVisual() {
		if (!rompiendo) return;
		// The warning marker sits 1.5 units behind the switch along its forward axis and lasts
		// durAvisoRomper seconds, matching the repeat interval.
		Vector3 pos = destiny.transform.position - destiny.transform.forward*1.5f;
		GameManagerSingleton.Instance.gameObject.SendMessage("ShowVisualSound", new ParamSManager("electri", pos.x, pos.y, pos.z, durAvisoRomper, false, 1.1f));
		_smanager.PlaySound("electri", audio);
		Invoke("AvisoVisual", durAvisoRomper);
	}
}
