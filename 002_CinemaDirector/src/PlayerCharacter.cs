using System.Collections.Generic;
using ProtoModels;
using UnityEngine;

/// <summary>
/// A player's model, dressed in a look: one chosen index per look property type.
/// </summary>
public class PlayerCharacter : MonoBehaviour
{
	public List<CharacterLookProperty> look = new List<CharacterLookProperty>();

	public void SetLook(PlayerSettings settings)
	{
		look = new List<CharacterLookProperty>();
		foreach (CharacterLookProperty property in settings.Model.look)
		{
			look.Add(new CharacterLookProperty() { type = property.type, activeIndex = property.activeIndex });
		}
	}

	/// <summary>
	/// The player's look with the property of the given type set to the given index, so the team
	/// mate is told apart from the player.
	/// </summary>
	public void SetLookForTeamMate(PlayerSettings settings, int type, int activeIndex)
	{
		SetLook(settings);
		CharacterLookProperty property = look.Find(p => p.type == type);
		if (property == null)
		{
			property = new CharacterLookProperty() { type = type };
			look.Add(property);
		}
		property.activeIndex = activeIndex;
	}
}
