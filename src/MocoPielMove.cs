/*
 * Animates a skin surface, scrolling both the main and bump texture offsets diagonally at vel per
 * second, wrapping past 1, and pulsing the scale around the original.
 */
using UnityEngine;

public class MocoPielMove : MonoBehaviour {

	// Use this for initialization
	
	public float vel = 0.05f;
	private float curOffset;
	public float maxTam = 1.5f; 
	private float curTam = 1f;
	public float velTam = 0.5f;
	private Vector3 scaleOgitinal;
	void Start () {
		scaleOgitinal = transform.localScale;
	}
	
	// Update is called once per frame
	void Update () {
		curOffset += vel * Time.deltaTime;

		if (curOffset > 1)
			curOffset = 0; 
	
		renderer.material.mainTextureOffset = new Vector2(curOffset, curOffset);
		renderer.material.SetTextureOffset("_BumpMap", new Vector2(curOffset, curOffset));
		
		// The step is per frame, not per second, and the sign flips only after the limit is
		// passed. With defaults the scale runs 1.5, 2.0, 1.5, 1.0, 0.5, 1.0, so it swings from 0.5
		// to 2 times the original.
		curTam += velTam;
		if (curTam > maxTam || curTam < 1)
		{
			velTam = -velTam;
		}
		
		transform.localScale = scaleOgitinal * curTam;
	}
}
