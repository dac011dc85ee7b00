/*
 * Registry asset of every coach card. Init links each card back to this registry, and lookups
 * resolve the player's selected coach from the Coach used-item setting, returning null when none
 * is set or its id matches no card.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoModels;

public class CoachCards : ScriptableObjectSingletonInit<CoachCards>
{
  public List<CoachCard> cards = new List<CoachCard>();

  public override void Init()
  {
    base.Init();
    foreach (CoachCard card in cards)
    {
      card.Init(this);
    }
  }

  public CoachCard usedCard
  {
    get
    {
      UsedItemProperty usedItem = PlayerSettings.instance.items.GetUsedItemProperty(ItemType.Coach);
      if (usedItem == null)
        return null;

      return GetPlayerCardByIdOrDefault(usedItem.activeId);
    }
  }

  public bool IsOwned(CoachCard card)
  {
    return PlayerInventory.instance.isOwned(card);
  }

  public CoachCard GetPlayerCardByIdOrDefault(string id)
  {
    foreach (CoachCard card in cards)
      if (card.id == id)
        return card;

    return null;
  }

  public float ImprovementFractionForSkill(PlayerSkill.SkillType type)
  {
    // With no selected coach, the skill bonus is zero.
    CoachCard card = usedCard;
    if (card == null)
      return 0f;

    return card.ImprovementFractionForSkill(type);
  }
}
