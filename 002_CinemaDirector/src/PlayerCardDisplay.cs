/*
 * Fills a team-mate card widget with the upper-cased name, flag, avatar, quality colour and one
 * fill bar per configured skill.
 */
using UnityEngine;
using System;
using UnityEngine.Assertions;
using System.Collections.Generic;

using Object = UnityEngine.Object;


public class PlayerCardDisplay : MonoBehaviour
{
  public UILabel nameLabel;
  public UISprite flagSprite;
  public UISprite avatarSprite;
  public UISprite background;
  public FloatRange fillRange = new FloatRange() { min = 0.1f, max = 0.95f };

  [Serializable]
  public class SkillDisplayElement
  {
    public PlayerCard.Skills skill;
    public UILabel skillLabel;
    public UISprite skillFill;
  }
  public List<SkillDisplayElement> skills = new List<SkillDisplayElement>();

  public void Init(PlayerCard playerCard)
  {
    UITools.ChangeText(nameLabel, playerCard.lastName.ToUpper());
    GameConstants.SetFlag(flagSprite, playerCard.flag);
    avatarSprite.spriteName = playerCard.spriteName;

    foreach (SkillDisplayElement el in skills)
    {
      UITools.ChangeText(el.skillLabel, el.skill.ToString().ToUpper());
      // The card's 0..1 skill percent is remapped into fillRange, so the weakest card shows a 0.1
      // fill and the strongest 0.95.
      el.skillFill.fillAmount = fillRange.Lerp(playerCard.GetVisualSkillPercent(el.skill));
    }
    background.color = playerCard.color;
  }
}
