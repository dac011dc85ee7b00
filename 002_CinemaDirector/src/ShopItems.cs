using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The items the shop sells that the match uses: the shoes.
/// </summary>
public class ShopItems : ScriptableObjectSingletonInit<ShopItems>
{
	public List<ShoeItem> shoes = new List<ShoeItem>();

	/// <summary>
	/// The shoe with that name, or the first shoe, the one every player starts with.
	/// </summary>
	public ShoeItem GetShoe(string name)
	{
		foreach (ShoeItem shoe in shoes)
		{
			if (shoe.name == name)
			{
				return shoe;
			}
		}
		return shoes[0];
	}
}

[Serializable]
public class ShoeItem
{
	public string name;
}
