/*
 * Shows a HUD message with an icon, keeps it fully opaque for _timeShown seconds, then fades the
 * icon, backing and text together over _tiempoFade seconds and deactivates the whole object.
 * MostrarMensaje resets the timer and restores full alpha, so calling it again restarts the
 * display from the opaque phase.
 */
using UnityEngine;

public class HUDMessageManager : MonoBehaviour {

	public GameObject _icon;
	public GameObject _back;
	public TextMesh _message;
	public float _timeShown;
	public float _tiempoFade;
	float tiempoPasado;

	void Update()
	{
		tiempoPasado += Time.deltaTime;
		if (tiempoPasado > _timeShown)
		{
			// Alpha falls linearly from 1; for example, _timeShown 2 and _tiempoFade 1 give 1 -
			// 0.5 / 1 = 0.5 at 2.5 seconds.
			float alpha = 1.0f - (tiempoPasado - _timeShown) / _tiempoFade;
			Color color = new Color(_icon.renderer.material.color.r, _icon.renderer.material.color.g, _icon.renderer.material.color.b, alpha);
			_icon.renderer.material.color = color;
			color = _back.renderer.material.color;
			color.a = alpha;
			_back.renderer.material.color = color;
			color = _message.renderer.material.color;
			color.a = alpha;
			_message.renderer.material.color = color;
			// Deactivation happens at 0.1 rather than 0, so the object switches off before alpha
			// reaches zero.
			if (alpha <= 0.1f)
			{
				gameObject.SetActiveRecursively(false);
			}
		}
	}

	public void MostrarMensaje(string mensaje, TIPOSMENSAJE tipoMensaje)
	{
		tiempoPasado = 0.0f;
		Color color = _icon.renderer.material.color;
		color.a = 1.0f;
		_icon.renderer.material.color = color;
		color = _back.renderer.material.color;
		color.a = 1.0f;
		_back.renderer.material.color = color;
		color = _message.renderer.material.color;
		color.a = 1.0f;
		_message.renderer.material.color = color;
		_message.text = mensaje;
		CambioIcono(tipoMensaje);
	}

	void CambioIcono(TIPOSMENSAJE tipo)
	{
		string icono = string.Empty;
		switch (tipo)
		{
		case TIPOSMENSAJE.CAJAS:
			icono = "caja";
			break;
		case TIPOSMENSAJE.INFORMACION:
			icono = "info";
			break;
		}
		// Only CAJAS and INFORMACION map to an icon name; any other type builds the path from no
		// name.
		_icon.renderer.material.mainTexture = Resources.Load("Icons/" + icono) as Texture2D;
	}
}
