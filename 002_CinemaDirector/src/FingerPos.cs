/// <summary>
/// Groups a world position, a screen position and two float time readings.
/// </summary>
public struct FingerPos
{
    public UnityEngine.Vector3 pos;
    public UnityEngine.Vector3 screenPos;
    public float deltaTime;
    public float realTime;
}
