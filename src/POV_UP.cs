/*
 * Every frame shows GlobalSet.Povresjdenie_UP in the attached Text with a percent sign, e.g.
 * "40%".
 */
using UnityEngine;

public class POV_UP : MonoBehaviour
{
    private UnityEngine.UI.Text text;

    void Start()
    {
        
        text = GetComponent<UnityEngine.UI.Text>();
    }

    void Update()
    {
        text.text = GlobalSet.Povresjdenie_UP.ToString() + "%";
    }
}
