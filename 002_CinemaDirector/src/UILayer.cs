using UnityEngine;

/// <summary>
/// A screen or dialog of the UI; the back key is Escape.
/// </summary>
public class UILayer : MonoBehaviour {
    public virtual void Update() {
    }

    protected bool IsBackPressed() {
        return Input.GetKeyDown(KeyCode.Escape);
    }
}
