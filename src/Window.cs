/*
 * Runs a menu of buttons driven by the input axes. Start clamps the starting selection, numbers
 * each Button and fills the body and header text from ManagerMensajes. While an axis is held past
 * 0.2, Update moves the selection once per _timeButtonChange seconds, skipping disabled buttons
 * and wrapping at the ends. On Accept it broadcasts PerformAction with the selected button's item
 * from the root down. SetDisabled and SetEnabled move the selection when it sits on a disabled
 * button.
 */
using UnityEngine;

public class Window : MonoBehaviour {
	public int _selectedButton;
	public bool _freeWindow;
	public int _anchoFila;
	public GameObject[] _buttons;
	public string _text;
	public TextMesh _textArea;
	public string _item;
	public float _timeButtonChange;
	
	public TextMesh _header;
	public string _headerString;
	
	private float _timeBetweenButtonChange = 0;
	// Use this for initialization
	void Start () {
		// An out-of-range starting index falls back to the first button.
		if(_selectedButton<0 || _selectedButton >= _buttons.Length)
			_selectedButton = 0;
		
		if(_buttons.Length > 0)
			_buttons[_selectedButton].GetComponent<Button>()._selected = true;
		_timeBetweenButtonChange = 0;
		
		if(_item != string.Empty && _textArea != null){
			_text = GameManagerSingleton.Instance.gameObject.GetComponent<ManagerMensajes>().GetTexto(_item);
			_textArea.text = _text;
		}
		for(int i=0; i<_buttons.Length; i++){
			_buttons[i].GetComponent<Button>()._ordinal = i;
		}
		
		if(_header != null && _headerString != string.Empty){
			_header.text = GameManagerSingleton.Instance.gameObject.GetComponent<ManagerMensajes>().GetTexto(_headerString);
		}
	}
	
	// Update is called once per frame
	void Update () {
		var useVertical = true;
		var axisX = GameManagerSingleton.Instance.gameObject.GetComponent<GestorInputs>().GetAxis("Vertical");
		// Vertical input wins; horizontal is read only when vertical is inside the 0.2 dead zone.
		if(Mathf.Abs(axisX) <= 0.2f){
			axisX = GameManagerSingleton.Instance.gameObject.GetComponent<GestorInputs>().GetAxis("Horizontal");
			useVertical = false;
		}
		if(Mathf.Abs(axisX) > 0.2f){
			// A move happens only after the accumulated time reaches _timeButtonChange, and the
			// timer resets after each move, so holding the stick repeats at that rate.
			if(_timeBetweenButtonChange < _timeButtonChange){
				_timeBetweenButtonChange += Time.deltaTime;
			}else{
				_timeBetweenButtonChange = 0;
				// Both axes step one button, except vertical in a free window, which steps a whole
				// row of _anchoFila. Vertical input is negated so that up lowers the index, and
				// horizontal input is negated in a non-free window as well.
				if(!useVertical || (useVertical && !_freeWindow)){
					if(!useVertical && _freeWindow){
						axisX = Mathf.Sign(axisX);
					}else{
						axisX = -1f*Mathf.Sign(axisX);
					}
					_buttons[_selectedButton].GetComponent<Button>()._selected = false;
					// Keeps stepping until it reaches a button that is not disabled, wrapping from
					// the first button to the last and back.
					do{
						_selectedButton += (int)axisX;
						if(_selectedButton < 0){
							_selectedButton = _buttons.Length-1;
						}else if(_selectedButton > _buttons.Length-1){
							_selectedButton = 0;
						}
					}while(_buttons[_selectedButton].GetComponent<Button>()._disabled);
					_buttons[_selectedButton].GetComponent<Button>()._selected = true;
				}else{
					axisX = -1f*Mathf.Sign(axisX);
					_buttons[_selectedButton].GetComponent<Button>()._selected = false;
					do{
						_selectedButton += (int)axisX*_anchoFila;
						if(_selectedButton < 0){
							// Going up past the top wraps from the end and keeps the column: with
							// 6 buttons, width 3, index 1-3=-2 becomes 6-2=4.
							_selectedButton = _buttons.Length + _selectedButton;
						}else if(_selectedButton > _buttons.Length-1){
							// Going down past the end returns to the same column in the top row:
							// with width 3, index 7 becomes 7 % 3 = 1.
							_selectedButton = _selectedButton % _anchoFila;
						}
					}while(_buttons[_selectedButton].GetComponent<Button>()._disabled);
					_buttons[_selectedButton].GetComponent<Button>()._selected = true;
				}
			}
		}
		
		// Accept is ignored while the selected button is disabled.
		if(GameManagerSingleton.Instance.gameObject.GetComponent<GestorInputs>().GetButtonDown("Accept") && !_buttons[_selectedButton].GetComponent<Button>()._disabled){
			transform.root.BroadcastMessage("PerformAction",_buttons[_selectedButton].GetComponent<Button>()._item);
		}
	}
	
	/// <summary>
	/// There is no bounds check, so selected must be a valid index into _buttons.
	/// </summary>
	public void SetSelected(int selected){
		_buttons[_selectedButton].GetComponent<Button>()._selected = false;
		_selectedButton = selected;
		_buttons[_selectedButton].GetComponent<Button>()._selected = true;
	}
	
	public void SetDisabled(int ordinal){
		_buttons[ordinal].GetComponent<Button>()._disabled = true;
		_buttons[ordinal].GetComponent<Button>()._selected = false;
		// The walk runs only when the current selection is a different button that is already
		// disabled. It advances with wrapping until it reaches an enabled button or ordinal. If it
		// ends on ordinal, no button is highlighted.
		while(_selectedButton != ordinal && _buttons[_selectedButton].GetComponent<Button>()._disabled){
			_selectedButton++;
			if(_selectedButton > _buttons.Length-1)
				_selectedButton = 0;
		}
		if(_selectedButton != ordinal)
			_buttons[_selectedButton].GetComponent<Button>()._selected = true;
	}
	
	public void SetEnabled(int ordinal){
		_buttons[ordinal].GetComponent<Button>()._disabled = false;
		// Enabling a button moves the selection to it only when the current selection is disabled.
		if(_buttons[_selectedButton].GetComponent<Button>()._disabled){
			_buttons[ordinal].GetComponent<Button>()._selected = true;
			_selectedButton = ordinal;
		}
	}
}
