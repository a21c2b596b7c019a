/*
 * On trigger entry, objects whose name contains Cucaracho are told to flee, and Pest- or
 * Enemy-tagged objects receive _DAMAGE; both messages tolerate a missing receiver.
 */
using UnityEngine;

public class EfectoInsecticida : MonoBehaviour {

    public float _DAMAGE = 1.0f;

    void OnTriggerEnter(Collider collider)
    {        
        if (collider.gameObject.name.Contains("Cucaracho"))
        {            
                collider.gameObject.SendMessage("ActiveModoHuida", SendMessageOptions.DontRequireReceiver);
        }

        if (collider.gameObject.tag == "Pest" || collider.gameObject.tag == "Enemy")
        {
            collider.gameObject.SendMessage("receiveDamage", _DAMAGE, SendMessageOptions.DontRequireReceiver);
        }
    }
}
