using System.Collections.Generic;
using ProtoModels;

/// <summary>
/// The player's own state: the look, the items in use and the wallet. A new player starts with the
/// values below.
/// </summary>
public class PlayerSettings
{
  private static PlayerSettings instance_;

  public static PlayerSettings instance
  {
    get
    {
      if (instance_ == null)
        instance_ = new PlayerSettings();
      return instance_;
    }
  }

  public class PlayerModel
  {
    public string usedShoe = "Basic Shoes";
    public List<CharacterLookProperty> look = new List<CharacterLookProperty>()
    {
      new CharacterLookProperty() { type = 1, activeIndex = 2 },
      new CharacterLookProperty() { type = 4, activeIndex = 0 }
    };
  }

  public class UsedItems
  {
    protected List<UsedItemProperty> usedItems = new List<UsedItemProperty>();

    /// <summary>
    /// Null while no item of that type has been chosen.
    /// </summary>
    public UsedItemProperty GetUsedItemProperty(ItemType type)
    {
      return usedItems.Find(item => item.type == type);
    }

    public void SetUsedItem(PlayerCard card)
    {
      SetUsedItem(ItemType.TeamMate, card.id);
    }

    public void SetUsedItem(CoachCard card)
    {
      SetUsedItem(ItemType.Coach, card.id);
    }

    protected void SetUsedItem(ItemType type, string id)
    {
      UsedItemProperty item = GetUsedItemProperty(type);
      if (item == null)
      {
        item = new UsedItemProperty() { type = type };
        usedItems.Add(item);
      }
      item.activeId = id;
    }
  }

  public class Wallet
  {
    public int coins = 2000;
    public int cash = 10;

    public int GetBalance(CurrencyType currency)
    {
      return currency == CurrencyType.Coins ? coins : cash;
    }

    public bool CanBuyItemWithPrice(SingleCurrencyPrice price)
    {
      return GetBalance(price.currency) >= price.cost;
    }

    public void Pay(SingleCurrencyPrice price)
    {
      if (price.currency == CurrencyType.Coins)
        coins -= price.cost;
      else
        cash -= price.cost;
    }
  }

  public PlayerModel Model = new PlayerModel();
  public UsedItems items = new UsedItems();
  public Wallet wallet = new Wallet();

  public void BuyItem(PlayerCard card)
  {
    BuyItem(card.id, card.price);
  }

  public void BuyItem(CoachCard card)
  {
    BuyItem(card.id, card.price);
  }

  public void BuyItem(TrainingRoomUpgrades.TrainingRoom room)
  {
    BuyItem(room.id, room.price);
  }

  /// <summary>
  /// Pays the price and records the item as owned; callers check the price first.
  /// </summary>
  protected void BuyItem(string id, SingleCurrencyPrice price)
  {
    wallet.Pay(price);
    PlayerInventory.instance.Add(id);
  }
}
