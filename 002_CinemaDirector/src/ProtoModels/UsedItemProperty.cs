namespace ProtoModels
{
  public enum ItemType
  {
    TeamMate,
    Coach
  }

  /// <summary>
  /// Which item of a type the player uses, by its id.
  /// </summary>
  public class UsedItemProperty
  {
    public ItemType type;
    public string activeId;
  }
}
