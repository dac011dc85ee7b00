/*
 * Shows a skill's icon and title, the active training room's bonus and an upgrade button, redrawn
 * from TrainingRoomUpgrades by Show; clicking routes to a max-level notice, the lock dialog or the
 * upgrade dialog.
 */
using UnityEngine;

public class TrainingDetailsHeader : MonoBehaviour {
	public UISprite titleIcon;
	public UILabel titleLabel;
	public UILabel levelLabel;

	public UISprite upgradeButton;

	protected string title;
	protected string iconName;

	public void Init( PlayerSkill.SkillType skillType, string name, string iconName )
	{
		this.title = name;
		this.iconName = iconName;
		Show();
	}

	protected void Show()
	{
		UITools.ChangeSprite( titleIcon, iconName );
		UITools.ChangeText( titleLabel, title );

		var activeRoom = TrainingRoomUpgrades.instance.GetActiveTrainingRoom();
		var nextRoom = TrainingRoomUpgrades.instance.GetNextTrainingRoom();

		// Used when no training room is active yet.
		var levelText = "Basic Training Facilities";
		if( activeRoom != null )
		{
			levelText = string.Format( "{0}: [FFFF00]{1}%[-] better trainings", 
									   activeRoom.name, GGFormat.FormatPercent( activeRoom.addFraction ) );
		}
		UITools.ChangeText( levelLabel, levelText );

		var uiStyle = upgradeButton.GetComponent<UIStyledItem>();
		string style = "Button.No";
		// The button looks affirmative only when a next room exists and is unlocked; otherwise,
		// including at max level, it is styled as No.
		if( nextRoom != null && !nextRoom.lockCondition.isLocked )
		{
			style = "Button.Affirmative";
		}
		uiStyle.SetStyle( style );
	}

	void OnEnable()
	{
		Show();
	}

	void OnClick()
	{
		var nextRoom = TrainingRoomUpgrades.instance.GetNextTrainingRoom();

		// No next room means every upgrade is already owned.
		if( nextRoom == null )
		{
			UIDialog.instance.ShowOk( "Reached Max Level", "Reached Max Level", "Ok", null, true );
			return;
		}

		if( nextRoom.lockCondition.isLocked )
		{
			nextRoom.lockCondition.ShowLockDialog( "Upgrade Locked", null );
			return;
		}

		var navigation = NavigationManager.instance;
		var upgradeDialog = navigation.GetObject<TrainingUpgradeDialog>();

		// The callback ignores its flag and redraws, so the label and button reflect any purchase.
		upgradeDialog.Show( nextRoom, ( bool obj ) => { Show(); } );
	}
}
