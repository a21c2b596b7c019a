/*
 * Shows a menu button whose disabled plane, hover plane and label follow the _disabled and
 * _selected flags each frame. Start picks the label text once, and SetItem replaces it later.
 */
using UnityEngine;

public class Button : MonoBehaviour {
	
	public GameObject _hoverPlane;
	public GameObject _disabledPlane;
	public string _item;
	public string _display;
	public bool _selected;
	public bool _disabled;
	
	public TextMesh _text;
	public Window _ventana;
	public int _ordinal;
	
	// Use this for initialization
	void Start () {
		
		if (_disabled) {
			_disabledPlane.active = true;
		} else {
			_disabledPlane.active = false;
		}
		
		if (_selected) {
			_hoverPlane.active = true;
		}else {
			_hoverPlane.active = false;
		}
		
		if (_text != null) {
			string totext = string.Empty;
			// Text from ManagerMensajes wins when _item has more than one character; otherwise
			// _display is used, and if that is empty, _item itself.
			if (_item.Length > 1) {
				totext = GameManagerSingleton.Instance.GetComponent<ManagerMensajes>().GetTexto(_item);
			}
			if ( totext != string.Empty) {
				_text.text = totext;
			} else if (_display != string.Empty) {
				_text.text = _display;
			} else {
				_text.text = _item;
			}
			// At start the label shows only when selected, but Update shows it for every enabled
			// button.
			if (_selected) {
				_text.gameObject.active = true;
			} else {
				_text.gameObject.active = false;
			}
		}
	}
	
	// Update is called once per frame
	void Update () {
		
		if (_disabled) {
			_disabledPlane.active = true;
			
			_hoverPlane.active = false;
			if ( _text != null ){
				_text.gameObject.active = false;
			}
		} else {
			_disabledPlane.active = false;
			
			if (_text != null) _text.gameObject.active = true;
		}
		
		if (_selected && !_hoverPlane.active) {
			_hoverPlane.active = true;
		} else if (!_selected && _hoverPlane.active) {
			_hoverPlane.active = false;
		}
	}
	
	/// <summary>
	/// Sets the label straight to newDisplay without the lookup that Start uses; _text must be
	/// assigned.
	/// </summary>
	public void SetItem(string newItem, string newDisplay){
		_display = newDisplay;
		_item = newItem;
		_text.text = newDisplay;
	}
}
