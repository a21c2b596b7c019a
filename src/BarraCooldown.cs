/*
 * Scales the bar object's height to a fraction clamped to 0..1, applied at once with no easing.
 */
using UnityEngine;

public class BarraCooldown : MonoBehaviour
{
    public GameObject _barraV;

    public void SetPercentVida(float por)
    {
        if (por > 1f)
        {
            por = 1f;
        }
        if (por < 0f)
        {
            por = 0f;
        }
        _barraV.transform.localScale = new Vector3(1f, por, 1f);
    }
}
