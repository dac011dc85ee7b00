/*
 * Drives the volleyball game screen, match, camera, intro, cutscene sequence and scroll scaling
 * through the GameScene harness. Each test builds its object tree by hand with Make and Child and
 * advances time with Engine.RunFrames and Frame. BuildGameScreen wires a screen whose
 * GameStartScript gets a ball, UI, camera controller and player and team prefabs. Most match tests
 * then call Show(null) and feed points through PlayBall. The fields screen and camera are set only
 * by BuildGameScreen, so a test that reads them must build first; topBar, characterView,
 * menuAudio, nav and Tap are not declared here and come from GameScene.
 */
using System.Collections.Generic;
using CinemaDirector;
using UnityEngine;
using Xunit;

public class MatchTests : GameScene
{
    GameScreen screen;
    Transform camera;

    /// <summary>
    /// Builds the hierarchy GameScreen.Show is given: a game root with GameStart, ball, UI and
    /// camera children, plus a separate Prefabs root holding the player and team prefabs assigned
    /// to GameStartScript. The ball starts at (0, 3, 2), and the camera object is activated
    /// explicitly.
    /// </summary>
    GameScreen BuildGameScreen()
    {
        screen = Make("GameScreen").AddComponent<GameScreen>();
        screen.gameGameObject = Make("Game");
        var gameStart = screen.gameStart = Child<GameStartScript>(screen.gameGameObject, "GameStart");
        gameStart.ball = Child<VolleyballBall>(screen.gameGameObject, "Ball");
        gameStart.ball.transform.position = new Vector3(0f, 3f, 2f);
        gameStart.ui = Child<GameUI>(screen.gameGameObject, "UI");
        var cameraObject = Make("Camera", screen.gameGameObject);
        cameraObject.AddComponent<Camera>();
        gameStart.ui.cameraController = cameraObject.AddComponent<CameraController>();
        cameraObject.SetActive(true);
        // Kept so the camera tests can compare the transform's position against the controller's
        // desired position.
        camera = cameraObject.transform;
        var prefabs = Make("Prefabs");
        gameStart.playerPrefabLowPoly = Child<PlayerCharacter>(prefabs, "Player").gameObject;
        gameStart.teamPrefab = Child<VTeam>(prefabs, "Team").gameObject;
        return screen;
    }

    /// <summary>
    /// Plays one point for the human team: its first player hits the ball, then the point ends,
    /// with touchedNet passed through to PointDone. The fourth argument of OnBallHit is true here;
    /// the hit-order test passes false for a ball that stayed on the human side.
    /// </summary>
    static void PlayBall(VMatch match, bool touchedNet)
    {
        var human = match.teams[0];
        match.OnBallHit(human, human.players[0], match.ball, true);
        match.PointDone(touchedNet);
    }

    [Fact]
    public void TheGameScreenPlaysATrainingMatchToItsEndAndIsPopped()
    {
        // Show(null) starts the default training match; the menu top bar, character background and
        // menu music are expected to be off while it runs.
        BuildGameScreen().Show(null);
        Assert.True(screen.gameGameObject.activeSelf);
        Assert.False(topBar.gameObject.activeSelf);
        Assert.False(characterView.background.activeSelf);
        Assert.False(menuAudio.isMusicPlaying);

        var match = screen.gameStart.match;
        Assert.Same(screen, match.listener);
        // Five points with the third (ball == 2) touching the net: four count as targets hit.
        // After the fifth the match is over and the screen has been popped, bringing back the menu
        // background and music.
        for (int ball = 0; ball < 5; ++ball)
            PlayBall(match, ball == 2);
        Assert.Equal(4, match.gameType.targetsHit);
        Assert.True(match.isMatchOver);
        Assert.False(screen.gameObject.activeSelf);
        Assert.False(screen.gameGameObject.activeSelf);
        Assert.True(characterView.background.activeSelf);
        Assert.True(menuAudio.isMusicPlaying);
    }

    [Fact]
    public void TeamsTakeCourtSidesAndIndexesByCreationOrder()
    {
        BuildGameScreen().Show(null);
        var teams = screen.gameStart.match.teams;
        // Team 0 is created first and takes court side -1 and index 0; team 1 gets side 1 and
        // index 1.
        Assert.Equal(new[] { -1, 1 }, new[] { teams[0].myCourtSide, teams[1].myCourtSide });
        Assert.Equal(new[] { 0, 1 }, new[] { teams[0].teamIndex, teams[1].teamIndex });
        // Team 0 holds the human player and an AI mate built from the card in use, with its look
        // entry of type 4 at index 1; team 1 has no players in this match.
        Assert.IsType<HumanVPlayer>(teams[0].players[0]);
        var mate = Assert.IsType<AIVPlayer>(teams[0].players[1]);
        Assert.Same(PlayerCards.instance.usedCard, mate.playerCard);
        Assert.Equal(1, mate.character.look.Find(p => p.type == 4).activeIndex);
        Assert.Empty(teams[1].players);
        // The human side receives in its own half.
        Assert.True(teams[0].players[0].transform.position.z < 0f);
    }

