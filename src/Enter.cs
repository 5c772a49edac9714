using UnityEngine;

public class Enter : MonoBehaviour
{
    public Vibor_POD POD;
    // Update is called once per frame
    void Update()
    {
        // Only the keypad Enter key confirms; the main Enter key does not.
        if (Input.GetKeyDown(KeyCode.KeypadEnter))
        {
            POD.Poddergka_Podt();
            // Sets yes to 0 after the confirm call has already run.
            POD.yes = 0;
        }
    }
}
