/*
 * While the game clock is at or below _tiempoParpadeo, the color blends back and forth between the
 * original material color and _colorLetra, each sweep taking about _duracionTick seconds.
 */
using UnityEngine;

public class CambioColorLetra : MonoBehaviour {
	public Color _colorLetra;
	private Color _oldColor;
	public float _tiempoParpadeo;
	public float _duracionTick;
	private float tiempo;
	
	private Color previousColor, nextColor;
	
	// Use this for initialization
	void Start () {
		_oldColor = this.renderer.material.color;
		previousColor = _oldColor;
		nextColor = _colorLetra;
		tiempo = 0;
	}
	
	// Update is called once per frame
	void Update () {
		
		float time = GameManagerSingleton.GetTime();
		if ( time <= _tiempoParpadeo ) {
			// On the frame a step would reach 1, no color is set; tiempo resets and the two ends
			// swap, so the next sweep runs backwards.
			if ( tiempo + Time.deltaTime/_duracionTick < 1.0f ) {
				this.renderer.material.color = Color.Lerp(previousColor,nextColor,tiempo);
				tiempo += Time.deltaTime/_duracionTick;
			}
			else {
				tiempo = 0;
				Color tmp = nextColor;
				nextColor = previousColor;
				previousColor = tmp;
			}
		}
	}
}
