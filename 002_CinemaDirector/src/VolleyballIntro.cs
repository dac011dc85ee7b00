using UnityEngine;
/// <summary>
/// Intro animation for Volleyball.
/// </summary>
public class VolleyballIntro : MonoBehaviour {

    /// <summary>
    /// Start position in the camera animation.
    /// </summary>
    public Transform start;
    /// <summary>
    /// End position for the camera animation.
    /// </summary>
    public Transform end;
    /// <summary>
    /// Duration of the animation.
    /// </summary>
    public float duration;
    /// <summary>
    /// The animation curve.
    /// </summary>
    public AnimationCurve animCurve;
    /// <summary>
    /// Gets the time.
    /// </summary>
    /// <value>The time.</value>
    protected float time;
    /// <summary>
    /// The character view to be positioned correctly when entering the scene.
    /// </summary>
    protected CharacterView character;
    /// <summary>
    /// The minimum time until the user can skip the animation.
    /// </summary>
    protected float minTimeToTap = 0.5f;

	// Use this for initialization
	void Start () {
		NavigationManager manager = NavigationManager.instance;
		// OnEnable already runs before Start, so this fetches the same character again.
		character = manager.GetObject<CharacterView> ();
	}

	/// <summary>
	/// Raises the enable event.
	/// </summary>
	void OnEnable () {
		NavigationManager manager = NavigationManager.instance;
		//Hide the top bar layer
		TopNavigationLayer topbar = manager.GetObject<TopNavigationLayer> ();
		topbar.Hide ();

		//Setup our character in the right state
		character = manager.GetObject<CharacterView> ();
		character.Show (1);
		character.CanRotateCharacter (false);

		// Places the camera at once so the first frame shown on enable is already on the path.
		UpdateCamera ();
	}

	// Update is called once per frame
	void Update () {
		// Time keeps running across disables, so re-enabling resumes the sweep and the tap gate
		// stays open.
		time += RealTime.deltaTime;
		UpdateCamera ();
	}

    /// <summary>
    /// Updates the camera positions.
    /// </summary>
	void UpdateCamera () {
		// PingPong maps the elapsed fraction into a 0..1..0 triangle, so the camera sweeps start
		// to end and back forever; with duration 2, time 3 gives 1.5, folded to 0.5. A zero
		// duration divides by zero.
		float timePosition = animCurve.Evaluate (Mathf.PingPong (time / duration, 1f));
		Vector3 camPos = Vector3.Lerp (start.position, end.position, timePosition);
		Quaternion camRot = Quaternion.Lerp (start.rotation, end.rotation, timePosition);
		Transform cameraTransform = character.camera;
		cameraTransform.position = camPos;
		cameraTransform.rotation = camRot;
	}

    /// <summary>
    /// Raises the click event.
    /// </summary>
	public void OnClick () {
		// Taps in the first half second are ignored so the opening tap does not close the intro.
		if (time > minTimeToTap) {
			NavigationManager.instance.Pop (false);
		}
	}
}
