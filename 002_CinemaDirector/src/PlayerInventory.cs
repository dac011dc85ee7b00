using System.Collections.Generic;
using ProtoModels;

/// <summary>
/// What the player owns, kept in the save model with each item's id as its name.
/// </summary>
public class PlayerInventory
{
  private static PlayerInventory instance_;

  public static PlayerInventory instance
  {
    get
    {
      if (instance_ == null)
        instance_ = new PlayerInventory();
      return instance_;
    }
  }

  protected OwnedItemsDAO model = new OwnedItemsDAO() { ownedItems = new List<OwnedItemDAO>() };

  public bool isOwned(PlayerCard card)
  {
    return isOwned(card.id);
  }

  public bool isOwned(CoachCard card)
  {
    return isOwned(card.id);
  }

  public bool isOwned(TrainingRoomUpgrades.TrainingRoom room)
  {
    return isOwned(room.id);
  }

  protected bool isOwned(string id)
  {
    return model.ownedItems.Exists(item => item.name == id);
  }

  public void Add(string id)
  {
    if (!isOwned(id))
      model.ownedItems.Add(new OwnedItemDAO() { name = id });
  }
}
