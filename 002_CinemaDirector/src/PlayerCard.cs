/*
 * Serialised data for one team-mate card. Once PlayerCards.Init sets its index and back-reference,
 * the registry answers its colour, ownership and used state, and each skill value is the average
 * of one of its ranges.
 */
using UnityEngine;
using System;
using UnityEngine.Assertions;
using ProtoModels;

[System.Serializable]
public class PlayerCard
{
  public string firstName;
  public string lastName;
  public string spriteName;
  public GameConstants.Flags flag;
  public Quality quality;
  public FloatRange greenFactor;
  public FloatRange yellowFactor;
  public FloatRange blockRange;
  public FloatRange speedRange;
  public SingleCurrencyPrice price;

  /// <summary>
  /// Position in the registry list; the card at index 0 counts as owned.
  /// </summary>
  [NonSerialized]
  public int index;

  [NonSerialized]
  public PlayerCards playerCards;

  public Color color
  {
    get
    {
      return playerCards.GetColorForQuality(quality);
    }
  }

  public bool isOwned
  {
    get
    {
      return playerCards.IsOwned(this);
    }
  }

  public bool isUsed
  {
    get
    {
      // The check compares ids, which come from the upper-cased last name.
      return playerCards.usedCard.id == id;
    }
  }

  public string id
  {
    get
    {
      // A last name of abc gives the id "PlayerCard-ABC".
      return "PlayerCard-" + lastName.ToUpper();
    }
  }

  public enum Skills
  {
    Setup,
    Block,
    Speed
  }

  public enum Quality
  {
    Normal,
    Good,
    Excellent
  }

  public void Init(int index, PlayerCards playerCards)
  {
    this.index = index;
    this.playerCards = playerCards;
  }

  public float GetVisualSkillPercent(Skills skill)
  {
    PlayerCards.SkillParams skillParams = playerCards.GetSkillParams(skill);
    float avg = GetAvgSkill(skill);

    Debug.Log("RANGE" + skill + " " + skillParams.range + " avg " + avg);

    // Maps the average into 0..1 across all cards: with a range of 2..6, an average of 5 gives
    // 0.75.
    return skillParams.range.InverseLerp(avg);
  }

  public float GetAvgSkill(Skills skill)
  {
    switch (skill)
    {
      case Skills.Setup:
        // Setup is read from greenFactor.
        return greenFactor.avg;
      case Skills.Block:
        return blockRange.avg;
      case Skills.Speed:
        return speedRange.avg;
    }

    return 0f;
  }
}
