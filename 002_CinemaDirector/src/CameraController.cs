using UnityEngine;

/// <summary>
/// The game camera: it runs its behaviour on the player it was handed, every frame.
/// </summary>
public class CameraController : MonoBehaviour {
    public Vector3 up = Vector3.up;
    public ProgressCameraBehaviour progressBehaviour = new ProgressCameraBehaviour();
    protected CameraBehaviour behaviour;

    /// <summary>
    /// Starts following the player, snapping straight to it.
    /// </summary>
    public void StartBehaviour(VPlayer player) {
        behaviour = progressBehaviour;
        behaviour.Start(this, player, true);
    }

    void Update() {
        if (behaviour != null) {
            behaviour.Update(Time.deltaTime);
        }
    }
}
