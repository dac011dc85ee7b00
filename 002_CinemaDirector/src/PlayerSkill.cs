/// <summary>
/// The kinds of skill that coach cards can improve.
/// </summary>
public class PlayerSkill
{
  public enum SkillType
  {
    Serve,
    Receive,
    Spike,
    Block,
    Speed
  }
}
