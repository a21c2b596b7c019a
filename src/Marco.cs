/*
 * Fills a frame with an encyclopedia item's name and description, and with the texture loaded from
 * Resources at the item's foto path.
 */
using UnityEngine;

public class Marco : MonoBehaviour {

	public TextMesh _nombre;
	public TextMesh _descripcion;
	public GameObject _image;

	public void SetInformacion(ItemEnciclopedia item)
	{
		_nombre.text = item.nombre;
		_descripcion.text = item.descripcion;
		Texture2D _tex = (Texture2D)Resources.Load(item.foto);
		_image.renderer.material.SetTexture("_MainTex", _tex);
	}
}
