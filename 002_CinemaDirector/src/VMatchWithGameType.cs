/*
 * Runs a volleyball match whose rules are handed to a HitTargetsGameType: initialisation, game
 * start, ball hits and finished points are forwarded to it. SetGameType must be called before
 * Init, DoStart, OnBallHit or OnPointDone, since each uses gameType. Teams are built with
 * CreateTeam and then registered with AddTeam.
 */
using AIPlayer;
using AppBrain;
using Lobby;
using System;
using UnityEngine;

public class VMatchWithGameType : VMatch
{
	protected HumanVPlayer humanPlayer;
	[NonSerialized]
	public HitTargetsGameType gameType;

	public VMatchWithGameType()
	{
	}

	public void SetGameType(HitTargetsGameType gameType)
	{
		this.gameType = gameType;
	}

	protected override void Init()
	{
		gameType.Init(this);
		// After the game type initialises, the first team is told the other side serves, so at
		// least one team must already be added.
		teams[0].OnOtherTeamStartServe();
	}

	public HumanVPlayer CreateHumanPlayer(VTeam team)
	{
		ShoeItem shoe = ShopItems.instance.GetShoe(PlayerSettings.instance.Model.usedShoe);
		HumanVPlayer player = CreatePlayer<HumanVPlayer>(playerPrefabLowPoly);
		player.Init(team, ui.cameraController, shoe);
		player.character.SetLook(PlayerSettings.instance);
		return player;
	}

	public AIVPlayer CreateAIPlayer(VTeam team)
	{
		ShoeItem shoe = ShopItems.instance.GetShoe(PlayerSettings.instance.Model.usedShoe);
		AIVPlayer player = CreatePlayer<AIVPlayer>(playerPrefabLowPoly);
		player.Init(team, null, shoe);
		player.playerCard = PlayerCards.instance.usedCard;
		player.gameObject.name = "TEAMMate";
		player.character.SetLookForTeamMate(PlayerSettings.instance, 4, 1);
		return player;
	}

	public VTeam CreateTeam()
	{
		// The first team gets court side -1 and every later team gets 1.
		int courtside = (teams.Count != 0) ? 1 : -1;
		VTeam team = gameStart.InstantiateBehaviour<VTeam>(teamPrefab);
		team.myCourtSide = courtside;
		return team;
	}

	public void AddTeam(VTeam team, VPlayer[] players)
	{
		team.Init(team.myCourtSide, players, this, ball);
		// The index is read before Add, so the first team added gets 0.
		team.teamIndex = teams.Count;
		teams.Add(team);
	}

	protected override void DoStart()
	{
		gameType.StartGame();
	}

	public override void OnBallHit(VTeam team, VPlayer playerThatHitBall, VolleyballBall ball, bool acrossCourt)
	{
		base.OnBallHit(team, playerThatHitBall, ball, acrossCourt);
		// Base handling of the hit runs before the game type sees it.
		gameType.OnBallHit(team, playerThatHitBall, ball, acrossCourt);
	}

	protected override void OnPointDone(bool touchedNet)
	{
		gameType.OnPointDone(touchedNet);
	}
}
