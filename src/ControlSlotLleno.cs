/*
 * Maps each of the player's three equipment slots to an image index and passes it to the SlotLleno
 * on the HudManager object. Revisar first makes sure both references exist; a call that has to
 * look one up does only the lookup and returns, so the slots are refreshed on a later call.
 */
using UnityEngine;

public class ControlSlotLleno : MonoBehaviour {

    private SlotLleno _slot;
    private WeaponManager _weapon;
    
	// Use this for initialization
	void Start () 
	{
        GetSlot();
        GetWeapon();

        //primera actualizaci?n
        Revisar();
	}

    void GetSlot()
    {
        _slot = GameObject.FindGameObjectWithTag("HudManager").GetComponent<SlotLleno>();
    }

    void GetWeapon()
    {
        GameObject goJugador = GameObject.FindGameObjectWithTag("Player");
        if (goJugador != null)
            _weapon = goJugador.GetComponent(typeof(WeaponManager)) as WeaponManager;
    }

    public void Revisar()
    {
        if (_slot == null)
        {
            GetSlot();
            return;
        }
        if (_weapon == null)
        {
            GetWeapon();
            return;
        }

        //n?mero de slots de equipment
        RevisarSlot(1);
        RevisarSlot(2);
        RevisarSlot(3);
    }

    private void RevisarSlot(int numero)
    {
        Weapon arma = _weapon.GetSlot(numero);
        int imagen = 0;
        // 0 = Mina;
        // 1 = Chispa
        // 2 = Detonador
        // 3 = Detonador2
        // 4 = Insecticida
        // 5 = Adrenalina
        // 6 = Bocina
        // 7 = Cebo 3 
        // 8 = Cebo 2
        // 9 = Cebo 1
        
        // Revisamos es de tipo
        if (arma == null)
        {
            // An empty slot is sent as -1.
            imagen = -1;
        }
        else if (arma.ToString().Contains("ScriptMina"))
        {
            imagen = 0;
        }
        else if (arma.ToString().Contains("ScriptChispa")) 
        {
            imagen = 1;
        }
        else if (arma.ToString().Contains("ScriptDetonador2"))
        {
            imagen = 3;
        }
        else if (arma.ToString().Contains("ScriptDetonador"))
        {
            imagen = 2;
        }
        else if (arma.ToString().Contains("ScriptInsecticida")) 
        {
            imagen = 4;
        }
        else if (arma.ToString().Contains("ScriptAdrenali")) 
        {
            imagen = 5;
        }
        else if (arma.ToString().Contains("ScriptBocina"))
        {
            imagen = 6;
        }
        else if (arma.ToString().Contains("ScriptCebo"))
        {
            // A Cebo picks its image from the bait count left in this slot: 3, 2 and 1 give 7, 8
            // and 9, and any other count leaves imagen at 0.
            int c = _weapon.GetCeboRestante(numero);
            switch (c)
            {
                case 3:
                    imagen = 7; break;
                case 2:
                    imagen = 8; break;
                case 1:
                    imagen = 9; break;
            }
        }

        _slot.Actualizar(numero, imagen);
    }
}
