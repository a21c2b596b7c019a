/*
 * Shows the ls_message text from ManagerMensajes on this object's TextMesh.
 */
using UnityEngine;

public class MessageLS : MonoBehaviour {

	// Use this for initialization
	void Start () {
		string name = GameManagerSingleton.Instance.GetComponent<ManagerMensajes>().GetTexto("ls_message");
		
		gameObject.GetComponent<TextMesh>().text = name;
	}
}
