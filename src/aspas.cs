/*
 * Spins its object about its local z axis by _rotVel degrees every frame.
 */
using UnityEngine;

public class aspas : MonoBehaviour
{
    public float _rotVel;

    void Update()
    {
        transform.Rotate(new Vector3(0, 0, _rotVel));
    }
}
