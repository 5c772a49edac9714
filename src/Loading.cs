/*
 * When enabled, waits two seconds, then loads the build index held in the static loadLevel
 * asynchronously while copying load progress into the slider. Callers set loadLevel before
 * activating this object, and disabling it hides LoadingScreen.
 */
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;

public class Loading : MonoBehaviour
{
    public GameObject LoadingScreen;
    public static int loadLevel;
    public Slider bar;

    private void OnEnable()
    {
        StartCoroutine(LoadAsync());
    }

    IEnumerator LoadAsync()
    {
        yield return new WaitForSeconds(2f);
        AsyncOperation asyncLoad = SceneManager.LoadSceneAsync(loadLevel);

        while (!asyncLoad.isDone)
        {
            bar.value = asyncLoad.progress;
            yield return null;
        }
    }

    private void OnDisable()
    {
        LoadingScreen.SetActive(false);
    }
}
