// Stand-in for NGUI's widgets: UIWidget, UILabel and UISprite hold what they would draw; nothing
// is drawn.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public Color color = Color.white;
    public int height = 100;

    public Transform cachedTransform
    {
        get { return transform; }
    }
}

public class UILabel : UIWidget
{
    public string text = "";
}

public class UISprite : UIWidget
{
    public string spriteName;
    public float fillAmount = 1f;
}
