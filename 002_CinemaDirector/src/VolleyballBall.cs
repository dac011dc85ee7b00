/*
 * A ball component whose cachedTransform simply returns its own transform.
 */
using UnityEngine;

public class VolleyballBall : MonoBehaviour
{
	public Transform cachedTransform
	{
		get { return transform; }
	}
}
