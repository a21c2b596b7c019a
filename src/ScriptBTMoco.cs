/*
 * Enemy agent for the Behave tree BTMoco_Main. It patrols random objects tagged "WaypointC" and
 * remembers each spot it reaches as a safe place. When VistaEnemigo reports the player, it throws
 * a projectile at them and retreats to that spot. Update ticks the tree at the interval set in
 * m_TreeSecsToUpdateAI.
 */
using UnityEngine;
using System;
using Behave.Unity.BT;

using Behave.Runtime;

using Behave.Unity.BT.Executor;

[RequireComponent(typeof(NavMeshAgent))]
public class ScriptBTMoco : MonoBehaviour, IAgent {
    private VistaEnemigo _VEnemigo=null;
	private Tree m_BTree;	
	private float m_TimeSinceLastAIUpdate;
	private float m_SqrAttackDistance;
    public float m_TreeSecsToUpdateAI;

    private GameObject destiny = null;
    public GameObject[] destList = null;
    public float _velProyectil;
    public GameObject _prefabLanza = null;

    private NavMeshAgent m_MyNavMeshAgent;
    public float moveSpeed;
    public float aceleracion;
    public float detectionRange;
    private Vector3 lastSavePlace;
    private GameObject _player;
    public GameObject _efectoSangre;

    private bool _puedoLanzar = true;
    public float _tiempoLanzar = 1.2f;
    private SoundManager _smanager;

    // IAgent dummy implementation
    BehaveResult IAgent.Tick(Tree sender, bool init) {
        Debug.LogWarning("Ticked unhandled action " + init );
        return BehaveResult.Failure;
    }

    // IAgent dummy implementation
    void IAgent.Reset(Tree sender) {
	}

    // IAgent dummy implementation
    int IAgent.SelectTopPriority(Tree sender, params int[] IDs) {
        return 0;
    }
	
  	// Use this for initialization
	void Start () {
        m_BTree = global::BLBTMoco.InstantiateTree(BLBTMoco.TreeType.BTMoco_Main, this);
        destList = GameObject.FindGameObjectsWithTag("WaypointC");
        m_MyNavMeshAgent = gameObject.GetComponent<NavMeshAgent>();
        _VEnemigo = GetComponent<VistaEnemigo>();
        _player = GameManagerSingleton.Instance.player;
        // Until a waypoint is picked, approaching targets the agent's own position.
        destiny = this.gameObject;
        _smanager = GameManagerSingleton.Instance.gameObject.GetComponent<SoundManager>();
	}
	
    void Update()
    {
        if (m_TimeSinceLastAIUpdate > m_TreeSecsToUpdateAI)
        {
            m_BTree.Tick();
            m_TimeSinceLastAIUpdate = 0.0f;
        }
        else
        {
            m_TimeSinceLastAIUpdate += Time.deltaTime;
        }
    }

    public BehaveResult TickSelDestAction(Tree sender)
    {
        int num = UnityEngine.Random.Range(0, destList.Length);
        // destList must not be empty.
        destiny=destList[num];
        return BehaveResult.Success;
    }

    public BehaveResult TickApproachAction(Tree sender)
    {
        // Succeeds right after setting the path; TickArriveAction checks for arrival separately.
        m_MyNavMeshAgent.SetDestination(destiny.transform.position);
        return BehaveResult.Success;
    }

    public BehaveResult TickArriveAction(Tree sender)
    {
        // Fails while more than 2 units from the destination, so the tree tries again on a later
        // tick.
        if ((m_MyNavMeshAgent.destination - this.transform.position).magnitude >= 2.0f)
        {
            return BehaveResult.Failure;
        }
        // lastSavePlace stays at the world origin until the first arrival.
        lastSavePlace = this.transform.position;
        return BehaveResult.Success;
    }

    public BehaveResult TickVeoAlgoAction(Tree sender)
    {
        _VEnemigo.ActualizarVista();
        if ( _VEnemigo.VeoPlayer() )
        {
            return BehaveResult.Success;
        }
        return BehaveResult.Failure;
    }

    public BehaveResult InitHuirAction(Tree sender)
    {
        // Heads back to the last waypoint reached.
        m_MyNavMeshAgent.SetDestination(lastSavePlace);
        return BehaveResult.Running;
    }

    public BehaveResult TickHuirAction(Tree sender)
    {
        if ((m_MyNavMeshAgent.destination - this.transform.position).magnitude >= 2.0f)
        {
            return BehaveResult.Running;
        }
        return BehaveResult.Success;
    }

    public BehaveResult TickLanzarAction(Tree sender)
    {
        // While cooling down it reports Success without throwing, so the tree moves on.
        if (!_puedoLanzar) return BehaveResult.Success;
        _puedoLanzar = false;
        // HabilitarLanzar allows throwing again after _tiempoLanzar seconds (1.2 by default).
        Invoke("HabilitarLanzar", _tiempoLanzar);
        // The projectile spawns 1 unit toward the player and 0.1 units up.
        GameObject go = (GameObject)Instantiate(_prefabLanza, this.transform.position + (_player.transform.position - this.transform.position).normalized * 1f + Vector3.up * 0.1f, this.transform.rotation);

        // It flies toward the player at _velProyectil.
        go.rigidbody.velocity = (_player.transform.position - this.transform.position).normalized * _velProyectil;
        go.rigidbody.angularVelocity = new Vector3(180, 20, 20);
		// The sound plays through this object's AudioSource.
		_smanager.PlaySound("escupir", audio);
        return BehaveResult.Success;
    }

    private void HabilitarLanzar()
    {
        _puedoLanzar = true;
    }
}
