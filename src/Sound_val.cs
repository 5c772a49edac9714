/*
 * Each time the object is enabled, its AudioSource volume is set to GlobalSet.Sound.
 */
using UnityEngine;
using UnityEngine.UI;

public class Sound_val : MonoBehaviour
{
	public void OnEnable()
	{
		base.GetComponent<AudioSource>().volume = GlobalSet.Sound;
	}
}
