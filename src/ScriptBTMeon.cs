/*
 * Enemy agent for the Behave tree BTMeon_IAMeon, which calls its Init and Tick methods; these
 * return Running until their action is done. It moves between objects tagged "Waypoint", picks
 * points away from the player once it has seen them, and spits gasoline tiles. Update ticks the
 * tree at a fixed interval rather than every frame.
 */
using UnityEngine;
using System;
using Behave.Unity.BT;

using Behave.Runtime;

using Behave.Unity.BT.Executor;

[RequireComponent(typeof(NavMeshAgent))]
public class ScriptBTMeon : MonoBehaviour, IAgent {
	private Tree m_BTree;	

	private VistaEnemigo _VEnemigo = null;
	private float m_TimeSinceLastAIUpdate;
	private float m_SqrAttackDistance;
    public float m_TreeSecsToUpdateAI;

    public GameObject  gasolineTile = null;
    public GameObject[] destList = null;
    public float _fleeDistance;

    public float _cadenciaEscupir;
    public int _maxBaldosas;
    public float _maxTiempoEspera;

    private Transform destiny = null;

    private float _tiempo = 0;
    private float _tiempoEspera = 0;
    private GameObject _player = null;

    private bool vistoAlgo = false;

    private int numBaldosas;
    private NavMeshAgent m_MyNavMeshAgent;
    public float _disEscupir = 2.82f;
    private Vector3 _lastEscupir = Vector3.zero;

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
	    // The tree binds to this agent's named action methods.
	    m_BTree = global::BLBTMeon.InstantiateTree (BLBTMeon.TreeType.BTMeon_IAMeon, this);
        // Replaces any list set in the inspector.
        destList = GameObject.FindGameObjectsWithTag("Waypoint");
        _VEnemigo = GetComponent<VistaEnemigo>();
        _player = GameObject.FindGameObjectWithTag("Player");
        m_MyNavMeshAgent = gameObject.GetComponent<NavMeshAgent>();
    }
	
	// Update is called once per frame
	void Update () {
        // The frame that ticks adds no deltaTime, so with m_TreeSecsToUpdateAI at 0.2 and
        // 0.05-second frames the tree ticks about every fifth frame.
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

    public BehaveResult TickRepeatDecorator(Tree sender)
    {
        return BehaveResult.Running;
    }

    public BehaveResult InitWaitAction(Tree sender) {
        _tiempoEspera = UnityEngine.Random.Range(1f, _maxTiempoEspera);
        return BehaveResult.Running;
    }

    public BehaveResult TickWaitAction(Tree sender)
    {
        // Succeeds once the agent is at least _disEscupir (2.82 by default) from the stored point,
        // which then becomes the new reference.
        if ((this.transform.position - _lastEscupir).magnitude >= _disEscupir)
        {
			_lastEscupir = this.transform.position;	//esto es para guardar el último lugar donde ha escupido
            return BehaveResult.Success;
        }

        return BehaveResult.Running;
    }

    public BehaveResult TickCheckPlayerAction(Tree sender)
    {
        _VEnemigo.ActualizarVista();
        // vistoAlgo is never reset here, so once the player has been seen, every later destination
        // is chosen to flee.
        if (_VEnemigo.VeoPlayer())
        {
            vistoAlgo = true;
        }
        return BehaveResult.Success;
    }

    public BehaveResult InitSetDestinationAction(Tree sender)
    {
        if (vistoAlgo)
        {
            // Redraws until a waypoint lies at least _fleeDistance from the player; if no such
            // waypoint exists, the farthest one is used. destList must not be empty in either branch.
            Transform lejano = destList[0].transform;
            // Finds the waypoint farthest from the player.
            foreach (GameObject wp in destList)
            {
                if (Vector3.Distance(_player.transform.position, wp.transform.position) > Vector3.Distance(_player.transform.position, lejano.position))
                    lejano = wp.transform;
            }
            if (Vector3.Distance(_player.transform.position, lejano.position) < _fleeDistance)
            {
                destiny = lejano;
            }
            else
            {
                // In this branch the farthest waypoint is at least _fleeDistance away, so some
                // draw can succeed.
                do {
                    int num = UnityEngine.Random.Range(0,destList.Length);
                    destiny = destList[num].transform;
                } while (Vector3.Distance(_player.transform.position, destiny.transform.position)<_fleeDistance);
            }
            
        }
        else
        {
            int num = UnityEngine.Random.Range(0, destList.Length);
            destiny = destList[num].transform;
        }
        m_MyNavMeshAgent.SetDestination(destiny.position);
        return BehaveResult.Running;
    }

    public BehaveResult TickSetDestinationAction(Tree sender)
    {
        // Arrival means being within 2 units of the destination.
        if ((m_MyNavMeshAgent.destination - this.transform.position).magnitude >= 2.0f)
        {
            return BehaveResult.Running;
        }
        return BehaveResult.Success;
    }

    public BehaveResult InitSpitGasolineAction(Tree sender)
    {
        // One tile per action.
        numBaldosas = 1;
        return BehaveResult.Running;
    }

    public BehaveResult TickSpitGasolineAction(Tree sender)
    {
        // Spawns a tile at the agent's position once _tiempo reaches _cadenciaEscupir, tilted 270
        // on X with a random yaw from 1 to 359 degrees.
        if (_tiempo >= _cadenciaEscupir)
        {
            GameObject go = (GameObject)Instantiate(gasolineTile, this.transform.position, gasolineTile.transform.rotation);
            go.transform.rotation = Quaternion.Euler(270, UnityEngine.Random.Range(1,360),0);
            numBaldosas--;
            _tiempo = 0;
        }
        else
        {
            _tiempo += Time.deltaTime;
        }
        if (numBaldosas > 0) return BehaveResult.Running;
        return BehaveResult.Success;
    }

}
