/*
 * Registry of every team-mate card. Init links each card to this registry by index and records,
 * per skill, the lowest and highest average across all cards, which PlayerCard uses to scale
 * skills into 0..1. Lookups fall back to the first card when no team mate is stored or an id is
 * unknown.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using ProtoModels;

public class PlayerCards : ScriptableObjectSingletonInit<PlayerCards>
{
  public List<PlayerCard> playerCards = new List<PlayerCard>();
  public List<QualityColor> qualityColors = new List<QualityColor>();

  [Serializable]
  public class QualityColor
  {
    public PlayerCard.Quality quality;
    public Color color;
  }

  /// <summary>
  /// The dictionary indexer throws for a missing key, so Init must run before any skill percent is
  /// read.
  /// </summary>
  protected Dictionary<PlayerCard.Skills, SkillParams> skillParams = new Dictionary<PlayerCard.Skills, SkillParams>();

  public class SkillParams
  {
    public FloatRange range;
    public string name;

    public SkillParams() {}

    public SkillParams(string name)
    {
      this.name = name;
    }
  }

  public override void Init()
  {
    // Rebuilding from scratch keeps ranges from an earlier run out of this one.
    skillParams.Clear();

    Array skills = PlayerCard.Skills.GetValues(typeof(PlayerCard.Skills));
    foreach (PlayerCard.Skills skill in skills)
    {
      skillParams[skill] = new SkillParams(skill.ToString());
    }

    int i = 0;

    foreach (PlayerCard playerCard in playerCards)
    {
      playerCard.Init(i, this);

      foreach (PlayerCard.Skills skill in skills)
      {
        SkillParams skillParams = this.skillParams[skill];
        float avg = playerCard.GetAvgSkill(skill);

        // The first card seeds min and max, and later cards widen them: averages of 4, 2 and 6
        // give 2..6.
        if (i == 0)
          skillParams.range.min = skillParams.range.max = avg;
        else
        {
          skillParams.range.min = Mathf.Min(skillParams.range.min, avg);
          skillParams.range.max = Mathf.Max(skillParams.range.max, avg);
        }
      }

      ++i;
    }
  }

  public SkillParams GetSkillParams(PlayerCard.Skills skill)
  {
    return skillParams[skill];
  }

  public PlayerCard usedCard
  {
    get
    {
      Debug.Log("PlayerSettings.instance.items " + (PlayerSettings.instance.items == null));
      UsedItemProperty usedItem = PlayerSettings.instance.items.GetUsedItemProperty(ItemType.TeamMate);
      // With no stored selection, the first card counts as the team mate.
      if (usedItem == null)
        return playerCards[0];

      return GetPlayerCardByIdOrDefault(usedItem.activeId);
    }
  }

  public bool IsOwned(PlayerCard playerCard)
  {
    return playerCard.index == 0 || PlayerInventory.instance.isOwned(playerCard);
  }


  public PlayerCard GetPlayerCardByIdOrDefault(string id)
  {
    foreach (PlayerCard card in playerCards)
      if (card.id == id)
        return card;

    return playerCards[0];
  }

  public Color GetColorForQuality(PlayerCard.Quality quality)
  {
    foreach (QualityColor qualityColor in qualityColors)
      if (qualityColor.quality == quality)
        return qualityColor.color;

    // A quality with no colour entry falls back to white.
    return Color.white;
  }
}
