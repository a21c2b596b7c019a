/*
 * Builds a profile name from on-screen key actions and hands it to ProfileManager. Escape or "end"
 * closes the keyboard and reactivates the manager's root.
 */
using UnityEngine;

public class Teclado : MonoBehaviour {
	public TextMesh _texto;
	public string _mensaje;

	
	public ProfileManager _manager;
	public int _maxLength;

	// Use this for initialization
	void Start () {
		_mensaje=string.Empty;
		_texto.text=_mensaje;
	}
	
	void PerformAction(string action) {
		if(action == "end"){
			_manager.NewProfile(_mensaje);
			Destroy(transform.root.gameObject);
			_manager.transform.root.gameObject.SetActiveRecursively(true);

		}else if(action == "del"){
			if(_mensaje.Length>0){
				_mensaje=_mensaje.Remove(_mensaje.Length-1);
				_texto.text=_mensaje;
			}
		}else if(_mensaje.Length<_maxLength){
			_mensaje+=action;
			_texto.text=_mensaje;
		}
	}
	void Update(){
		if(GameManagerSingleton.Instance.gameObject.GetComponent<GestorInputs>().GetButtonDown("Escape")) {
			Destroy(transform.root.gameObject);
			_manager.transform.root.gameObject.SetActiveRecursively(true);
		}

	}
}
