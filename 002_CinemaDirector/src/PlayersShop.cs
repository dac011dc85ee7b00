/*
 * Scrollable team-mate shop with no lock state. Awake spawns one entry per card and maps it to its
 * card in mItems, and Update makes the centred entry the active item, whose used and owned state
 * picks the action button. OnButton selects an owned card or confirms a hire the wallet can pay
 * for, and after either step every entry is re-initialised. Enabling shows, and disabling hides,
 * the top navigation layer.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoModels;

using Object = UnityEngine.Object;

public class PlayersShop : MonoBehaviour
{
  public UITable table;
  public GameObject tableItemPrefab;
  public UILabel buttonLabel;
  public UISprite button;

  /// <summary>
  /// Maps spawned entry objects back to their cards for clicks and centring.
  /// </summary>
  protected Dictionary<GameObject, PlayerCard> mItems = new Dictionary<GameObject, PlayerCard>();
  protected UICenterOnChild center;

  protected GameObject usedGameObject;
  protected PlayerCard activeItem;
  protected bool centered;


  private void OnEnable()
  {
    NavigationManager nav = NavigationManager.instance;
    TopNavigationLayer topNav = nav.GetObject<TopNavigationLayer>();
    topNav.Show();
  }

  private void OnDisable()
  {
    NavigationManager nav = NavigationManager.instance;
    TopNavigationLayer topNav = nav.GetObject<TopNavigationLayer>();
    topNav.Hide();
  }

  private void Awake()
  {
    GameObject holder = table.gameObject;

    int itemIndex = 0;

    UITools.SetActive(tableItemPrefab, false);

    foreach (PlayerCard playerCard in PlayerCards.instance.playerCards)
    {
      GameObject item = NGUITools.AddChild(holder, tableItemPrefab);
      item.name = GGFormat.IndexName(itemIndex);

      PlayerShopCardDisplay shopCard = item.GetComponent<PlayerShopCardDisplay>();

      UIButton button = item.GetComponent<UIButton>();
      if (button != null)
      {
        button.onClick.Add(new EventDelegate(this, "OnClickOnItem"));
      }

      UITools.SetActive(shopCard, true);
      shopCard.Init(playerCard);

      // The first card is the default, and a card reporting isUsed replaces it, so the shop opens
      // on the selected team mate.
      if (usedGameObject == null || playerCard.isUsed)
      {
        usedGameObject = item;
        activeItem = playerCard;
      }

      mItems.Add(item, playerCard);
      ++itemIndex;
    }

    // Update reads center every frame, so the table needs a UICenterOnChild.
    center = table.GetComponent<UICenterOnChild>();
    SetActiveItem(activeItem);
  }

  private void OnClickOnItem()
  {
    UIButton button = UIButton.current;

    if (button == null)
      return;

    if (!mItems.ContainsKey(button.gameObject))
      return;

    PlayerCard item = mItems[button.gameObject];

    // A click on another card only scrolls to it; a click on the card already active triggers the
    // button.
    center.CenterOn(button.transform);

    if (item == activeItem)
      OnButton();
  }

  private void Update()
  {
    // Scroll to usedGameObject on the first frame and whenever nothing is centred.
    if ((center.centeredObject == null && usedGameObject != null) || (!centered))
    {
      centered = true;
      center.CenterOn(usedGameObject.transform);
    }

    GameObject centeredObject = center.centeredObject;
    // Keeps the button in step with whatever the scroll settles on.
    if (mItems.ContainsKey(centeredObject))
    {
      PlayerCard centeredItem = mItems[centeredObject];
      if (centeredItem != activeItem)
        SetActiveItem(centeredItem);
    }
  }

  private void SetActiveItem(PlayerCard item)
  {
    if (item == null)
      return;

    activeItem = item;

    bool bOwned = activeItem.isOwned;
    bool bIsUsed = activeItem.isUsed;

    // Used takes precedence over owned, so the first card, owned by default, reads as selected
    // when no team mate is stored.
    if (bIsUsed)
    {
      buttonLabel.text = "Selected Team Mate";
      button.spriteName = "btn-red";
    }
    else if (bOwned)
    {
      buttonLabel.text = "Select for Team";
      button.spriteName = "btn-purple";
    }
    else
    {
      buttonLabel.text = "Hire";
      button.spriteName = "btn-green";
    }
  }

  public void OnButton()
  {
    if (activeItem == null)
      return;

    PlayerSettings settings = PlayerSettings.instance;

    bool bOwned = activeItem.isOwned;
    bool bIsUsed = activeItem.isUsed;

    // Pressing on the selected team mate only refreshes the button.
    if (bIsUsed)
    {
      SetActiveItem(activeItem);
      return;
    }
    if (bOwned)
    {
      // Selecting changes which card is used, so all entries are refreshed to move the Selected
      // Team Mate label.
      settings.items.SetUsedItem(activeItem);
      SetActiveItem(activeItem);

      // Update Gold Text
      foreach (KeyValuePair<GameObject, PlayerCard> item in mItems)
      {
        GameObject gameObject = item.Key;
        if (gameObject == null)
          continue;

        PlayerShopCardDisplay display = gameObject.GetComponent<PlayerShopCardDisplay>();
        if (display == null)
          continue;

        display.Init(item.Value);
      }
    }
    else
    {
      // Affordability is checked before asking; otherwise a not-enough-currency prompt appears.
      bool canBuy = PlayerSettings.instance.wallet.CanBuyItemWithPrice(activeItem.price);
      if (canBuy)
      {
        UIDialog.instance.ShowYesNo("Confirm Hire", "Hire " + activeItem.lastName + " for " + activeItem.price.ToPriceString(), "Hire", "Later", OnBuyItemDialog, true);
      }
      else
      {
        UIDialog.instance.ShowNotEnoughCurrency(activeItem.price.currency);
      }
    }
  }

  private void OnBuyItemDialog(bool success)
  {
    PlayerSettings settings = PlayerSettings.instance;
    // Declining leaves ownership unchanged; accepting buys, selects and refreshes, then reports to
    // analytics.
    if (activeItem != null && success)
    {
      // Change the Text from Purchase to Select
      settings.BuyItem(activeItem);
      settings.items.SetUsedItem(activeItem);
      SetActiveItem(activeItem);

      // Update Gold Text
      foreach (KeyValuePair<GameObject, PlayerCard> item in mItems)
      {
        GameObject gameObject = item.Key;
        if (gameObject == null)
          continue;

        PlayerShopCardDisplay display = gameObject.GetComponent<PlayerShopCardDisplay>();
        if (display == null)
          continue;

        display.Init(item.Value);
      }

      Analytics.instance.BuyShopItem(activeItem);
    }

    // The dialog layer is popped either way.
    NavigationManager.instance.Pop(false);
  }

  private void OnBuyCoinsDialog(bool success)
  {
    NavigationManager.instance.Pop(false);
    ShopLayer.instance.ShowShopTab(null);
  }
}
