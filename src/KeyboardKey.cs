/*
 * Makes a UI Button act as a key: a click sends the first character of the object's name to the
 * parent KeyboardController, or deletes a character if the object is named Backspace.
 */
using UnityEngine;
using UnityEngine.UI;

public class KeyboardKey : MonoBehaviour
{
    private char keyCharacter;
    private KeyboardController kbdController;
    // Use this for initialization
    private void Start()
    {
        keyCharacter = gameObject.name.ToCharArray()[0];
        kbdController = GetComponentInParent<KeyboardController>();
        GetComponent<Button>().onClick.AddListener(KeyPressed);
    }
    public void KeyPressed()
    {
        if (gameObject.name == "Backspace")
        {
            kbdController.Backspace();
        }
        else
        {
            kbdController.GetKey(keyCharacter);
        }
    }
}
