/*
 * Lists property value kinds, from Color to Vector4, plus a None entry.
 */
namespace CinemaDirector
{
	public enum PropertyTypeInfo
	{
		Color,
		Double,
		Float,
		Int,
		Long,
		None,
		Quaternion,
		Vector2,
		Vector3,
		Vector4
	}
}
