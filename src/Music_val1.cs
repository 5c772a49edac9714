/*
 * Sets its AudioSource volume every frame to half of GlobalSet.Music.
 */
using UnityEngine;

public class Music_val1 : MonoBehaviour
{
    public float mus2;

    public void Update()
    {
        this.mus2 = GlobalSet.Music / 2f;
        this.GetComponent<AudioSource>().volume = mus2;
    }
}
