/*
 * Lazily created singleton that records shop purchases: each BuyShopItem overload passes its
 * item's id and price to LogBuy, which writes a single Debug.Log line.
 */
using UnityEngine;

/// <summary>
/// The analytics service is not rebuilt: each event is logged.
/// </summary>
public class Analytics
{
  private static Analytics instance_;

  public static Analytics instance
  {
    get
    {
      if (instance_ == null)
        instance_ = new Analytics();
      return instance_;
    }
  }

  public void BuyShopItem(PlayerCard card)
  {
    LogBuy(card.id, card.price);
  }

  public void BuyShopItem(CoachCard card)
  {
    LogBuy(card.id, card.price);
  }

  public void BuyShopItem(TrainingRoomUpgrades.TrainingRoom room)
  {
    LogBuy(room.id, room.price);
  }

  protected void LogBuy(string id, SingleCurrencyPrice price)
  {
    // The price string is the cost followed by the currency name, e.g. "500 Coins".
    Debug.Log("Analytics: BuyShopItem " + id + " for " + price.ToPriceString());
  }
}
