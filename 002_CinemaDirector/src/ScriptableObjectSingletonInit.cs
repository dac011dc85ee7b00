using UnityEngine;

/// <summary>
/// A game data asset loaded once, from the asset named after its type, and initialised on load.
/// </summary>
public class ScriptableObjectSingletonInit<T> : ScriptableObject where T : ScriptableObjectSingletonInit<T>
{
  private static T instance_;

  public static T instance
  {
    get
    {
      if (instance_ == null)
      {
        instance_ = Resources.Load<T>(typeof(T).Name);
        instance_.Init();
      }
      return instance_;
    }
  }

  public virtual void Init()
  {
  }
}
