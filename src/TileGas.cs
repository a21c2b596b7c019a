/*
 * A gas zone that fires when a flare (a name containing Bengala) enters it or a mine sends
 * TocarInterruptor. It spawns a random number of gasoline tiles, each destroyed after
 * _tiempoPrender seconds, then destroys itself.
 */
using UnityEngine;

public class TileGas : MonoBehaviour 
{
    public GameObject _tileGasolina;
    public int _maxTilesGasolina;
    public int _minTilesGasolina;
    public float _tiempoPrender;

    void TocarInterruptor()
    {
        // The int overload of Random.Range excludes the maximum, so a min of 2 and a max of 5
        // yields 2, 3 or 4 tiles.
        int rnd = Random.Range(_minTilesGasolina, _maxTilesGasolina);
        for(int i = 0; i < rnd; i++)
        {
            // Every tile goes to the same point: the centre of the bounds in x and z, at the
            // bottom in y.
            float posX = collider.bounds.min.x + (collider.bounds.max.x - collider.bounds.min.x) / 2;
            float posY = collider.bounds.min.y;
            float posZ = collider.bounds.min.z + (collider.bounds.max.z - collider.bounds.min.z) / 2;
            GameObject tile = (GameObject)Instantiate(_tileGasolina, 
                                new Vector3(posX, posY, posZ), 
                                _tileGasolina.transform.rotation);
            Destroy(tile, _tiempoPrender);
        }
        Destroy(gameObject);
    }

    void OnTriggerEnter(Collider colision)
    {
        if (colision.gameObject.name.Contains("Bengala"))
        {
            TocarInterruptor();
        }
    }
}
