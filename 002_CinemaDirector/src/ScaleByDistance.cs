/*
 * Each frame, rescales this widget by how far it sits from the centre of the enclosing scroll
 * view's panel. The offset is measured per axis and weighted by direction, and scaleRange turns it
 * into x and y while z stays 1.
 */
using UnityEngine;

public class ScaleByDistance : MonoBehaviour 
{
	UIScrollView scroll;
	public UIWidget widget;
	public Vector3 direction;
	public Vector3Range scaleRange;
	void Scale()
	{
		if(scroll == null)
			scroll = NGUITools.FindInParents<UIScrollView>(gameObject);
		if(widget == null)
			widget = GetComponent<UIWidget>();
		if(scroll == null || widget == null)
			return;
			
		var array = scroll.panel.worldCorners;
		var mid = 0.5f * (array[0] + array[2]);
		var localPos = mid - transform.position;
		// Each offset is divided by half the panel's width or height, so 0 is the panel centre and
		// 1 is its edge; direction (1,0,0) then counts only the horizontal offset.
		localPos.x = Mathf.Abs(localPos.x) / Mathf.Abs((array[0] - mid).x);
		localPos.y = Mathf.Abs(localPos.y) / Mathf.Abs((array[0] - mid).y);
		var distance = Vector3.Scale(localPos, direction).magnitude;
		// Passing 1 - distance gives 1 at the centre and 0 at the edge.
		var scale = scaleRange.Lerp(1 - distance);
		scale.z = 1f;
		widget.cachedTransform.localScale = scale;
	}
	
	void Update()
	{
		Scale();
	}
}
