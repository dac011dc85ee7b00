/*
 * One coach bonus row: shows the upper-cased skill name with a colon and the improvement fraction
 * as a plus-prefixed percentage through GGFormat.FormatPercent.
 */
using UnityEngine;

using Object = UnityEngine.Object;

public class SkillImproveDisplay : MonoBehaviour
{

  public UILabel skillNameLabel;
  public UILabel skillImproveLabel;

  public void Init(CoachCard.SkillImprovement improvement)
  {
    UITools.ChangeText(skillNameLabel, string.Format("{0}:", improvement.skillType.ToString().ToUpper()));
    UITools.ChangeText(skillImproveLabel, string.Format("+{0}%", GGFormat.FormatPercent(improvement.improvementFraction)));
  }
}
