using UnityEngine;

/// <summary>
/// Builds and starts the match that the params describe, in the game's scene objects.
/// </summary>
public class GameStartScript : MonoBehaviour {
    public VolleyballBall ball;
    public GameUI ui;
    public GameObject playerPrefabLowPoly;
    public GameObject teamPrefab;
    public VMatchWithGameType match;

    public void Show(MatchParams matchParams) {
        // The match shown before is put away, so only the new one runs.
        if (match != null) {
            UITools.SetActive(match.gameObject, false);
        }
        var matchObject = new GameObject("Match");
        matchObject.transform.parent = transform;
        match = matchObject.AddComponent<VMatchWithGameType>();
        match.SetGameType(matchParams.gameType);
        match.ball = ball;
        match.ui = ui;
        match.gameStart = this;
        match.playerPrefabLowPoly = playerPrefabLowPoly;
        match.teamPrefab = teamPrefab;
        match.listener = matchParams.gameListener;
        match.StartMatch();
    }

    public T InstantiateBehaviour<T>(GameObject prefab) where T : Component {
        var instance = Instantiate(prefab);
        instance.transform.parent = match.transform;
        return instance.GetComponent<T>();
    }
}

/// <summary>
/// The match's UI, with the game camera.
/// </summary>
public class GameUI : MonoBehaviour {
    public CameraController cameraController;
}
