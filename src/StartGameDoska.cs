/*
 * Runs the same delayed intro for the board. The VideoPlayer is prepared in Start and played by an
 * Invoke 3 seconds later. When loopPointReached fires at the end of the clip, BGDoska, StartName,
 * StartDial and StartAvatar are shown, and Pomehi and StartDoska are hidden.
 */
using UnityEngine;
using UnityEngine.Video;

public class StartGameDoska : MonoBehaviour
{
    VideoPlayer _videoPlayer;

    public GameObject StartDial;

    public GameObject StartDoska;

    public GameObject BGDoska;
    public GameObject StartAvatar;
    public GameObject Pomehi;

    public GameObject StartName;

    void Start()
    {
        _videoPlayer = GetComponent<VideoPlayer>();
        _videoPlayer.Prepare();
        _videoPlayer.loopPointReached += _videoPlayer_loopPointReached;
        Invoke("play", 3f);
    }

    void _videoPlayer_loopPointReached(VideoPlayer source)
    {
        BGDoska.SetActive(true);
        StartName.SetActive(true);
        StartDial.SetActive(true);
        StartAvatar.SetActive(true);
        Pomehi.SetActive(false);
        StartDoska.SetActive(false);
    }

    void play()
    {
        _videoPlayer.Play();
    }
}
