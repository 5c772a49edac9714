/*
 * Declares only empty Start and Update methods, so it adds no behaviour.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class SinglePlay : MonoBehaviour
{
    private void Start()
    {
    }

    private void Update()
    {
        
    }
}
