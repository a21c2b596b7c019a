/*
 * Wraps Unity input so callers use one set of axis and button names for keyboard and mouse or for
 * a gamepad. With _usaMando set, names get the _joy suffix, the mouse is ignored, and the game
 * freezes behind a warning window while no gamepad is connected.
 */
using UnityEngine;

public class GestorInputs : MonoBehaviour
{
    public bool _usaMando;
    private float _triggerPressed;
    public GameObject _ventanaMandoDesconectado;

    private static string FIN_CADENA = "_joy";
    
    public float GetAxis(string axis)
    {
        string axisToSend = axis;
        if(_usaMando)
        {
            axisToSend += FIN_CADENA;
        }
        return Input.GetAxis(axisToSend); 
    }

    public bool GetButtonDown(string button)
    {
        string buttonToSend = button;
        if (_usaMando)
        {            
            buttonToSend += FIN_CADENA;
            if(button != "WNext" && button != "WPrev")
            {
                return Input.GetButtonDown(buttonToSend);
            }
            else
            {
                // With a pad, WNext and WPrev come from the negative and positive sides of the
                // Triggers axis, and they fire only when last frame's value, stored in LateUpdate,
                // was near zero or of the other sign. For example, last 0.0 and now -0.5 fires
                // WNext once; holding at -0.5 returns false on the next frame.
                float currentTriggerPressed = Input.GetAxis("Triggers");
                if ((Mathf.Sign(currentTriggerPressed) != Mathf.Sign(_triggerPressed)) || Mathf.Abs(_triggerPressed) < 0.2f)
                {
                    if (button == "WNext")
                    {
                        return (currentTriggerPressed < -0.2f);
                    }
                    else
                    {
                        return (currentTriggerPressed > 0.2f);
                    }
                }
                else return false;
            }
        }
        else
        {
            return Input.GetButtonDown(button);
        }
        
        
    }

    public bool GetMouseButtonDown(int boton)
    {
        if (_usaMando)
        {
            return false;
        }
        else
        {
            return Input.GetMouseButtonDown(boton);
        }
    }

    void LateUpdate()
    {
        _triggerPressed = Input.GetAxis("Triggers");
    }

    public Vector3 GetMousePosition()
    {        
        if(!this._usaMando)
            return Input.mousePosition;
        // Pad mode reports the mouse at the origin.
        return Vector3.zero;
    }

    public void SetMando(bool mando)
    {
        _usaMando = mando;
    }

    public bool GetMando()
    {
        return _usaMando;
    }

    void Update()
    {
        if(_usaMando)
        {
            int numberOfPads = Input.GetJoystickNames().Length;
            // Setting timeScale to 0 stops time-scaled updates until a pad is detected again.
            if(numberOfPads > 0 && _ventanaMandoDesconectado.active)
            {
                _ventanaMandoDesconectado.SetActiveRecursively(false);
                Time.timeScale = 1.0f;
            }
            else if (numberOfPads == 0 && !_ventanaMandoDesconectado.active)
            {
                _ventanaMandoDesconectado.SetActiveRecursively(true);
                Time.timeScale = 0.0f;
            }
        }
    }
}
