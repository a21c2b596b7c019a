/*
 * Moves two different randomly chosen characters from one waypoint toward the other along the x
 * axis in an endless back-and-forth loop, and loads the "LaHabitacion" scene when Escape is
 * pressed. Update starts one pass coroutine whenever none is running, choosing it by _sentido. The
 * coroutine sets _iniciado at once, which stops Update from starting another. When the second
 * character gets within _margen of its target, the coroutine clears _iniciado and flips _sentido,
 * so the next pass runs the opposite way.
 */
using UnityEngine;
using System.Collections;

public class Creditos : MonoBehaviour {

    /// <summary>
    /// Needs two entries: index _sentido is the target of a pass and index 1-_sentido is where it
    /// starts.
    /// </summary>
    public GameObject[] _waypoints;
    public float _velocidad1;
    public float _velocidad2;
    public float _retraso;
    public float _margen;

    //0 left to right
    //1 right to left
    private int _sentido = 0;
    /// <summary>
    /// True while a pass coroutine runs; it is the only guard against Update starting a second one.
    /// </summary>
    private bool _iniciado = false;

    public GameObject[] _personajes;

    // Use this for initialization
    void Start () {
        _sentido = 0;
        _iniciado = false;

    }

    // Update is called once per frame
    void Update () {

        if(GameManagerSingleton.Instance.gameObject.GetComponent<GestorInputs>().GetButtonDown("Escape")){
            Application.LoadLevel("LaHabitacion");
        }

        // StartCoroutine runs the coroutine up to its first yield before it returns, so _iniciado
        // is already true on the next frame.
        if(_sentido == 0 && _iniciado == false){
            StartCoroutine("Derecha");
        }else if(_iniciado == false){
            StartCoroutine("Izquierda");
        }
    }

    public IEnumerator Derecha(){
        _iniciado = true;

        int random1 = Random.Range(0, _personajes.Length);
        GameObject pj1 = _personajes[random1];
        int random2 = random1;
        // Rerolls until the index differs from random1, so _personajes needs at least two entries
        // or this loop never ends.
        while(random2 == random1){
            random2 = Random.Range(0, _personajes.Length);
        }
        GameObject pj2 = _personajes[random2];

        // Both characters start on the same waypoint and face the target; the only thing that
        // separates them is speed and delay.
        pj1.transform.position = _waypoints[1-_sentido].transform.position;
        pj1.transform.LookAt(_waypoints[_sentido].transform.position);
        pj2.transform.position = _waypoints[1-_sentido].transform.position;
        pj2.transform.LookAt(_waypoints[_sentido].transform.position); 

        float tiempo = 0f;
        while(_iniciado == true){
            tiempo += Time.deltaTime;

            // Only pj2 ends the pass; pj1 may overshoot the waypoint or still be short of it.
            if(Vector3.Distance(pj2.transform.position, _waypoints[_sentido].transform.position) < _margen){
                _iniciado = false;
                _sentido = 1-_sentido;
                yield break;
            }

            // This pass moves toward -x and runs while _sentido is 0, so _waypoints[0] must lie at
            // lower x than _waypoints[1] for pj2 to ever reach it.
            pj1.transform.position -= new Vector3(_velocidad1 * Time.deltaTime, 0, 0); 
            // Holds pj2 in place for the first _retraso seconds; for example, with 1.5 it starts
            // moving on the first frame after 1.5 s.
            if(tiempo > _retraso){
                pj2.transform.position -= new Vector3(_velocidad2 * Time.deltaTime, 0, 0); 
            }
            yield return new WaitForEndOfFrame();
        }
    }

    public IEnumerator Izquierda(){
        _iniciado = true;

        int random1 = Random.Range(0, _personajes.Length);
        GameObject pj1 = _personajes[random1];
        int random2 = random1;
        while(random2 == random1){
            random2 = Random.Range(0, _personajes.Length);
        }
        GameObject pj2 = _personajes[random2];

        pj1.transform.position = _waypoints[1-_sentido].transform.position;
        pj1.transform.LookAt(_waypoints[_sentido].transform.position);
        pj2.transform.position = _waypoints[1-_sentido].transform.position;
        pj2.transform.LookAt(_waypoints[_sentido].transform.position); 


        float tiempo = 0f;
        while(_iniciado == true){
            tiempo += Time.deltaTime;

            if(Vector3.Distance(pj2.transform.position, _waypoints[_sentido].transform.position) < _margen){
                _iniciado = false;
                _sentido = 1-_sentido;
                yield break;
            }

            pj1.transform.position += new Vector3(_velocidad1 * Time.deltaTime, 0, 0); 
            if(tiempo > _retraso){
                pj2.transform.position += new Vector3(_velocidad2 * Time.deltaTime, 0, 0); 
            }
            yield return new WaitForEndOfFrame();
        }
    }
}
