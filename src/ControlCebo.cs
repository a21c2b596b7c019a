/*
 * Bait that DesActivar switches off; it then counts elapsed time in Update and becomes active
 * again once tiempoActiv seconds (30 by default) have passed.
 */
using UnityEngine;

public class ControlCebo : MonoBehaviour {
    public bool activo = true;
    private float contActiv = 0.0f;
    public float tiempoActiv = 30.0f;

    // Use this for initialization
    void Start () 
    {
	
	}
	
	// Update is called once per frame
	void Update () 
    {        
        if (!activo)
        {
            if (contActiv >= tiempoActiv)
            {
                activo = true;
            }

            contActiv += Time.deltaTime;
        }
	}

    public void DesActivar()
    {
        activo = false;
        contActiv = 0.0f;
    }
}
