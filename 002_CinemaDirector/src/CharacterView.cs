using UnityEngine;

/// <summary>
/// The menu's 3D view of the player's character, with its background and its camera.
/// </summary>
public class CharacterView : MonoBehaviour {
    public GameObject background;
    public Transform camera;
    public int pose;
    public bool canRotate = true;

    public static CharacterView instance {
        get {
            return NavigationManager.instance.GetObject<CharacterView>();
        }
    }

    public void Show(int pose) {
        this.pose = pose;
        UITools.SetActive(gameObject, true);
    }

    public void Hide() {
        UITools.SetActive(gameObject, false);
    }

    public void CanRotateCharacter(bool canRotate) {
        this.canRotate = canRotate;
    }
}
