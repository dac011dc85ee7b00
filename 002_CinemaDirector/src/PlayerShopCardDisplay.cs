/*
 * Shop wrapper around a team-mate card: fills the card, then labels it Selected Team Mate, On Your
 * Team or with its price. A zero-cost card counts as on the team even when not bought.
 */
using UnityEngine;
using System;
using Object = UnityEngine.Object;

public class PlayerShopCardDisplay : MonoBehaviour
{
  public PlayerCardDisplay cardDisplay;
  public UILabel priceLabel;

  public void Init(PlayerCard card)
  {
    cardDisplay.Init(card);
    if (card.isOwned || card.price.cost == 0)
    {
      if (card.isUsed)
      {
        UITools.ChangeText(priceLabel, "Selected Team Mate");
      }
      else
      {
        UITools.ChangeText(priceLabel, "On Your Team");
      }
    }
    else
    {
      UITools.ChangeText(priceLabel, card.price.ToPriceString());
    }
  }
}
