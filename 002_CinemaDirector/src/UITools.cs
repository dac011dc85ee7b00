/*
 * Small helpers that change a label's text, a sprite's name or an object's active state.
 */
using UnityEngine;

/// <summary>
/// Each call does nothing when the element is not set.
/// </summary>
public static class UITools
{
  public static void ChangeText(UILabel label, string text)
  {
    if (label != null)
      label.text = text;
  }

  public static void ChangeSprite(UISprite sprite, string spriteName)
  {
    if (sprite != null)
      sprite.spriteName = spriteName;
  }

  public static void SetActive(GameObject gameObject, bool active)
  {
    // SetActive is called only when the state would change, so an object already in the wanted
    // state is left alone.
    if (gameObject != null && gameObject.activeSelf != active)
      gameObject.SetActive(active);
  }

  public static void SetActive(Component component, bool active)
  {
    if (component != null)
      SetActive(component.gameObject, active);
  }
}
