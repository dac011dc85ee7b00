/// <summary>
/// Contract mapping a PlayerSkill.SkillType to a float number of skill points.
/// </summary>
public interface SkillDatabase
{
    float SkillPointsForSkill(PlayerSkill.SkillType type);
}
