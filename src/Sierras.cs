using UnityEngine;

public class Sierras : MonoBehaviour {
	
	// GameObjects, Way Points, for each spike.
    public GameObject[] WayPoints;
    int currentPoint;

    public GameObject PSierra;

    public GameObject TriggerInterruptor;

    public float velocidad;

    private bool activado = false;
    public bool _rota;
	
	SoundManager _soundManager;

    void Start()
    {
        currentPoint = 0;
		
		_soundManager = GameManagerSingleton.Instance.gameObject.GetComponent<SoundManager>();
    }


    void Update()
    {
		GoToCurrentPosition();
		ActualizarCurrentPosition();
		
        GirarSierra();
    }

    void GoToCurrentPosition()
    {
		// Si la pincho esta el la posición 0, seguramente es que es la inicialización
		// Asique forzamos a que si esta activado se vaya a el punto de partida
        if (currentPoint == 0)
        {
			// At point 0 the saw is held at the first waypoint only while active or broken.
			if (activado || _rota)
			{
				// Va a la posición a la que ha sido llamada
				PSierra.transform.position = new Vector3(WayPoints[0].transform.position.x,
														WayPoints[0].transform.position.y,
														WayPoints[0].transform.position.z);
			}
        }
		else
		{
			// Comprueba si ha llegado a la posición del WayPoint
			Vector3 dir= WayPoints[currentPoint].transform.position - PSierra.transform.position;
			dir.Normalize();
			// Moved in world space, as the saw keeps spinning in GirarSierra. A large speed can
			// overshoot the 0.1 stop radius.
			PSierra.transform.Translate(dir * velocidad * Time.deltaTime, Space.World);
		}
    }

	void ActualizarCurrentPosition()
	{
		if (currentPoint == 0 && !activado && !_rota)
			return;

		if ((WayPoints[currentPoint].transform.position - PSierra.transform.position).magnitude
			< 0.1 )
        {
			// Si ha llegado aumenta el currentPoint				
			currentPoint++;
			
			// The saw sound starts each time it leaves the start point.
			if (currentPoint == 1)
			{
				audio.Stop();
				_soundManager.PlaySound("sierra", audio);
			}
        }

        // After the last waypoint it goes back to 0 and waits there unless still active or broken.
        if (currentPoint >= WayPoints.Length)
        {
			// Si ha llegado al último WayPoint volvemos a la posición 0
            currentPoint = 0;
        }
	}
	
	void GirarSierra()
	{
		// 5 degrees per frame, so it follows the frame rate.
		PSierra.transform.Rotate(new Vector3(0f, 0f, 5f));
	}
	
	public void TocarInterruptor()
	{
		// A press while the saw is moving stops it at the end of the lap, and a press at rest
		// starts it.
		if (currentPoint == 0)
		{
			activado = true;
		}
		else
		{
			activado = false;
		}
	}
	
	public void Romper()
	{
		_rota = true;
	} 
}
