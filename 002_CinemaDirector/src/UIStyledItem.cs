using UnityEngine;

/// <summary>
/// An item whose look is one of the UI's named styles.
/// </summary>
public class UIStyledItem : MonoBehaviour {
	public string style;

	public void SetStyle( string style )
	{
		this.style = style;
	}
}
