/*
 * Looks up the MemoryManager on the HudManager-tagged object at start, then hands this trap to it
 * from caiEnTrampa.
 */
using UnityEngine;

public class CorteTrampa : MonoBehaviour {

    public GameObject[] Cortes;
    MemoryManager _memManager;

    void Start()
    {
		_memManager = GameObject.FindGameObjectWithTag("HudManager").GetComponent<MemoryManager>(); 
    }

    public void caiEnTrampa()
    {
		_memManager.addTrampa(GetComponent<CorteTrampa>());
    }

}
