// Stand-in for NGUI's UIButton and EventDelegate: a click (the OnClick message) runs the button's
// delegates, each a target and a method found and called by name.
using System.Collections.Generic;
using UnityEngine;

public class UIButton : MonoBehaviour
{
    public static UIButton current;

    public List<EventDelegate> onClick = new List<EventDelegate>();

    private void OnClick()
    {
        UIButton previous = current;
        current = this;
        foreach (EventDelegate eventDelegate in onClick.ToArray())
            eventDelegate.Execute();
        current = previous;
    }
}

public class EventDelegate
{
    private readonly MonoBehaviour target;
    private readonly string methodName;

    public EventDelegate(MonoBehaviour target, string methodName)
    {
        this.target = target;
        this.methodName = methodName;
    }

    public void Execute()
    {
        Engine.Call(target, methodName);
    }
}
