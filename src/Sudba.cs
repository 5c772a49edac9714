/*
 * Writes GlobalSet.FATE as a string into this object's Text every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class Sudba : MonoBehaviour
{
    private Text text;

    void Start()
    {
        text = GetComponent<Text>();
    }

    void Update()
    {
        text.text = GlobalSet.FATE.ToString();
    }
}
