/*
 * The save model's list of owned items, which PlayerInventory searches and adds to.
 */
using System.Collections.Generic;

namespace ProtoModels
{
	public class OwnedItemsDAO
	{
		public List<OwnedItemDAO> ownedItems;
	}
}
