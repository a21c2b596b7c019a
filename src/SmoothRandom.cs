/*
 * Samples one shared FractalNoise, created on first use, at a time-based offset, giving values
 * that change smoothly over time. GetVector3 uses a different second argument for each axis.
 */
using UnityEngine;

public class SmoothRandom
{
    private static FractalNoise	s_Noise;

    public static Vector3 GetVector3 (float speed)
    {
       	//Now we sample from it with different seeds
		var timeOffset = Time.time * 0.01f * speed;
        return new Vector3(Get().HybridMultifractal(timeOffset, 15.73f, 0.58f), Get().HybridMultifractal(timeOffset, 63.94f, 0.58f), Get().HybridMultifractal(timeOffset, 0.2f, 0.58f));
    }

    public static float Get(float speed)
    {
		var timeOffset = Time.time * 0.01f * speed;
		// The extra 0.01 makes this value change 100 times slower than a GetVector3 axis at the
		// same speed.
		return Get().HybridMultifractal(timeOffset * 0.01f, 15.7f, 0.65f);	
    }

    private static FractalNoise Get ()
    {
		if (s_Noise == null)
		{
			s_Noise = new FractalNoise(1.27f, 2.04f, 8.36f);
		}
		
		return s_Noise;
    }


}
