/*
 * A menu entry whose label is looked up in ManagerMensajes by the _item key and set once at start.
 * Update restyles it every frame as selected, disabled (hidden) or unselected.
 */
using UnityEngine;

public class MenuHabitacionButton : MonoBehaviour {
	
	public string _item;
	public string _shownText;
	public bool _selected;
	public bool _disabled;
	
	public TextMesh _text;
	public int _textSizeSelected;
	public int _textSizeUnselected;
	public Material _colorSelected;
	public Material _colorUnselected;
	// Use this for initialization
	void Start () {
		
		// Without a TextMesh nothing is set up here.
		if (_text != null)
		{
			string text = GameManagerSingleton.Instance.GetComponent<ManagerMensajes>().GetTexto(_item);
			// An empty lookup keeps any preset _shownText, and with none the raw key is shown.
			if (text != string.Empty)
				_shownText = text;
			else
			{
				if (_shownText == string.Empty)
				_shownText = _item;
			}
			
			_text.text = _shownText;
			
			if (_selected)
				{
				
				_text.fontSize = _textSizeSelected;
				_text.renderer.material = _colorSelected;
				}
			else
			{
				_text.fontSize = _textSizeUnselected;
				_text.renderer.material = _colorUnselected;
			}
		}
	}

	// Update is called once per frame
	void Update () {
		if (_text == null)
			return;
	
		// Selected takes precedence over disabled. Once the text object is deactivated, no branch
		// here activates it again.
		if (_selected)
		{
			_text.fontSize = _textSizeSelected;
			_text.renderer.material = _colorSelected;
		}
		else if (_disabled) {
			if(_text != null){
				_text.gameObject.active=false;
			}
		}
		else 
		{
			_text.fontSize = _textSizeUnselected;
			_text.renderer.material = _colorUnselected;
		}
	}
}
