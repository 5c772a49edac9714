using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Types this Text's content out one character every 0.05 s each time the object is enabled; a
/// 20-character line takes about one second.
/// </summary>
public class Text_Out : MonoBehaviour
{   
    private string text;

    void Start()
    {
    }

    void OnEnable()
    {
        // The full string is captured before the text is cleared. If the object is disabled before
        // typing finishes, the full text is restored so the next enable captures it whole.
        text = GetComponent<Text>().text;  
        GetComponent<Text>().text = ""; 
        StartCoroutine(TextCoroutine());
    }

    void OnDisable()
    {
        GetComponent<Text>().text = text;
    }

    IEnumerator TextCoroutine()  
    {
        foreach (char letter in text.ToCharArray())  
        {
            GetComponent<Text>().text += letter.ToString();  
            yield return new WaitForSeconds(0.05f);
        }
    }
    
}
