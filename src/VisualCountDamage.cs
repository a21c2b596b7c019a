/*
 * A floating damage number. ShowDamage sets the text, places it, restores full alpha and schedules
 * HideDamage after duracion seconds. Meanwhile Update pins the text at posDamage, facing down on
 * x, and fades it out.
 */
using UnityEngine;

public class VisualCountDamage : MonoBehaviour {
    public GameObject _texto;
    public GameObject _posReference;
    public GameObject _posDefinitivo;
    public float duracion = 2.2f;
    private float contDuracion;
    private Color originalColour;

    public string signo = "- ";

    private Vector3 posDamage;

	// Use this for initialization
	void Start () 
    {
        _texto.renderer.enabled = false;
	}
	
	// Update is called once per frame
    void Update()
    {
        if (contDuracion > 0)
        {
            _texto.transform.rotation = Quaternion.Euler(90, 0, 0);
            _texto.transform.position = posDamage;

            contDuracion -= Time.deltaTime;

            // Alpha is 1 - (duracion - contDuracion) / duracion, which equals contDuracion /
            // duracion. With 2.2 and 1.1 left, that gives 0.5.
            _texto.renderer.material.color = new Color(originalColour.r, originalColour.g, originalColour.b,1 - (duracion - contDuracion) / duracion);
        }
    }
	
	
    public void ShowDamage(float d)
    {        
        _texto.renderer.enabled = true;
        // With the default signo the text reads "-  " followed by the value, with two spaces.
        _texto.GetComponent<TextMesh>().text = signo + " " + d.ToString();

        if (_posReference == null)
            posDamage = transform.position + new Vector3(-2.0f, 0, 2.0f);
        else
            posDamage = _posReference.transform.position + new Vector3(-2.0f, 0, 2.0f);

        // _posDefinitivo, when set, replaces the offset position.
        if(_posDefinitivo != null)
            posDamage = _posDefinitivo.transform.position;

        _texto.transform.position = posDamage;

        originalColour = _texto.renderer.material.color;
        _texto.renderer.material.color = new Color(originalColour.r, originalColour.g, originalColour.b, 1);

        // Cancelling first makes a new hit restart the hide timer instead of being hidden by an
        // older call.
        CancelInvoke("HideDamage");
        Invoke("HideDamage", duracion);
        contDuracion = duracion;
    }

    void HideDamage()
    {
        _texto.renderer.enabled = false;
    }

}
