/*
 * Scrollable coach shop. Awake spawns one table entry per coach card and maps each entry object to
 * its card in mItems. Update makes the card centred by UICenterOnChild the active item, and that
 * item's used, owned and locked state picks the action button's label and sprite. Clicking the
 * active card or pressing the button runs OnButton, which selects an owned coach, shows the lock
 * dialog for a locked one, or asks to confirm a hire the wallet can pay for. After a selection or
 * purchase every entry is re-initialised, and enabling and disabling the shop shows and hides the
 * top navigation layer.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoModels;

using Object = UnityEngine.Object;


public class CoachShop : MonoBehaviour
{
  public UITable table;
  public GameObject tableItemPrefab;
  public UILabel buttonLabel;
  public UISprite button;

  /// <summary>
  /// Keys are the spawned entry objects; clicks and the centred object are mapped back to cards
  /// through this map.
  /// </summary>
  protected Dictionary<GameObject, CoachCard> mItems = new Dictionary<GameObject, CoachCard>();
  protected UICenterOnChild center;

  /// <summary>
  /// Entry that Update scrolls back to when nothing is centred; set by Awake and by Show.
  /// </summary>
  protected GameObject usedGameObject;
  protected CoachCard activeItem;
  protected bool centered;

  /// <summary>
  /// Does nothing if the card has no entry in the table; otherwise makes it active and scrolls it
  /// to the centre.
  /// </summary>
  public void Show(CoachCard card)
  {
    if (card == null)
      return;

    CoachShopCardDisplay display = null;
    foreach (KeyValuePair<GameObject, CoachCard> item in mItems)
    {
      GameObject gameObject = item.Key;
      if (gameObject == null)
        continue;
      if (item.Value != card)
        continue;

      display = gameObject.GetComponent<CoachShopCardDisplay>();
      break;
    }
    if (display == null)
      return;

    // Recording it here makes Update return to this entry whenever nothing is centred.
    usedGameObject = display.gameObject;

    SetActiveItem(card);

    center.CenterOn(display.transform);
  }

  private void OnEnable()
  {
    NavigationManager nav = NavigationManager.instance;
    TopNavigationLayer topNav = nav.GetObject<TopNavigationLayer>();
    topNav.Show();

    // Update Gold Text
    foreach (KeyValuePair<GameObject, CoachCard> item in mItems)
    {
      GameObject gameObject = item.Key;
      if (gameObject == null)
        continue;

      CoachShopCardDisplay display = gameObject.GetComponent<CoachShopCardDisplay>();
      if (display == null)
        continue;

      // Re-initialising on each enable refreshes price and status text that may have changed while
      // the shop was hidden.
      display.Init(item.Value);
    }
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

    // The template stays hidden; entries are active clones of it.
    UITools.SetActive(tableItemPrefab, false);

    foreach (CoachCard card in CoachCards.instance.cards)
    {
      GameObject item = NGUITools.AddChild(holder, tableItemPrefab);
      item.name = GGFormat.IndexName(itemIndex);

      CoachShopCardDisplay shopCard = item.GetComponent<CoachShopCardDisplay>();

      UIButton button = item.GetComponent<UIButton>();
      if (button != null)
      {
        // Every entry routes clicks to OnClickOnItem by method name, which then finds the sender
        // in mItems.
        button.onClick.Add(new EventDelegate(this, "OnClickOnItem"));
      }

      UITools.SetActive(shopCard, true);
      shopCard.Init(card);

      // The first card is the default, and a card reporting isUsed replaces it, so the shop opens
      // on the selected coach.
      if (usedGameObject == null || card.isUsed)
      {
        usedGameObject = item;
        activeItem = card;
      }

      mItems.Add(item, card);
      ++itemIndex;
    }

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

    CoachCard item = mItems[button.gameObject];

    // A click on another card only scrolls it to the centre; a click on the card already active
    // acts as a button press.
    center.CenterOn(button.transform);

    if (item == activeItem)
      OnButton();
  }

  private void Update()
  {
    // On the first frame, or whenever nothing is centred, scroll back to usedGameObject.
    if ((center.centeredObject == null && usedGameObject != null) || (!centered))
    {
      centered = true;
      center.CenterOn(usedGameObject.transform);
    }

    GameObject centeredObject = center.centeredObject;
    // Whatever the scroll settles on becomes the active item, so dragging updates the button.
    if (mItems.ContainsKey(centeredObject))
    {
      CoachCard centeredItem = mItems[centeredObject];
      if (centeredItem != activeItem)
        SetActiveItem(centeredItem);
    }
  }

  private void SetActiveItem(CoachCard item)
  {
    if (item == null)
      return;

    activeItem = item;

    bool bOwned = activeItem.isOwned;
    bool bIsUsed = activeItem.isUsed;
    bool bIsLocked = activeItem.isLocked;

    // Checks run in order: used before owned, owned before locked. Only an unowned, unlocked coach
    // shows Hire.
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
    else if (bIsLocked)
    {
      buttonLabel.text = "Locked";
      button.spriteName = "btn-red";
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
    bool bIsLocked = activeItem.isLocked;

    // Pressing on the selected coach only refreshes the button.
    if (bIsUsed)
    {
      SetActiveItem(activeItem);
      return;
    }

    // Here locked is tested before owned, so any coach whose lock condition holds opens the lock
    // dialog rather than being selected.
    if (bIsLocked)
    {
      activeItem.lockCondition.ShowLockDialog("Coach Locked", null);
      return;
    }

    if (bOwned)
    {
      settings.items.SetUsedItem(activeItem);
      SetActiveItem(activeItem);

      // Update Gold Text
      foreach (KeyValuePair<GameObject, CoachCard> item in mItems)
      {
        GameObject gameObject = item.Key;
        if (gameObject == null)
          continue;

        CoachShopCardDisplay display = gameObject.GetComponent<CoachShopCardDisplay>();
        if (display == null)
          continue;

        display.Init(item.Value);
      }
    }
    else
    {
      // Affordability is checked before asking; with too little currency, a not-enough-currency
      // prompt appears instead.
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
    // Accepting buys the coach, selects it at once, refreshes every entry so the labels move, then
    // reports the purchase to analytics.
    if (activeItem != null && success)
    {
      // Change the Text from Purchase to Select
      settings.BuyItem(activeItem);
      settings.items.SetUsedItem(activeItem);
      SetActiveItem(activeItem);

        // Update Gold Text
      foreach (KeyValuePair<GameObject, CoachCard> item in mItems)
      {
        GameObject gameObject = item.Key;
        if (gameObject == null)
          continue;

        CoachShopCardDisplay display = gameObject.GetComponent<CoachShopCardDisplay>();
        if (display == null)
          continue;

        display.Init(item.Value);
      }

      Analytics.instance.BuyShopItem(activeItem);
    }

    // The dialog layer is popped whether the player accepted or declined.
    NavigationManager.instance.Pop(false);
  }

  private void OnBuyCoinsDialog(bool success)
  {
    NavigationManager.instance.Pop(false);
    ShopLayer.instance.ShowShopTab(null);
  }
}
