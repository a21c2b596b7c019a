/*
 * On any entry, looks up the text for _mensaje in ManagerMensajes and sends it as an information
 * message; with _oneShot set, the trigger destroys itself after firing.
 */
using UnityEngine;

public class TriggerMensaje : MonoBehaviour {

    public string _mensaje;
    public bool _oneShot;

    void OnTriggerEnter(Collider colider)
    {
        string texto = GameManagerSingleton.Instance.GetComponent<ManagerMensajes>().GetTexto(_mensaje);        
        GameManagerSingleton.MandarMensaje(texto, TIPOSMENSAJE.INFORMACION);

        if (_oneShot)
            Destroy(gameObject);
    }
}
