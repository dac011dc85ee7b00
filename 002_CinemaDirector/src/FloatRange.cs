using System;
using UnityEngine;

/// <summary>
/// A value type, so a FloatRange field can be written to without constructing it first.
/// </summary>
[Serializable]
public struct FloatRange
{
  public float min;
  public float max;

  public float avg
  {
    get { return (min + max) * 0.5f; }
  }

  public float Lerp(float t)
  {
    return Mathf.Lerp(min, max, t);
  }

  public float InverseLerp(float value)
  {
    return Mathf.InverseLerp(min, max, value);
  }

  public override string ToString()
  {
    return "[" + min + ", " + max + "]";
  }
}
