/*
 * Eases the bar object's vertical scale toward a target fraction each frame: SetPercentVida only
 * sets the target, and Update animates the change.
 */
using UnityEngine;

public class BarraVida : MonoBehaviour
{
    public GameObject _barraV;
    public float inicioPor;
    private float nuevoPor;

    void Start()
    {
        nuevoPor = inicioPor;
    }

    void Update()
    {
        if (nuevoPor != _barraV.transform.localScale.y)
        {
            float escalaY = Mathf.Lerp(_barraV.transform.localScale.y, nuevoPor, Time.deltaTime * 1f);
            _barraV.transform.localScale = new Vector3(1f, escalaY, 1f);
        }
    }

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
        // Clamped to 0..1; Update starts moving toward it on the next frame.
        nuevoPor = por;
    }
}
