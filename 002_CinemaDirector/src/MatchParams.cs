/// <summary>
/// What a match is to be: its game type and who listens to it.
/// </summary>
public class MatchParams {
    public HitTargetsGameType gameType;
    public GameListenerInterface gameListener;

    /// <summary>
    /// A training match of the given game type, or of a new one when none is given.
    /// </summary>
    public static MatchParams MatchParamsForTraining(HitTargetsGameType gameType) {
        var matchParams = new MatchParams();
        matchParams.gameType = gameType ?? new HitTargetsGameType();
        return matchParams;
    }
}
