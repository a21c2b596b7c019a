/*
 * Drives a room menu in which horizontal input moves a selection across _buttons, skipping
 * disabled ones, while the camera turns smoothly toward the selected button; Accept runs the
 * action named by that button's _item. Start disables the hab_new button when LevelManager has no
 * player, then picks the first enabled button from the start index. Each MenuHabitacionButton's
 * _selected flag is cleared on the old button and set on the new one as the selection moves.
 */
using UnityEngine;

public class HabitacionWindow : MonoBehaviour {

	public int _selectedButton;

	public GameObject[] _buttons;
	public string _text;
	public float _timeButtonChange;
	public GameObject _camara;
	public float _rotationSpeed;
	public TravellingCamara _managerTravelling;
	float _timeBetweenButtonChange;


	// Use this for initialization
	void Start () {
		_timeBetweenButtonChange = 0.0f;
		if (GameManagerSingleton.Instance.gameObject.GetComponent<LevelManager>()._player == null)
		{
			foreach (GameObject ob in _buttons)
			{
				if (ob.GetComponent<MenuHabitacionButton>()._item == "hab_new")
				{
					ob.GetComponent<MenuHabitacionButton>()._disabled = true;
				}
			}
			_selectedButton = 0;
		}
		// At least one enabled button must lie at or after the start index, or the walk runs past
		// the end of the array.
		while(_buttons[_selectedButton].GetComponent<MenuHabitacionButton>()._disabled)
		{
			_selectedButton++;
		}
		_camara.transform.LookAt(_buttons[_selectedButton].transform.position);
		_buttons[_selectedButton].GetComponent<MenuHabitacionButton>()._selected = true;
	}

	void Update()
	{
		float mov = GameManagerSingleton.Instance.gameObject.GetComponent<GestorInputs>().GetAxis("Horizontal");
		if (Mathf.Abs(mov) > 0.2f)
		{	
			// Holding the axis past 0.2 steps the selection once every _timeButtonChange seconds;
			// the first step comes only after that delay has built up.
			if (_timeBetweenButtonChange < _timeButtonChange)
			{
				_timeBetweenButtonChange += Time.deltaTime;
			}
			else
			{
				_timeBetweenButtonChange = 0.0f;
				// Reduces the axis to +1 or -1 so each step moves one slot.
				mov = (1 * Mathf.Sign(mov));
				do{
					_buttons[_selectedButton].GetComponent<MenuHabitacionButton>()._selected = false;
					_selectedButton += (int)mov;
					// Wraps at both ends, e.g. moving left from 0 lands on the last index; the
					// surrounding loop keeps stepping until it reaches an enabled button, so it
					// needs at least one.
					if (_selectedButton < 0)
					{
						_selectedButton = _buttons.Length - 1;
					}
					else if (_selectedButton > _buttons.Length - 1)
					{
						_selectedButton = 0;
					}
					_buttons[_selectedButton].GetComponent<MenuHabitacionButton>()._selected = true;
				}while(_buttons[_selectedButton].GetComponent<MenuHabitacionButton>()._disabled);
			}
		}
		if (GameManagerSingleton.Instance.gameObject.GetComponent<GestorInputs>().GetButtonDown("Accept"))
		{
			PerformAction(_buttons[_selectedButton].GetComponent<MenuHabitacionButton>()._item);
		}

		// Eases the camera toward the selected button each frame; a higher _rotationSpeed turns
		// faster.
		_camara.transform.rotation = Quaternion.Slerp(_camara.transform.rotation, Quaternion.LookRotation (_buttons[_selectedButton].transform.position - _camara.transform.position, Vector3.up), Time.deltaTime * _rotationSpeed);
	}

	void PerformAction(string mensaje)
	{
		// Items with no case here do nothing when accepted.
		switch(mensaje)
		{
		case "hab_new":
			_managerTravelling.CambiarModo();
			break;
		case "hab_load":
			Application.LoadLevel("SeleccionPerfil");
			break;
		case "hab_encic":
			_managerTravelling.CambioEnc();
			break;
		case "hab_creditos":
			Application.LoadLevel("EscenaCreditos");
			break;
		case "mc_exit":
			Application.Quit();
			break;
		}
	}

	void Mirar()
	{
		Vector3 target = _buttons[_selectedButton].transform.position - transform.position;
		float maxDiff = 0.4f * Time.deltaTime;
		Vector3 newDir = Vector3.RotateTowards(transform.forward, target, maxDiff, 0.0f);
		_camara.transform.rotation = Quaternion.LookRotation(newDir);
	}
}
