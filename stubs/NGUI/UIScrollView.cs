// Stand-in for NGUI's table, scroll view, panel and centring: no layout is done; the panel's
// corners come from its transform and its clip size, and CenterOn records the centred child.
using UnityEngine;

public class UITable : MonoBehaviour
{
}

public class UICenterOnChild : MonoBehaviour
{
    public GameObject centeredObject { get; private set; }

    public void CenterOn(Transform target)
    {
        centeredObject = target.gameObject;
    }
}

public class UIScrollView : MonoBehaviour
{
    public UIPanel panel
    {
        get { return GetComponent<UIPanel>(); }
    }
}

public class UIPanel : MonoBehaviour
{
    public float width = 100f;
    public float height = 100f;

    /// <summary>
    /// Bottom-left, top-left, top-right and bottom-right corners of the clip area, in world space.
    /// </summary>
    public Vector3[] worldCorners
    {
        get
        {
            float x = width * 0.5f;
            float y = height * 0.5f;
            return new Vector3[]
            {
                transform.TransformPoint(new Vector3(-x, -y, 0f)),
                transform.TransformPoint(new Vector3(-x, y, 0f)),
                transform.TransformPoint(new Vector3(x, y, 0f)),
                transform.TransformPoint(new Vector3(x, -y, 0f))
            };
        }
    }
}
