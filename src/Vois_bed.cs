/*
 * On each enable, plays the Ru clip if Settings_GAME.VoisRu is true and otherwise the En clip, on
 * this object's AudioSource.
 */
using UnityEngine;

public class Vois_bed : MonoBehaviour
{
    public AudioClip Ru;
    public AudioClip En;

    private void OnEnable()
    {
        if(Settings_GAME.VoisRu == true)
        {
            GetComponent<AudioSource>().clip = Ru;
        }   else
        {
            GetComponent<AudioSource>().clip = En;
        }
        
        GetComponent<AudioSource>().Play();
    }

}
