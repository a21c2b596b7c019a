// Replacement for the third-party FractalNoise asset script (not available here): hybrid multifractal
// noise over gradient noise, from its three parameters (H, lacunarity, octaves).
using System;

public class FractalNoise
{
	readonly float lacunarity;
	readonly float octaves;
	readonly float[] exponents;
	readonly int[] perm = new int[512];

	public FractalNoise(float inH, float inLacunarity, float inOctaves)
	{
		lacunarity = inLacunarity;
		octaves = inOctaves;
		exponents = new float[(int)octaves + 1];
		for (int i = 0; i < exponents.Length; i++)
			exponents[i] = (float)Math.Pow(lacunarity, -i * inH);
		int[] p = new int[256];
		for (int i = 0; i < 256; i++) p[i] = i;
		Random rng = new Random(0);
		for (int i = 255; i > 0; i--) { int j = rng.Next(i + 1); int tmp = p[i]; p[i] = p[j]; p[j] = tmp; }
		for (int i = 0; i < 512; i++) perm[i] = p[i & 255];
	}

	// Gradient noise in two dimensions, between -1 and 1.
	float Noise(float x, float y)
	{
		int xi = (int)Math.Floor(x), yi = (int)Math.Floor(y);
		float xf = x - xi, yf = y - yi;
		xi &= 255; yi &= 255;
		float u = Fade(xf), v = Fade(yf);
		float a = Lerp(u, Grad(perm[perm[xi] + yi], xf, yf), Grad(perm[perm[xi + 1] + yi], xf - 1, yf));
		float b = Lerp(u, Grad(perm[perm[xi] + yi + 1], xf, yf - 1), Grad(perm[perm[xi + 1] + yi + 1], xf - 1, yf - 1));
		return Lerp(v, a, b);
	}

	static float Fade(float t) { return t * t * t * (t * (t * 6 - 15) + 10); }
	static float Lerp(float t, float a, float b) { return a + t * (b - a); }
	static float Grad(int hash, float x, float y)
	{
		switch (hash & 3)
		{
			case 0: return x + y;
			case 1: return -x + y;
			case 2: return x - y;
			default: return -x - y;
		}
	}

	// Each octave's weight is the running result, so rough areas get rougher and smooth ones stay smooth.
	public float HybridMultifractal(float x, float y, float offset)
	{
		float result = (Noise(x, y) + offset) * exponents[0];
		float weight = result;
		x *= lacunarity; y *= lacunarity;
		int i;
		for (i = 1; weight > 0.001f && i < (int)octaves; i++)
		{
			if (weight > 1f) weight = 1f;
			float signal = (Noise(x, y) + offset) * exponents[i];
			result += weight * signal;
			weight *= signal;
			x *= lacunarity; y *= lacunarity;
		}
		float remainder = octaves - (int)octaves;
		if (remainder > 0f)
			result += remainder * Noise(x, y) * exponents[i];
		return result;
	}
}
