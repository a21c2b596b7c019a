/*
 * Keeps a queue of the last largura trap cuts triggered. Adding one disables their Link off-mesh
 * links and enables Exit links where DefCorte has one; when the queue is full, the oldest cut is
 * dropped and its links are reversed. addSueloF removes layer 3 from the enemy agent's walkable
 * mask for tiempoSueloF seconds, and that countdown runs only once _cucarachoSpawned is set.
 */
using UnityEngine;
using System.Collections;

public class MemoryManager : MonoBehaviour 
{
	private Queue _mem;
	public int largura = 3;
	
	NavMeshAgent m_MyNavMeshAgent;
	
	public float tiempoSueloF = 30f;
	float countSueloF = 0;
	
	void  Start ()
	{
		_mem = new Queue(largura);
	}
	
        void Update()
        {
		// The countdown stays frozen until the Cucaracho has spawned.
		if (countSueloF > 0 && GameManagerSingleton.Instance._cucarachoSpawned)
		{	
			countSueloF -= Time.deltaTime;
			
			if (countSueloF <= 0)
				quitSueloF();
		}
        }
	
	void GetNavMesh()
	{
	     // Uses the first object found with the Enemy tag, fetched lazily on the first mask
	     // change.
	     GameObject go = GameObject.FindGameObjectWithTag("Enemy");
	     m_MyNavMeshAgent = go.GetComponent< NavMeshAgent >();
	}
	
	public void addTrampa(CorteTrampa inter)
	{
		if (_mem.Count >= largura)
		{
			CorteTrampa obj = _mem.Dequeue() as CorteTrampa; //no se si es el mas optimo
			
			// The same cut may be queued twice: with largura 3 and the queue A, B, A, adding C
			// dequeues A, but A is still queued, so its links stay off.
			if (obj != null && !_mem.Contains(obj))
			{
				activarMeshLink(obj);
			}
		}
		
		_mem.Enqueue(inter);
		
		desactivarMeshLink(inter);
	}
	
	void activarMeshLink(CorteTrampa ctrampa)
	{
		foreach(GameObject go in ctrampa.Cortes)
		{
			OffMeshLink om = go.transform.FindChild("Link").GetComponent<OffMeshLink>();
			om.activated = true;
			
			if (go.GetComponent<DefCorte>().tieneSalida)
			{
				om = go.transform.FindChild("Exit").GetComponent<OffMeshLink>();
				om.activated = false;
			}
		}
	}
	
	void desactivarMeshLink(CorteTrampa ctrampa)
	{
		foreach(GameObject go in ctrampa.Cortes)
		{
			OffMeshLink om = go.transform.FindChild("Link").GetComponent<OffMeshLink>();
			om.activated = false;
			
			if (go.GetComponent<DefCorte>().tieneSalida)
			{
				om = go.transform.FindChild("Exit").GetComponent<OffMeshLink>();
				om.activated = true;
			}
		}		
	}
	
	public void addSueloF()
	{
		countSueloF = tiempoSueloF;
		
		ChangeWalkableMask(3,false);
	}
	
	void quitSueloF()
	{
		ChangeWalkableMask(3);
	}
	
	///<summary>
	/// Change the walkable mask of the Enemy.
	/// Pass the layer number and if you want to add this layer. True of false.
	/// <summary>
	public void ChangeWalkableMask(int layer, bool add = true)
	{
		if (m_MyNavMeshAgent == null)
			GetNavMesh();
		
	    // Turns the layer index into its bit: layer 3 gives 8, which is then ORed in to add or
	    // cleared with AND ~8 to remove.
	    int auxMask = (int)Mathf.Pow(2, layer);
	
	    if (add == true)
	        m_MyNavMeshAgent.walkableMask = ( m_MyNavMeshAgent.walkableMask | auxMask);
	    else
	        m_MyNavMeshAgent.walkableMask = ( m_MyNavMeshAgent.walkableMask & ~auxMask);
	}
}
