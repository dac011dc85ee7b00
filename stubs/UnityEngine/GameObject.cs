// Stand-in for Unity's GameObject: its components, its transform, and the messages Unity sends
// when it becomes active or inactive in the hierarchy.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        private bool active;

        public GameObject(string name) : this(name, true)
        {
        }

        internal GameObject(string name, bool active)
        {
            this.name = name;
            this.active = active;
            transform = new Transform();
            transform.gameObject = this;
            components.Add(transform);
            Engine.objects.Add(this);
        }

        public Transform transform { get; private set; }

        public bool activeSelf
        {
            get { return active; }
        }

        public bool activeInHierarchy
        {
            get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            active = value;
            Engine.Refresh(this);
        }

        public T GetComponent<T>() where T : class
        {
            foreach (Component component in components)
            {
                T found = component as T;
                if (found != null)
                    return found;
            }
            return null;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        internal Component AddComponent(Type type)
        {
            Component component = (Component)Activator.CreateInstance(type, true);
            component.gameObject = this;
            components.Add(component);
            Engine.Refresh(this);
            return component;
        }

        /// <summary>
        /// Calls the named method, public or not, on every component that has one.
        /// </summary>
        public void SendMessage(string methodName)
        {
            // Components without the method are skipped silently, while Unity by default logs an
            // error when no component receives the message.
            foreach (Component component in components.ToArray())
                Engine.Call(component, methodName);
        }
    }
}
