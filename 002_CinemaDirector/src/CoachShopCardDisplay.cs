/*
 * Shop wrapper around a coach card: fills the card, labels it Selected, Available or with its
 * price, and shows the lock overlay tinted with the card colour.
 */
using UnityEngine;
using System;
using Object = UnityEngine.Object;

public class CoachShopCardDisplay : MonoBehaviour
{
  public CoachCardDisplay cardDisplay;
  public UILabel priceLabel;
  public GameObject lockContainer;
  public UIWidget lockBck;

  public void Init(CoachCard card)
  {
    cardDisplay.Init(card);

    // A coach with zero cost reads as Available even when not bought.
    if (card.isOwned || card.price.cost == 0)
    {
      if (card.isUsed)
      {
        UITools.ChangeText(priceLabel, "Selected");
      }
      else
      {
        UITools.ChangeText(priceLabel, "Available");
      }
    }
    else
    {
      UITools.ChangeText(priceLabel, card.price.ToPriceString());
    }
    UITools.SetActive(lockContainer, card.isLocked);
    lockBck.color = card.color;
  }
}
