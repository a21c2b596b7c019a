/*
 * On any trigger entry, moves _wp to (posX, this trigger's height, posZ).
 */
using UnityEngine;

public class TriggerChangeWPCucaracho : MonoBehaviour {

    public float posX;
    public float posZ;

    public GameObject _wp;

    void OnTriggerEnter(Collider colision)
    {
        _wp.transform.position = new Vector3(posX, transform.position.y, posZ);
    }
}
