using TMPro;
using UnityEngine;

/**
 * Sample code for ensuring there is a placeholder option if user shouldn't default to first choice.
 * Note: Different dropdowns should be used as this doesn't sync options among dropdowns
 */
public class DropdownSample : MonoBehaviour
{
    [SerializeField]
    private TextMeshProUGUI text;

    [SerializeField]
    private TMP_Dropdown dropdownWithoutPlaceholder;

    [SerializeField]
    private TMP_Dropdown dropdownWithPlaceholder;

    public void OnButtonClick()
    {
        // Only the placeholder dropdown is checked. A negative value counts as no selection and
        // shows the error.
        text.text = dropdownWithPlaceholder.value > -1 ? ("Selected values:\n" + dropdownWithoutPlaceholder.value.ToString() + " - " + dropdownWithPlaceholder.value.ToString()) : "Error: Please make a selection";
    }
}
