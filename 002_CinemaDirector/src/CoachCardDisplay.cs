/*
 * Fills a coach card widget. With no card, only the no-card label shows; otherwise it sets the
 * name, flag, one stacked row per skill improvement, background tint and lit rating stars. Rows
 * are clones of a hidden template, pooled in improveDisplays and reused on later calls.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Object = UnityEngine.Object;

public class CoachCardDisplay : MonoBehaviour
{
  public UIWidget cardContainer;
  public UILabel noCardLabel;
  public UILabel nameLabel;
  public UISprite flagSprite;
  public UISprite avatarSprite;
  public UISprite background;

  public GameObject skillImprovePrefab;

  public float padding;

  protected List<SkillImproveDisplay> improveDisplays = new List<SkillImproveDisplay>();

  public List<UISprite> ratingStars = new List<UISprite>();

  public void Init(CoachCard card)
  {
    UITools.SetActive(cardContainer, card != null);
    UITools.SetActive(noCardLabel, card == null);
    if (card == null)
      return;
    UITools.SetActive(skillImprovePrefab, false);
    UITools.ChangeText(nameLabel, string.Format("{0}", card.lastName));
    GameConstants.SetFlag(flagSprite, card.flag);

    GameObject holder = skillImprovePrefab.transform.parent.gameObject;

    int i = 0;
    foreach (CoachCard.SkillImprovement improvement in card.improvements)
    {
      // A row is cloned only when the pool is short, so the pool grows to the most improvements
      // ever shown.
      if (i >= improveDisplays.Count)
      {
        SkillImproveDisplay element = NGUITools.AddChild(holder, skillImprovePrefab).GetComponent<SkillImproveDisplay>();
        improveDisplays.Add(element);
      }

      // Positions
      UIWidget skillWidget = skillImprovePrefab.GetComponent<UIWidget>();

      Vector3 position = skillImprovePrefab.transform.localPosition;
      // Rows stack down from the template: with height 30 and padding 5, row 2 sits 70 units
      // lower.
      position.y -= i * (skillWidget.height + padding);

      SkillImproveDisplay skillDisplay = improveDisplays[i];
      skillDisplay.transform.localPosition = position;
      skillDisplay.Init(improvement);
      UITools.SetActive(skillDisplay, true);

      ++i;
    }

    // Extra pooled rows are hidden, not destroyed.
    for (int j = i; j < improveDisplays.Count; ++j)
    {
      SkillImproveDisplay skillDisplay = improveDisplays[j];
      UITools.SetActive(skillDisplay, false);
    }

    background.color = card.color;

    SetStars(card.rating);
  }

  private void SetStars(int starCount)
  {
    int i = 0;
    foreach (UISprite star in this.ratingStars)
    {
      // A rating of 3 with five stars shows the first three.
      bool isLit = (i < starCount);
      UITools.SetActive(star, isLit);
      ++i;
    }
  }

}
