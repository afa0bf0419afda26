/*
 * Each frame sets value to the sine of elapsed time, scaled by intensity.
 */
using UnityEngine;

public class SineWave : MonoBehaviour
{
	public float intensity = 1;
	public float value;

	void Update ()
	{
		value = (float)System.Math.Sin(Time.time) * intensity;
	}
}
