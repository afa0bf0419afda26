/*
 * Adds four SineWave components, then each frame sets the intensity of waves 0 and 1 from the
 * value of waves 2 and 3, scaled by random factors that two coroutines reroll every 0.2 to 1
 * seconds.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class SineWaveManager : MonoBehaviour 
{
	public float difficulty;
	public SineWave[] waves;

	private float randOne;
	private float randTwo;

	void Start ()
	{
		for (int i = 0; i < 4; i++)
		{
			gameObject.AddComponent<SineWave>();
		}

		// Gathers every SineWave on the object, including any added before Start.
		waves = GetComponents<SineWave>();

		StartCoroutine(RandomizeOne());
		StartCoroutine(RandomizeTwo());
	}

	void Update () 
	{
		waves[0].intensity = waves[2].value * randOne;
		waves[1].intensity = waves[3].value * randTwo;
	}

	IEnumerator RandomizeOne()
	{
		randOne = Random.Range(0.1f, 2.5f);
		yield return new WaitForSeconds(Random.Range(0.2f, 1f));
		// Restarting itself after each wait keeps rerolling the factor until the object stops its
		// coroutines.
		StartCoroutine(RandomizeOne());
	}

	IEnumerator RandomizeTwo()
	{
		randTwo = Random.Range(0.1f, 2.5f);
		yield return new WaitForSeconds(Random.Range(0.2f, 1f));
		StartCoroutine(RandomizeTwo());
	}
}
