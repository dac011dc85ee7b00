using UnityEngine;

/// <summary>
/// A player on the court; its character is the model on the player prefab.
/// </summary>
public class VPlayer : MonoBehaviour
{
	public VTeam team;
	public ShoeItem shoe;
	public PlayerCard playerCard;
	public PlayerCharacter character;

	public int myCourtSide
	{
		get { return team.myCourtSide; }
	}

	public VolleyballBall ball
	{
		get { return team.ball; }
	}

	public virtual void Init(VTeam team, CameraController cameraController, ShoeItem shoe)
	{
		this.team = team;
		this.shoe = shoe;
		character = GetComponent<PlayerCharacter>();
	}
}

/// <summary>
/// The player the user controls: the game camera follows it.
/// </summary>
public class HumanVPlayer : VPlayer
{
	public override void Init(VTeam team, CameraController cameraController, ShoeItem shoe)
	{
		base.Init(team, cameraController, shoe);
		cameraController.StartBehaviour(this);
	}
}

public class AIVPlayer : VPlayer
{
}
