using UnityEngine;

/// <summary>
/// Each pass swaps the element at i with a randomly picked one at or before i, shuffling in place.
/// </summary>
public class HSArray : MonoBehaviour
{
	void Start()
	{
	}

	//========================================
	public static void shuffle<T>(T[] array)
	{
		for( int i = array.Length - 1; i > 0; i-- ) {
			int j = Random.Range(0, i + 1);

			T temp = array[i];
			array[i] = array[j];
			array[j] = temp;
		}
	}

	public static void show<T>(T[] array)
	{
		string names = string.Empty;

		for( int i = 0; i < array.Length; i++ ) {
			names += array[i] + "_";
		}
		
		Debug.Log("HSArray>show>" + names);
	}
}
