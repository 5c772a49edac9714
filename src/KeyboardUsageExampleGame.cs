/*
 * Copies typedString into Activ every frame and opens the on-screen keyboard the first time Activ
 * is focused.
 */
using UnityEngine;
using UnityEngine.UI;

public class KeyboardUsageExampleGame : MonoBehaviour
{
    public GameObject UIKeyboard;
    public InputField Activ;
    public KeyboardController keyboard;
    public bool proverka;
     
    void Update()
    {
        Activ.text = keyboard.typedString;

        if (Activ.isFocused == true)
        {
            // Nothing in this script clears proverka, so it opens the keyboard only on the first
            // focus.
            if (proverka == false)
            {
                proverka = true;
                UIKeyboard.SetActive(true);
                Activ.ActivateInputField();
            } 
        }

    }
}
