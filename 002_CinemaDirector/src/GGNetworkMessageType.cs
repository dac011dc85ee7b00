/// <summary>
/// Network message kinds, numbered by position from zero, StartServe through HideIntro.
/// </summary>
public enum GGNetworkMessageType
{
    StartServe,
    HandShakeMessage,
    Intro,
    ThrowBallInTheAir,
    RepeatSeve,

    CanCompleteSwing,
    HitBall,

    BallTiming,
    AwardPoint,

    AcceptRematch,
    DeclineRematch,

    TextMessage,
    HideIntro
}
