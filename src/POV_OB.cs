/*
 * Every frame shows GlobalSet.Povresjdenie_OB in this Text with a percent sign, e.g. "40%".
 */
using UnityEngine;
using UnityEngine.UI;

public class POV_OB : MonoBehaviour
{
    private Text text;

    void Start()
    {
        text = GetComponent<Text>();    
    }

    void Update()
    {
        text.text = GlobalSet.Povresjdenie_OB.ToString() + "%";
    }
}
