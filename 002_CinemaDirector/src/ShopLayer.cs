using UnityEngine;

public class ShopLayer : MonoBehaviour
{
  public static ShopLayer instance
  {
    get { return NavigationManager.instance.GetObject<ShopLayer>(); }
  }

  public string shownTab;

  /// <summary>
  /// Opens the shop on the named tab, or on the one it shows when the name is null.
  /// </summary>
  public void ShowShopTab(string tab)
  {
    if (tab != null)
      shownTab = tab;
    NavigationManager.instance.Push(gameObject, true);
  }
}
