/*
 * Mirrors typedString into Activ every frame, opens the on-screen keyboard when Activ gets focus
 * and closes it when any Old field gets focus.
 */
using UnityEngine;
using UnityEngine.UI;

public class KeyboardUsageExample : MonoBehaviour
{
    public GameObject UIKeyboard;
    public InputField Activ;
    public InputField Old1;
    public InputField Old2;
    public InputField Old3;
    public KeyboardController keyboard;
    /// <summary>
    /// True while the keyboard is open, so focusing Activ opens it once until an Old field resets
    /// it.
    /// </summary>
    public bool proverka;
     
    void Update()
    {
        Activ.text = keyboard.typedString;

        if (Activ.isFocused == true)
        {
            if (proverka == false)
            {
                proverka = true;
                UIKeyboard.SetActive(true);
                Activ.ActivateInputField();
            } 
        }
      if (Old1.isFocused == true)
            {
                proverka = false;
                UIKeyboard.SetActive(false);
            }
      if (Old2.isFocused == true)
            {
                proverka = false;
                UIKeyboard.SetActive(false);
            }
      // Only Old3 is checked for null, so Old1 and Old2 must be assigned.
      if (Old3 != null && Old3.isFocused == true)
            {
                proverka = false;
                UIKeyboard.SetActive(false);
            }

    }
}
