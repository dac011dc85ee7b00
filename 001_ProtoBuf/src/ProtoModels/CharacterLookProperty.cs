/*
 * One look property: its type and the index chosen for that type.
 */
namespace ProtoModels
{
	public class CharacterLookProperty
	{
		public int type;
		public int activeIndex;
	}
}
