/*
 * Stores the current operating-system user name in NAME_CMD when the object starts.
 */
using UnityEngine;

public class CMD : MonoBehaviour
{
    public string  NAME_CMD;
    public string NAME_CMD2;
    void Start()
    {
        NAME_CMD = System.Environment.UserName;


    }


    void Update()
    {

    }
}