    [Fact]
    public void TheMatchRecordsAHitBeforeTheGameTypeSeesIt()
    {
        BuildGameScreen().Show(null);
        var match = screen.gameStart.match;
        PlayBall(match, false);
        // One PlayBall counts a target, and lastHitTeam reads null again once PointDone has run.
        Assert.Equal(1, match.gameType.targetsHit);
        Assert.Null(match.lastHitTeam);

        // A ball the other side sent last, or one that stayed on the human side, hits no target.
        match.OnBallHit(match.teams[0], match.teams[0].players[0], match.ball, true);
        match.OnBallHit(match.teams[1], null, match.ball, true);
        // Both hits in the point are counted, even though team 1 hits with no player.
        Assert.Equal(2, match.hitsInPoint);
        match.PointDone(false);
        match.OnBallHit(match.teams[0], match.teams[0].players[1], match.ball, false);
        match.PointDone(false);
        Assert.Equal(1, match.gameType.targetsHit);
        // Three balls have been played but only the first counted: the second ended on team 1's
        // hit and the third was hit with false.
        Assert.Equal(3, match.gameType.ballsPlayed);
    }

    /// <summary>
    /// Records the order of the three listener callbacks so a test can compare it against the
    /// expected sequence.
    /// </summary>
    class Listener : GameListenerInterface
    {
        public List<string> calls = new List<string>();
        public void OnGameStarted(VMatch match) { calls.Add("started"); }
        public void OnGameDone(VMatch match) { calls.Add("done"); }
        public void PlayerWantsToExit(VMatch match) { calls.Add("exit"); }
    }

    [Fact]
    public void TheGameScreenUsesGivenParamsOnceThenFallsBackToTraining()
    {
        var listener = new Listener();
        // ballsInTraining = 1 makes the match end after a single point, so one PlayBall produces
        // both started and done.
        var gameType = new HitTargetsGameType { ballsInTraining = 1 };
        var matchParams = MatchParams.MatchParamsForTraining(gameType);
        matchParams.gameListener = listener;
        BuildGameScreen().Show(matchParams);
        Assert.Same(gameType, screen.gameStart.match.gameType);
        // The screen clears matchParams once used, so a later activation cannot reuse them.
        Assert.Null(screen.matchParams);
        PlayBall(screen.gameStart.match, false);
        Assert.Equal(new[] { "started", "done" }, listener.calls);

        // Exiting pops the screen; reactivating it starts a new match with a fresh game type and
        // the screen itself as listener, the training fallback.
        screen.PlayerWantsToExit(screen.gameStart.match);
        Assert.False(screen.gameObject.activeSelf);
        screen.gameObject.SetActive(true);
        var match = screen.gameStart.match;
        Assert.NotSame(gameType, match.gameType);
        Assert.Same(screen, match.listener);
    }

    [Fact]
    public void TheCameraSnapsOnAnInstantStartThenFollowsThePlayer()
    {
        BuildGameScreen().Show(null);
        var behaviour = screen.gameStart.ui.cameraController.progressBehaviour;
        var human = screen.gameStart.match.teams[0].players[0];
        // Passing true as the last argument asks for an instant start, which is expected to put
        // the camera exactly on its desired position with no easing.
        behaviour.Start(screen.gameStart.ui.cameraController, human, true);
        Assert.Equal(behaviour.DesiredPosition(behaviour.AxisRotation()), camera.position);

        // Moving the player puts the target away from the camera; five frames should shrink the
        // gap and 125 frames in total should close it to under 0.01.
        human.transform.position = new Vector3(4f, 0f, -5f);
        Vector3 target = behaviour.DesiredPosition(behaviour.AxisRotation());
        float before = (target - camera.position).magnitude;
        Engine.RunFrames(5, Frame);
        float after = (target - camera.position).magnitude;
        Assert.True(after < before);
        Engine.RunFrames(120, Frame);
        Assert.True((target - camera.position).magnitude < 0.01f);
        // Behind the player, on its side of the net.
        Assert.True(camera.position.z < human.transform.position.z);
    }

    [Fact]
    public void TheIntroSweepsTheCameraAndIgnoresAnEarlyTap()
    {
        // The intro sweeps from a start at the origin to an end at x = 10 over one second along a
        // linear curve, moving the character view camera.
        var intro = Make("Intro").AddComponent<VolleyballIntro>();
        intro.start = Make("Start").transform;
        intro.end = Make("End").transform;
        intro.end.position = new Vector3(10f, 0f, 0f);
        intro.duration = 1f;
        intro.animCurve = new AnimationCurve(new Keyframe(0f, 0f), new Keyframe(1f, 1f));
        topBar.Show();
        // Pushing the intro hides the top bar and shows the character view, with its camera
        // starting at x = 0.
        nav.Push(intro.gameObject, true);
        Assert.False(topBar.gameObject.activeSelf);
        Assert.True(characterView.gameObject.activeSelf);
        Assert.Equal(0f, characterView.camera.position.x);

        // Twelve frames are expected to reach x = 4, 0.4 of the way, and a tap at that point must
        // leave the intro open.
        Engine.RunFrames(12, Frame);
        Assert.Equal(4f, characterView.camera.position.x, 3);
        Tap(intro.gameObject);
        Assert.True(intro.gameObject.activeSelf);
        Engine.RunFrames(27, Frame);
        // Past the end the sweep comes back: 1.33 s gives 0.67 of the way.
        Assert.Equal(6.67f, characterView.camera.position.x, 2);
        // A tap after the sweep has run its full duration closes the intro.
        Tap(intro.gameObject);
        Assert.False(intro.gameObject.activeSelf);
    }

