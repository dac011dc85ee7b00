using System;
using UnityEngine;

/// <summary>
/// A value type, like FloatRange.
/// </summary>
[Serializable]
public struct Vector3Range
{
	public Vector3 min;
	public Vector3 max;

	public Vector3 Lerp(float t)
	{
		return Vector3.Lerp(min, max, t);
	}
}

public static class Vector3Ex
{
	/// <summary>
	/// Lerps each axis by its own amount, e.g. t (1, 0, 0.5) moves x all the way, y not at all and z
	/// halfway.
	/// </summary>
	public static Vector3 LerpSeparate(Vector3 from, Vector3 to, Vector3 t)
	{
		return new Vector3(Mathf.Lerp(from.x, to.x, t.x), Mathf.Lerp(from.y, to.y, t.y), Mathf.Lerp(from.z, to.z, t.z));
	}
}
