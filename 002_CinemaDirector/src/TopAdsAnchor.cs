/*
 * Holds only fields: ad heights, a screen size, flags and cached widget and transform slots;
 * ExecuteInEditMode also runs it outside Play mode.
 */
using UnityEngine;

[ExecuteInEditMode]
public class TopAdsAnchor : MonoBehaviour 
{
	public float adHeight = 60;
  public float screenDimensionFor2x = 800;
  public float noAdHeight = 10;
	protected UIWidget mWidget;
	protected Transform mTransform;
	public bool onlyIncludeTopAnchor = false;
	protected bool started = false;
  protected float usedAdHeight = 0;
  public bool checkInGameAds = false;
}
