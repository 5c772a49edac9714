/*
 * On every enable, the attached Text shows the operating system's current user name.
 */
using UnityEngine;
using UnityEngine.UI;

public class User : MonoBehaviour
{
    public void OnEnable()
    {
        GetComponent<Text>().text = System.Environment.UserName;
    }
}
