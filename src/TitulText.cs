using Assets.SimpleLocalization;
using UnityEngine;

/// <summary>
/// Empty component; it has no effect at runtime.
/// </summary>
public class TitulText : MonoBehaviour
{
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

}
