using UnityEngine;

/// <summary>
/// The menu music, which stops while a game is shown.
/// </summary>
public class MenuAudio : MonoBehaviour {
    public bool isMusicPlaying = true;

    public void OnGameShown(bool shown) {
        isMusicPlaying = !shown;
    }
}
