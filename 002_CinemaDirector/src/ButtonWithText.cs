/*
 * Holds the label reference for a button that shows text.
 */
using UnityEngine;

public class ButtonWithText : MonoBehaviour {
    public UILabel text;
}
