/*
 * On each enable, picks one of three clips at random with equal odds and plays it on this object's
 * AudioSource.
 */
using UnityEngine;

public class Vois_char : MonoBehaviour
{
    public AudioClip Vois1;
    public AudioClip Vois2;
    public AudioClip Vois3;

    public void OnEnable()
    {
        // The integer overload of Random.Range excludes its maximum, so this gives 1, 2 or 3.
        // Stored as a float, those values still match the comparisons below exactly.
        float clipIndex = UnityEngine.Random.Range(1,4);

        if(clipIndex == 1)
        {
            GetComponent<AudioSource>().clip = Vois1;
        }   else
        if(clipIndex == 2)
        {
            GetComponent<AudioSource>().clip = Vois2;
        }   else
        if(clipIndex == 3)
        {
            GetComponent<AudioSource>().clip = Vois3;
        }

        GetComponent<AudioSource>().Play();
    }
}
