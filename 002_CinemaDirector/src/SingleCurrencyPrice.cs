/*
 * A cost in a single currency, checked against the player's wallet and formatted as text such as
 * "50 Cash".
 */
using System;

public enum CurrencyType
{
  Coins,
  Cash
}

[Serializable]
public class SingleCurrencyPrice
{
  public int cost;
  public CurrencyType currency;

  public bool isPlayerAbleToBuy
  {
    get { return PlayerSettings.instance.wallet.CanBuyItemWithPrice(this); }
  }

  public string ToPriceString()
  {
    return cost + " " + currency;
  }
}
