/*
 * A coach card the player can buy: its price, lock state and the skill boosts it gives. Init must
 * be called with the owning CoachCards before isOwned or isUsed are read, since both go through
 * that reference.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

[Serializable]
public class CoachCard
{
  public string lastName;
  public GameConstants.Flags flag;
  public Color color = Color.white;
  public int rating;
  public SingleCurrencyPrice price;
  public List<SkillImprovement> improvements = new List<SkillImprovement>();
  public LockCondition lockCondition = new LockCondition();

  /// <summary>
  /// NonSerialized: set by Init at runtime rather than stored with the asset.
  /// </summary>
  [NonSerialized]
  public CoachCards coachCards;

  [Serializable]
  public class SkillImprovement
  {
    public PlayerSkill.SkillType skillType;
    public float improvementFraction;
  }

  /// <summary>
  /// Whether something is locked comes from the asset data, with the reason shown to the player.
  /// </summary>
  [Serializable]
  public class LockCondition
  {
    public bool isLocked;
    public string reason;

    public void ShowLockDialog(string title, Action<bool> onComplete)
    {
      UIDialog.instance.ShowOk(title, reason, "Ok", onComplete, true);
    }
  }

  public string id
  {
    get
    {
      // The last name is upper-cased, e.g. "Ace" gives "CoachCard-ACE"; PlayerInventory and
      // PlayerSettings key the card by this id.
      return "CoachCard-" + lastName.ToUpper();
    }
  }

  public bool isOwned
  {
    get
    {
      return coachCards.IsOwned(this);
    }
  }

  public bool isUsed
  {
    get
    {
      // Compares references, so only this exact instance counts as the one in use.
      return coachCards.usedCard == this;
    }
  }

  public bool isLocked
  {
    get
    {
      return lockCondition.isLocked;
    }
  }

  public void Init(CoachCards coachCards)
  {
    this.coachCards = coachCards;
  }

  public float ImprovementFractionForSkill(PlayerSkill.SkillType type)
  {
    // Sums every entry for the type, so duplicates add up: 0.1 and 0.05 for Spike give 0.15, and a
    // skill with no entry gives 0.
    float fraction = 0f;
    foreach (SkillImprovement improvement in improvements)
      if (improvement.skillType == type)
        fraction += improvement.improvementFraction;
    return fraction;
  }
}
