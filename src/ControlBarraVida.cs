/*
 * Keeps a BarraVida on the same object in step with the life of the object tagged Player (clase 1)
 * or Enemy (clase 2), looking up any missing reference again on later frames.
 */
using UnityEngine;

public class ControlBarraVida : MonoBehaviour {

    public int clase = 1;
    BarraVida _barraVida;
    LifeComponent _lifeDeObject;
    float lifeRemaining;

	// Use this for initialization
	void Start () 
	{
        GetBarraVida();
        GetLifeComponent();

	}

    void GetBarraVida()
    {
        _barraVida = GetComponent(typeof(BarraVida)) as BarraVida;
    }

    void GetLifeComponent()
    {
        GameObject buscado = null;
        // Any other clase leaves buscado null, so the lookup finds no life component.
        if(clase == 1)
            buscado = GameObject.FindGameObjectWithTag("Player");
        else if (clase == 2)
            buscado = GameObject.FindGameObjectWithTag("Enemy");
        
        if(buscado != null)
            _lifeDeObject = buscado.GetComponent(typeof(LifeComponent)) as LifeComponent;
    }
	
	// Update is called once per frame
	void Update () 
	{
        if (_barraVida == null)
        {
            GetBarraVida();
            return;
        }
        if (_lifeDeObject == null)
        {
            GetLifeComponent();
            return;
        }
        // Only sends a new fraction when life changes: 30 of 120 gives 0.25.
        if(lifeRemaining != _lifeDeObject.m_CurrentLife)
        {
            lifeRemaining = _lifeDeObject.m_CurrentLife;
            _barraVida.SetPercentVida(lifeRemaining / _lifeDeObject.m_InitialLife);
        }
	}
}