    [Fact]
    public void ACutsceneSequencePlaysItsPartsWithDelaysAndACancelledOneNeverCallsBack()
    {
        // Two identical animations, each a child object with two half-second cutscenes; the first
        // part waits 0.2 s before and 0.5 s after, and the second has no delays.
        var sequence = Make("Sequence").AddComponent<GameAnimations>();
        for (int i = 0; i < 2; ++i)
        {
            var animation = new GameAnimations.Animation { animationGameObject = Make("Animation", sequence.gameObject) };
            var first = Child<Cutscene>(animation.animationGameObject, "First");
            first.Duration = 0.5f;
            var second = Child<Cutscene>(animation.animationGameObject, "Second");
            second.Duration = 0.5f;
            animation.parts.Add(new GameAnimations.AnimationPart { animation = first, delayBefore = 0.2f, delayAfter = 0.5f });
            animation.parts.Add(new GameAnimations.AnimationPart { animation = second });
            sequence.animations.Add(animation);
        }
        sequence.gameObject.SetActive(true);
        var shown = sequence.animations[0].animationGameObject;
        // Animation objects stay inactive until played, and go inactive again when their sequence
        // finishes.
        Assert.False(shown.activeSelf);

        float start = Time.time;
        float doneAt = -1f;
        // doneAt stays -1 until the callback runs, which lets the test check that the callback has
        // not fired early.
        sequence.PlayAnimation(0, () => doneAt = Time.time - start);
        Assert.True(shown.activeSelf);
        Engine.RunFrames(5, Frame);
        // The first part waits its 0.2 s before; the second follows its 0.5 s and the 0.5 s after.
        Assert.Equal(Cutscene.CutsceneState.Inactive, sequence.animations[0].parts[0].animation.State);
        Engine.RunFrames(3, Frame);
        Assert.Equal(Cutscene.CutsceneState.Playing, sequence.animations[0].parts[0].animation.State);
        Engine.RunFrames(26, Frame);
        Assert.Equal(Cutscene.CutsceneState.Inactive, sequence.animations[0].parts[1].animation.State);
        Engine.RunFrames(5, Frame);
        Assert.Equal(Cutscene.CutsceneState.Playing, sequence.animations[0].parts[1].animation.State);
        Assert.Equal(-1f, doneAt);
        Engine.RunFrames(20, Frame);
        // The parts add up to 0.2 + 0.5 + 0.5 + 0.5 = 1.7 s; the assertion expects completion
        // between 1.8 and 1.9 s after the call.
        Assert.InRange(doneAt, 1.8f, 1.9f);
        Assert.False(shown.activeSelf);

        bool cancelledCalled = false;
        bool secondCalled = false;
        // Starting animation 1 while animation 0 is five frames in cancels the first, whose
        // callback must never run, while the second completes within 90 frames.
        sequence.PlayAnimation(0, () => cancelledCalled = true);
        Engine.RunFrames(5, Frame);
        sequence.PlayAnimation(1, () => secondCalled = true);
        Engine.RunFrames(90, Frame);
        Assert.False(cancelledCalled);
        Assert.True(secondCalled);
    }

    [Fact]
    public void ScrollItemsScaleByTheirDistanceFromThePanelCentre()
    {
        // Three items sit at x = 0, 100 and -200 in a panel 400 wide, each scaling along x between
        // 0.5 and 1.
        var scroll = Make("Scroll");
        scroll.AddComponent<UIScrollView>();
        var panel = scroll.AddComponent<UIPanel>();
        panel.width = 400f;
        var items = new List<Transform>();
        foreach (float x in new[] { 0f, 100f, -200f })
        {
            var item = Make("Item", scroll);
            item.transform.localPosition = new Vector3(x, 30f, 0f);
            item.AddComponent<UIWidget>();
            var scale = item.AddComponent<ScaleByDistance>();
            scale.direction = new Vector3(1f, 0f, 0f);
            scale.scaleRange = new Vector3Range { min = new Vector3(0.5f, 0.5f, 0.5f), max = Vector3.one };
            item.SetActive(true);
            items.Add(item.transform);
        }
        scroll.SetActive(true);
        // One frame applies the scale. The centred item gets 1, and the one 100 from centre, half
        // of the 200 half-width, gets 0.75. The one at -200, on the panel edge, gets the minimum
        // 0.5. z stays 1 in all three.
        Engine.RunFrames(1, Frame);
        Assert.Equal(new Vector3(1f, 1f, 1f), items[0].localScale);
        Assert.Equal(new Vector3(0.75f, 0.75f, 1f), items[1].localScale);
        Assert.Equal(new Vector3(0.5f, 0.5f, 1f), items[2].localScale);
    }
}
