/*
 * Line-of-sight vision for an enemy. ActualizarVista rebuilds a list of up to 20 seen objects
 * tagged Player, Utensilio or Trampa. An object counts as seen when VistaConfirmado finds it
 * inside the view cone and a raycast up to disVer hits it first. VeoPlayer, VeoCebo and VeoTrampa
 * only read that list, so ActualizarVista must run before them. TiempoDeVer paces checks to one
 * per periodoVer seconds.
 */
using UnityEngine;

public class VistaEnemigo : MonoBehaviour {

    public float periodoVer = 0.5f;
    public float anguloVer = 70.0f;
    public float disVer = 100.0f;

    public float contVer;

    private string[] listBusqueda;
    private GameObject[] listPosibles;
    private GameObject[] listVistos;
    private int contVistos;
    

	// Use this for initialization
	void Start () 
    {
        listBusqueda = new string[]{"Player", "Utensilio", "Trampa"};
	}
	
	// Update is called once per frame
	void Update () 
    {        
        if (!TiempoDeVer())
            return;
	}

    /// <summary>
    /// Counts contVer down and returns true only once it reaches zero, then reloads it. With 0.5 at
    /// 60 fps, that gives one true about every 30 frames.
    /// </summary>
    private bool TiempoDeVer()
    {
        if (contVer > 0)
        {
            contVer -= Time.deltaTime;
            return false;
        }
        contVer = periodoVer;

        return true;
    }

    public void ActualizarVista()
    {
        listVistos = new GameObject[20];
        contVistos = 0;
        foreach (string tag in listBusqueda)
        {
            ComprobarVistaPorTag(tag);
        }
    }

    private void ComprobarVistaPorTag(string tag)
    {
        listPosibles = GameObject.FindGameObjectsWithTag(tag);
        foreach (GameObject objeto in listPosibles)
        {
            // Tags are scanned in listBusqueda order, so players fill the 20 slots first; objects
            // past the cap are dropped.
            if (VistaConfirmado(objeto) && contVistos < 20)
            {
                listVistos[contVistos] = objeto;
                contVistos += 1;
            }
        }
    }

    public bool VistaConfirmado(GameObject GObject)
    {
        Vector3 posHab = transform.position;
            
        if (GObject.tag == "Trampa")
        {
            // Traps are checked from an eye point raised 5 units.
            posHab = new Vector3(posHab.x, posHab.y + 5.0f, posHab.z);
        }
        Vector3 target = GObject.transform.position - posHab;
        // The player is aimed one unit above its pivot.
        if (GObject.tag == "Player")
            target = GObject.transform.position + Vector3.up - posHab;
        
        // Vector3.Angle returns 0 to 180 degrees from forward, so anguloVer 70 gives a 140-degree
        // cone.
        float angle = Vector3.Angle(target, transform.forward);

        if (angle > anguloVer)
            return false;

		// Ignoramos las capas de Logpoint y Peligros        
		int layerMask;
        // Layer 12 is ignored except when the target's name contains Cebo.
        if (!GObject.name.Contains("Cebo"))
            layerMask = 1 << 12;
        else
            layerMask = 0;
        layerMask = layerMask | (1 << LayerMask.NameToLayer("LogTransp"));
        layerMask = layerMask | (1 << LayerMask.NameToLayer("Peligros"));                
        layerMask = ~layerMask;

        // Lanzamos el Raycast	
        RaycastHit hit;
        // The first collider hit must be the object itself; anything else in front means it is not
        // seen.
        if (Physics.Raycast(posHab, target, out hit, disVer, layerMask)
            && hit.collider.gameObject == GObject)
        {
            return true;
        }

        return false;
    }

    public bool VeoPlayer()
    {
        foreach (GameObject objeto in listVistos)
        {
            if (objeto != null && objeto.tag == "Player")
                return true;
        }

        return false;
    }

        public bool VeoCebo(out GameObject cebo)
        {
            cebo = null;
            foreach (GameObject objeto in listVistos)
            {
                // Among active baits whose name starts with Cebo, keeps the one nearest this
                // enemy.
                if (objeto != null && objeto.tag == "Utensilio" && objeto.name.StartsWith("Cebo") && objeto.GetComponent<ControlCebo>().activo)
                {
                    if (cebo == null)
                        cebo = objeto;
                    else if ((cebo.transform.position - transform.position).magnitude > (objeto.transform.position - transform.position).magnitude)
                    {
                        cebo = objeto;
                    }
                }
            }

            if (cebo == null)
                return false;

            return true;
        }


        public bool VeoTrampa(out GameObject trampa)
        {            
            trampa = null;
            foreach (GameObject objeto in listVistos)
            {
                // Returns the first active trap in the list, not the nearest.
                if (objeto != null && objeto.tag == "Trampa" && objeto.GetComponent<ControlTrampa>().activo)
                {
                    trampa = objeto;
                    return true;
                }
            }

            return false;
        }
}
