/// <summary>
/// Parameters of a sound icon, handed to VisualSoundManager.ShowVisualSound.
/// </summary>
public class ParamSManager {

	public string clave;
	public float posx;
	public float posy;
	public float posz;
	public float duracion;
	public bool controlVis;
	/// <summary>
	/// escala defaults to 1, so the five-argument constructor leaves icons at their unscaled size;
	/// controlVis and reducirEnDistancia stay false unless set.
	/// </summary>
	public float escala = 1.0f;
	public bool reducirEnDistancia;

	public ParamSManager(string clave, float posx, float posy, float posz, float duracion)
	{
		this.clave = clave;
		this.posx = posx;
		this.posy = posy;
		this.posz = posz;
		this.duracion = duracion;
	}

	/// <summary>
	/// Chains to the five-argument constructor, then sets visibility control and scale; neither
	/// constructor sets reducirEnDistancia.
	/// </summary>
	public ParamSManager(string clave, float posx, float posy, float posz, float duracion, bool controlVis, float escala)
		: this(clave, posx, posy, posz, duracion)
	{
		this.controlVis = controlVis;
		this.escala = escala;
	}
}
