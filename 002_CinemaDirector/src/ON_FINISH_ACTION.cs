/// <summary>
/// Finish actions: none, disable object, destroy object, or reset the animation.
/// </summary>
public enum ON_FINISH_ACTION
{
    NONE,
    DISABLE_OBJECT,
    DESTROY_OBJECT,
    RESET_ANIMATION
}
