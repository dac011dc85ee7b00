using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Shows the UI's layers as a stack: the top one is the screen or dialog in front.
/// </summary>
public class NavigationManager : MonoBehaviour
{
  public static NavigationManager instance { get; private set; }

  /// <summary>
  /// Every layer object of the UI, where GetObject looks.
  /// </summary>
  public List<GameObject> layers = new List<GameObject>();

  protected List<GameObject> stack = new List<GameObject>();
  protected List<GameObject> hiddenByPush = new List<GameObject>();

  private void Awake()
  {
    instance = this;
  }

  public T GetObject<T>() where T : class
  {
    foreach (GameObject layer in layers)
    {
      T found = layer.GetComponent<T>();
      if (found != null)
        return found;
    }
    return null;
  }

  /// <summary>
  /// Shows the layer on top; with hidePrevious the layer below is hidden until this one is popped.
  /// </summary>
  public void Push(GameObject layer, bool hidePrevious)
  {
    if (hidePrevious && stack.Count > 0)
    {
      GameObject previous = stack[stack.Count - 1];
      if (previous.activeSelf)
      {
        hiddenByPush.Add(previous);
        previous.SetActive(false);
      }
    }
    stack.Add(layer);
    UITools.SetActive(layer, true);
  }

  /// <summary>
  /// Shows the layer in front of the current one, which stays shown.
  /// </summary>
  public void PushModal(GameObject layer)
  {
    Push(layer, false);
  }

  /// <summary>
  /// Hides the top layer and shows again the one its push hid. No transitions are played, so
  /// animate changes nothing here.
  /// </summary>
  public void Pop(bool animate)
  {
    if (stack.Count == 0)
      return;
    GameObject top = stack[stack.Count - 1];
    stack.RemoveAt(stack.Count - 1);
    UITools.SetActive(top, false);
    if (stack.Count > 0 && hiddenByPush.Remove(stack[stack.Count - 1]))
      stack[stack.Count - 1].SetActive(true);
  }
}
