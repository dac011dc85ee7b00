// The stand-in's own part, which Unity does not have: Unity runs the frames itself, so RunFrames is
// the one entry a host (the example, the tests) calls to run them. It sends Awake, OnEnable,
// OnDisable, Start and Update as Unity does, and advances coroutines once a frame.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();

        /// <summary>
        /// Runs frames of the given length; the keys are down during the first of them.
        /// </summary>
        public static void RunFrames(int frames, float deltaTime, params KeyCode[] keysDown)
        {
            for (int frame = 0; frame < frames; ++frame)
            {
                Time.frameCount++;
                Time.deltaTime = deltaTime;
                Time.time += deltaTime;
                Input.keysDown = frame == 0 ? keysDown : new KeyCode[0];
                List<MonoBehaviour> running = new List<MonoBehaviour>();
                foreach (GameObject gameObject in objects.ToArray())
                {
                    foreach (Component component in gameObject.components.ToArray())
                    {
                        MonoBehaviour behaviour = component as MonoBehaviour;
                        if (behaviour == null || !behaviour.enabledNow)
                            continue;
                        running.Add(behaviour);
                        if (!behaviour.started)
                        {
                            behaviour.started = true;
                            Call(behaviour, "Start");
                        }
                        if (behaviour.enabledNow)
                            Call(behaviour, "Update");
                    }
                }
                foreach (MonoBehaviour behaviour in running)
                {
                    foreach (Coroutine coroutine in behaviour.coroutines.ToArray())
                    {
                        if (behaviour.enabledNow && coroutine.ready)
                            coroutine.Step();
                    }
                    behaviour.coroutines.RemoveAll(c => c.done);
                }
            }
            Input.keysDown = new KeyCode[0];
        }

        /// <summary>
        /// Sends Awake and OnEnable to what has become active in the hierarchy under this object,
        /// and OnDisable to what has stopped being so.
        /// </summary>
        internal static void Refresh(GameObject gameObject)
        {
            bool active = gameObject.activeInHierarchy;
            foreach (Component component in gameObject.components.ToArray())
            {
                MonoBehaviour behaviour = component as MonoBehaviour;
                if (behaviour == null || behaviour.enabledNow == active)
                    continue;
                behaviour.enabledNow = active;
                if (active)
                {
                    if (!behaviour.awoken)
                    {
                        behaviour.awoken = true;
                        Call(behaviour, "Awake");
                    }
                    Call(behaviour, "OnEnable");
                }
                else
                {
                    behaviour.StopAllCoroutines();
                    Call(behaviour, "OnDisable");
                }
            }
            foreach (Transform child in gameObject.transform.children.ToArray())
                Refresh(child.gameObject);
        }

        internal static void Call(Component component, string methodName)
        {
            for (Type type = component.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (method != null)
                {
                    try
                    {
                        method.Invoke(component, null);
                    }
                    catch (TargetInvocationException e)
                    {
                        ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                    }
                    return;
                }
            }
        }
    }
}
