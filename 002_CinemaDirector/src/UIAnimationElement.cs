using UnityEngine;

/// <summary>
/// An animation of a UI element: once played it runs for its duration on the frame clock.
/// </summary>
public class UIAnimationElement : MonoBehaviour {
    public float duration = 0.5f;
    protected float startTime;
    protected bool playing;

    public bool isPlaying {
        get {
            return playing && Time.time - startTime < duration;
        }
    }

    public void Play() {
        playing = true;
        startTime = Time.time;
    }

    public void Stop() {
        playing = false;
    }
}
