/*
 * Each frame, writes GlobalSet.PROCHNOST followed by "%" into this object's Text.
 */
using UnityEngine;
using UnityEngine.UI;

public class DAM_info : MonoBehaviour
{
    Text text;

    void Start()
    {
        text = GetComponent<Text>();
    }

    void Update()
    {
        text.text = GlobalSet.PROCHNOST.ToString() + "%";
    }
}
