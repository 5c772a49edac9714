/*
 * Shows a percentage on this object's Text that climbs from 0 to 100 each time the object is
 * enabled. It rises one step every 0.02 seconds and pauses for one second at 30. At 100 it sets
 * the gi flag on Gi's animator, which OnEnable clears again.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class procenti : MonoBehaviour
{
    
    public int procent;
    private Text text;

    public GameObject Gi;
   
    // Start is called before the first frame update
    void Start()
    {
text = GetComponent<Text>();
    }
    
    void OnEnable()
    {

Gi.GetComponent<Animator>().SetBool("gi", false);

        procent = 0;
        StartCoroutine(procent_IE()); 
    }
    /// <summary>
    /// Each pass adds 1 and then starts a new coroutine for the next step instead of looping. For
    /// example, 29 becomes 30, waits 1 second and jumps to 31, while 99 becomes 100 and ends the
    /// chain.
    /// </summary>
    IEnumerator procent_IE()
    {
        yield return new WaitForSeconds(0.02f);

        procent = procent + 1;

        if (procent == 30)
        {
         
            yield return new WaitForSeconds(1);
            procent = 31;
            StopCoroutine(procent_IE());
            StartCoroutine(procent_IE());
        }
        else if (procent == 100)
        {
                 Gi.GetComponent<Animator>().SetBool("gi", true);
            StopCoroutine(procent_IE());
        }
        
        else
        {
            StopCoroutine(procent_IE());
            StartCoroutine(procent_IE());
        }
    }
    // Update is called onc
    public void Update()
    {
// The text is refreshed every frame from procent, so the coroutine only has to change the number.
text.text = procent.ToString() + "%" ;

        if (procent == 100)
        {
           
            StopCoroutine(procent_IE());
        }

    }

}
