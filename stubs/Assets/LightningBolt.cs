// Replacement for the third-party LightningBolt asset script (not available here), written from how
// the game calls it: a bolt from its object to its target, as a line of jittering points.
using UnityEngine;

public class LightningBolt : MonoBehaviour
{
	public Transform target;
	public int zigs = 20;
	public float speed = 1f;
	public float scale = 1f;
	public Vector3[] points;

	static FractalNoise noise;

	public void Start()
	{
		points = new Vector3[zigs];
		if (noise == null)
			noise = new FractalNoise(1.27f, 2.04f, 8.36f);
	}

	// Places the bolt's points between this object and the target, the ends fixed, the middle shaken
	// by noise that moves with time.
	public void Update()
	{
		if (target == null || points == null)
			return;
		float t = Time.time * speed;
		for (int i = 0; i < points.Length; i++)
		{
			float along = (float)i / (points.Length - 1);
			Vector3 offset = new Vector3(noise.HybridMultifractal(t + along * 10f, 15.73f, 0.58f),
				noise.HybridMultifractal(t + along * 10f, 63.94f, 0.58f), noise.HybridMultifractal(t + along * 10f, 0.2f, 0.58f));
			float edge = 1f - Mathf.Abs(2f * along - 1f);
			points[i] = Vector3.Lerp(transform.position, target.position, along) + offset * scale * edge;
		}
	}
}
