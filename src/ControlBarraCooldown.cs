/*
 * Feeds a cooldown bar on the same object from one of the player's weapon components, chosen by
 * slot, and retries the player lookup every frame until a weapon is found.
 */
using UnityEngine;

public class ControlBarraCooldown : MonoBehaviour
{
    public BarraCooldown _barraCooldown;
    public int slot;

    private Weapon _arma;

    // Use this for initialization
    void Start()
    {
        GetWeapon();
        _barraCooldown = gameObject.GetComponent<BarraCooldown>() as BarraCooldown;
    }

    void GetWeapon()
    {
        GameObject gameObjectPlayer = GameObject.FindGameObjectWithTag("Player");
        if (gameObjectPlayer == null)
            return;
        // Slot 1, 2 and 3 read ScriptBengala, ScriptCebo and ScriptBocina on the player; any other
        // slot finds nothing.
        if (slot == 1)
        {
            _arma = gameObjectPlayer.GetComponent<ScriptBengala>();
        }
        if (slot == 2)
        {
            _arma = gameObjectPlayer.GetComponent<ScriptCebo>();
        }
        if (slot == 3)
        {
            _arma = gameObjectPlayer.GetComponent<ScriptBocina>();
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (_arma == null)
        {
            GetWeapon();
            return;
        }
        if (_arma.cooldown <= 0)
        {
            return;
        }
        // Remaining cooldown over the full wait: 1.5 over 3 gives 0.5. Once cooldown reaches zero
        // the early return leaves the bar at its last value.
        _barraCooldown.SetPercentVida(_arma.cooldown / _arma.tiempoEspera);

    }
}
