/*
 * Builds typedString from on-screen key presses for other scripts to read; Backspace drops the
 * last character and does nothing when it is empty.
 */
using UnityEngine;

public class KeyboardController : MonoBehaviour
{
    public string typedString = "";
    public void GetKey(char key)
    {
        Debug.Log(key);
        typedString += key.ToString();
    }
    public void Backspace()
    {
        if (typedString.Length > 0)
        {
            typedString = typedString.Remove(typedString.Length - 1, 1);
        }
    }
}
