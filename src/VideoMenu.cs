/*
 * Prepares the attached VideoPlayer, plays it three seconds after Start, and when the video ends
 * hides the video and main menu objects and shows NewGame.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Video;

public class VideoMenu : MonoBehaviour
{
    VideoPlayer _videoPlayer;

    public GameObject NewGame;

    public GameObject GlavMenu;

    public GameObject vidos;

    // Start is called before the first frame update
    void Start()
    {
        _videoPlayer = GetComponent<VideoPlayer>();
        _videoPlayer.Prepare();
        _videoPlayer.loopPointReached += _videoPlayer_loopPointReached;
        // Invoke finds play by name, so renaming the method breaks the delayed start without a
        // compile error.
        Invoke("play", 3);
    }
    private void _videoPlayer_loopPointReached(VideoPlayer source)
    {
        vidos.SetActive(false);
        GlavMenu.SetActive(false);
        NewGame.SetActive(true);
    }

    void play()
    {
        _videoPlayer.Play();
    }

}
