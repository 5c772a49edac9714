/*
 * Prepares this object's VideoPlayer in Start and plays it 3 seconds later through Invoke. When
 * the clip reaches its end, StartGameVideo is hidden and BGGame and text1 are shown.
 */
using UnityEngine;
using UnityEngine.Video;

public class StartGame : MonoBehaviour
{
    VideoPlayer _videoPlayer;

    public GameObject StartGameVideo;
    public GameObject BGGame;

    public GameObject text1;

    void Start()
    {
        _videoPlayer = GetComponent<VideoPlayer>();
        _videoPlayer.Prepare();
        // Must be subscribed before play runs, so the end-of-clip switch is in place.
        _videoPlayer.loopPointReached += _videoPlayer_loopPointReached;
        Invoke("play", 3f);
    }

    void _videoPlayer_loopPointReached(VideoPlayer source)
    {
        BGGame.SetActive(true);
        StartGameVideo.SetActive(false);
        text1.SetActive(true);
    }

    void play()
    {
        _videoPlayer.Play();
    }

}
