/*
 * One owned item, whose name holds the item's id.
 */
namespace ProtoModels
{
	public class OwnedItemDAO
	{
		public string name;
	}
}
