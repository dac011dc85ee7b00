/*
 * Screen that hosts a match. Show stores the match parameters and pushes the screen. OnEnable
 * hides the menu UI and starts the game with those parameters, or with a training match. The
 * listener callbacks pop the screen when the game ends or the player exits, and OnDisable restores
 * the background and menu audio.
 */
using UnityEngine;

public class GameScreen : MonoBehaviour, GameListenerInterface {
    public GameObject gameGameObject;
    public GameStartScript gameStart;
    public MatchParams matchParams;

    public void Show(MatchParams matchParams) {
        this.matchParams = matchParams;
        NavigationManager.instance.Push(gameObject, true);
    }

    void OnEnable() {
        UITools.SetActive(gameGameObject, true);

        var nav = NavigationManager.instance;

        var top = nav.GetObject<TopNavigationLayer>();
        top.Hide();

        CharacterView.instance.Hide();

        UITools.SetActive(CharacterView.instance.background, false);

        var mp = matchParams;
        // Falls back to a training match when Show was not called first; this screen becomes its
        // listener so OnGameDone and PlayerWantsToExit pop it.
        if (matchParams == null) {
            mp = MatchParams.MatchParamsForTraining(null);
            mp.gameListener = this;
        }

        gameStart.Show(mp);
        // Cleared so a later enable without Show starts training instead of reusing stale
        // parameters.
        matchParams = null;

        var menuAudio = nav.GetObject<MenuAudio>();
        menuAudio.OnGameShown(true);
    }

    void OnDisable() {
        UITools.SetActive(gameGameObject, false);

        UITools.SetActive(CharacterView.instance.background, true);

        var nav = NavigationManager.instance;

        var menuAudio = nav.GetObject<MenuAudio>();
        menuAudio.OnGameShown(false);
    }

    public void OnGameStarted(VMatch match) {
    }

    public void OnGameDone(VMatch match) {
        NavigationManager.instance.Pop(false);
    }

    public void PlayerWantsToExit(VMatch match) {
        NavigationManager.instance.Pop(false);
    }
}
