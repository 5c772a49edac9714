/*
 * Every frame copies the typed string from the first KeyboardController found in the scene into
 * this object's TMP input field.
 */
using UnityEngine;
using TMPro;

public class InputFieldGetString : MonoBehaviour
{
    private TMP_InputField inputField;
    private KeyboardController kbdController;
    // Use this for initialization
    private void Start()
    {
        inputField = GetComponent<TMP_InputField>();
        kbdController = FindObjectOfType<KeyboardController>();
    }
    // Update is called once per frame
    private void Update()
    {
        var temp = kbdController.typedString;
        // Length is never negative, so the field is overwritten every frame, even with an empty
        // string.
        if (temp.Length >= 0)
        {
            inputField.text = temp;
        }
    }
}
