/// <summary>
/// Lists shot kinds; SwingDescription groups a displacement, parameter name and two timings, and
/// HitParams groups landing position, time, net height, penalty and spin.
/// </summary>
public enum VolleyballShotType {
    DigShot, OverheadShot, DiveShot, SpikeShot, ThrowBall, Serve, BlockShot
}
public struct SwingDescription
{
    public UnityEngine.Vector3 displace;
    public string paramName;
    public float delayTillHit;
    public float timeToPrepare;
}
public struct HitParams
{
    public UnityEngine.Vector3 landingPosition;
    public float time;
    public float heightOverTheNet;
    public float penalty;
    public float spinX;
}
