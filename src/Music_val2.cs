/*
 * Copies GlobalSet.Music into the attached AudioSource volume every frame.
 */
using UnityEngine;
public class Music_val2 : MonoBehaviour
{
    public void Update()
    {
        this.GetComponent<AudioSource>().volume = GlobalSet.Music;
    }
}
