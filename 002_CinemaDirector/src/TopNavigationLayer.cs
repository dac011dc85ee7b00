using UnityEngine;

/// <summary>
/// The top bar.
/// </summary>
public class TopNavigationLayer : MonoBehaviour
{
  public void Show()
  {
    UITools.SetActive(gameObject, true);
  }

  public void Hide()
  {
    UITools.SetActive(gameObject, false);
  }
}
