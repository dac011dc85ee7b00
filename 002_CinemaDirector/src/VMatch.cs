using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The base of every match: its teams, ball, UI and listener, and the bookkeeping of hits and
/// points that the game types build on. A point ends through PointDone, which the ball's landing
/// calls.
/// </summary>
public class VMatch : MonoBehaviour
{
	public List<VTeam> teams = new List<VTeam>();
	public VolleyballBall ball;
	public GameUI ui;
	public GameStartScript gameStart;
	public GameObject playerPrefabLowPoly;
	public GameObject teamPrefab;
	[NonSerialized]
	public GameListenerInterface listener;

	public VTeam lastHitTeam;
	public int hitsInPoint;
	public bool isMatchOver;

	public T CreatePlayer<T>(GameObject prefab) where T : VPlayer
	{
		GameObject playerObject = Instantiate(prefab);
		playerObject.transform.parent = transform;
		return playerObject.AddComponent<T>();
	}

	public void StartMatch()
	{
		Init();
		DoStart();
		if (listener != null)
		{
			listener.OnGameStarted(this);
		}
	}

	protected virtual void Init()
	{
	}

	protected virtual void DoStart()
	{
	}

	public virtual void OnBallHit(VTeam team, VPlayer playerThatHitBall, VolleyballBall ball, bool acrossCourt)
	{
		lastHitTeam = team;
		++hitsInPoint;
	}

	/// <summary>
	/// Ends the point; once the match is over nothing more is counted.
	/// </summary>
	public void PointDone(bool touchedNet)
	{
		if (isMatchOver)
		{
			return;
		}
		OnPointDone(touchedNet);
		lastHitTeam = null;
		hitsInPoint = 0;
	}

	protected virtual void OnPointDone(bool touchedNet)
	{
	}

	public void EndMatch()
	{
		isMatchOver = true;
		if (listener != null)
		{
			listener.OnGameDone(this);
		}
	}
}
