/*
 * A proximity mine that arms once any collider leaves its trigger. It then goes off when a
 * collider enters while it is armed, or when a countdown started by a neighbouring mine runs out.
 * Detonation gathers colliders in a sphere and damages tagged targets that are in line of sight.
 * It also starts the countdown of other visible mines, ignites gasoline tiles and triggers gas
 * zones. Finally it spawns the explosion prefab and plays its sound through the SoundManager that
 * Start takes from the game manager, so Start must have run before Detonar.
 */
using UnityEngine;

public class ComponenteMina : MonoBehaviour {

    public float _radius = 30.0f;
    public int _DAMAGE = 30;

    public float _timeCountdown = 0.5f;

    public GameObject _explosion;

    private bool _explode;
    public bool _active;

    public bool _activeCountdown;

    private SoundManager _smanager;

	// Use this for initialization
	void Start () 
    {        
        _explode = false;
        _smanager = GameManagerSingleton.Instance.gameObject.GetComponent<SoundManager>();
	}

    public void OnTriggerEnter(Collider colision)
    {
        if (_active)
            _explode = true;
    }

    /// <summary>
    /// Arming on exit means a collider already overlapping the mine when it appears does not set it
    /// off; only a later entry does.
    /// </summary>
    public void OnTriggerExit(Collider colision)
    {
        _active = true;
    }

	// Update is called once per frame
	void LateUpdate () 
    {
        // Detonation runs in LateUpdate, so any trigger entry that sets _explode during the frame
        // is handled in that same frame.
        if (_explode)
        {
            Detonar();

            Destroy(gameObject);
        }

        // _activeCountdown is set by another mine's Detonar. With the default 0.5, this mine sets
        // _explode about half a second later and detonates on the following LateUpdate.
        if (_activeCountdown)
        {
            _timeCountdown -= Time.deltaTime;

            if (_timeCountdown <= 0.0f)
                _explode = true;
        }
	}

    private void Detonar()
    {
        // Overlap and raycasts use every layer except layer 18.
        int layerMask = 1 << 18;
        layerMask = ~layerMask;

        //Raycast para detectar la parte del enemigo y que no lo reciba alguien detras por el area
        Collider[] hitColliders = Physics.OverlapSphere(transform.position, _radius, layerMask);
        foreach (Collider enemigo in hitColliders)
        {
            if (enemigo.collider.tag == "Enemy" ||
                enemigo.collider.tag == "Pest" ||
                enemigo.collider.tag == "Player")
            {
                RaycastHit hit;
                Vector3 target = enemigo.transform.position - transform.position;
                // The ray runs toward the target's pivot, up to _radius. Damage goes to enemigo
                // whenever the first collider hit carries one of the three tags, so only untagged
                // colliders block it.
                if (Physics.Raycast(transform.position, target, out hit, _radius, layerMask))
                {

                    if (hit.collider.tag == "Enemy" ||
                        hit.collider.tag == "Pest" ||
                        hit.collider.tag == "Player")
                    {
                        enemigo.gameObject.SendMessage("receiveDamage", _DAMAGE);
                    }
                }
            }
            else if (enemigo.collider.name.Contains("Mina") && enemigo.gameObject != gameObject)
            {
                RaycastHit hit;
                Vector3 target = enemigo.transform.position - transform.position;
                if (Physics.Raycast(transform.position, target, out hit,
                    Vector3.Distance(enemigo.transform.position, transform.position), layerMask))
                {

                    // A mine whose countdown is already running is left alone, so each chained
                    // mine is started only once.
                    if (hit.collider.name.Contains("Mina") &&
                        !hit.collider.gameObject.GetComponent<ComponenteMina>()._activeCountdown)
                    {
                        hit.collider.gameObject.GetComponent<ComponenteMina>()._activeCountdown = true;
                    }
                }
            }
            else if (enemigo.collider.name.Contains("Gasolina"))
            {
                RaycastHit hit;
                Vector3 target = enemigo.transform.position - transform.position;
                if (Physics.Raycast(transform.position, target, out hit,
                    Vector3.Distance(enemigo.transform.position, transform.position), layerMask))
                {

                    if (hit.collider.name.Contains("Gasolina"))
                    {
                        hit.collider.SendMessage("Prender", SendMessageOptions.DontRequireReceiver);
                    }
                }
            }
            else if (enemigo.collider.name == "ZonaGas")
            {
                // Gas zones get TocarInterruptor directly, with no line-of-sight check.
                enemigo.collider.SendMessage("TocarInterruptor", SendMessageOptions.DontRequireReceiver);
            }
        }

        GameObject objetoExp;
        objetoExp = (GameObject)Instantiate(_explosion, transform.position, Quaternion.identity);
        // The sound plays on the spawned explosion's AudioSource, which remains after this mine is
        // destroyed.
        _smanager.PlaySound("explosion", objetoExp.audio);
    }
}
