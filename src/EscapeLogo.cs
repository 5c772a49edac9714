/*
 * Prepares the attached video, plays it three seconds later, and when the clip ends sets
 * Loading.loadLevel to 1 and shows the loading screen.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;
public class EscapeLogo : MonoBehaviour {
    private VideoPlayer _videoPlayer;
    public GameObject LoadingScreen;

    // Use this for initialization
    void Start () {
        _videoPlayer = GetComponent<VideoPlayer>();
        _videoPlayer.Prepare();
        _videoPlayer.loopPointReached += _videoPlayer_loopPointReached;
        // Invoke looks play up by name, so renaming that method silently stops playback.
        Invoke("play", 3);

    }

    void _videoPlayer_loopPointReached(VideoPlayer source)
    {
        Loading.loadLevel = 1;
        LoadingScreen.SetActive(true);
    }
    void play() {
        _videoPlayer.Play();
    }
}
