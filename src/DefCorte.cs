using UnityEngine;

public class DefCorte : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // Its renderer is turned off at start, so the marker is invisible in play.
        GetComponent<MeshRenderer>().enabled = false;
	}
	
    public bool tieneSalida;

}
