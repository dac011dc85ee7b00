// Stand-in for Unity's UnityEngine.Object: a name, and Instantiate as a deep copy of a hierarchy in
// which every reference to an object inside the copy points at its copy, as Unity does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        private string objectName;

        public virtual string name
        {
            get { return objectName; }
            set { objectName = value; }
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            GameObject source = original as GameObject ?? ((Component)(Object)original).gameObject;
            var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            GameObject copy = CopyTree(source, null, map);
            foreach (KeyValuePair<object, object> pair in map)
            {
                // Fields are copied only for MonoBehaviours, so built-in components such as Camera
                // come out with default values, while Unity copies their settings too.
                if (pair.Key is MonoBehaviour)
                    CopyFields(pair.Key, pair.Value, map);
            }
            copy.SetActive(source.activeSelf);
            return (T)map[original];
        }

        private static GameObject CopyTree(GameObject source, Transform parent, Dictionary<object, object> map)
        {
            // The root starts inactive so that no message runs before its fields are copied.
            GameObject copy = new GameObject(parent == null ? source.name + "(Clone)" : source.name, parent == null ? false : source.activeSelf);
            map[source] = copy;
            map[source.transform] = copy.transform;
            copy.transform.parent = parent;
            copy.transform.localPosition = source.transform.localPosition;
            copy.transform.localRotation = source.transform.localRotation;
            copy.transform.localScale = source.transform.localScale;
            foreach (Component component in source.components)
            {
                if (component is Transform)
                    continue;
                Component added = copy.AddComponent(component.GetType());
                map[component] = added;
            }
            foreach (Transform child in source.transform.children)
                CopyTree(child.gameObject, copy.transform, map);
            return copy;
        }

        private static void CopyFields(object source, object copy, Dictionary<object, object> map)
        {
            for (Type type = source.GetType(); type != typeof(MonoBehaviour) && type != typeof(object); type = type.BaseType)
            {
                // Only public fields are read, so private fields marked for serialization are not
                // carried over, unlike Unity.
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
                {
                    if (!field.IsDefined(typeof(NonSerializedAttribute), false) && !field.IsInitOnly)
                        field.SetValue(copy, CopyValue(field.GetValue(source), map));
                }
            }
        }

        private static object CopyValue(object value, Dictionary<object, object> map)
        {
            if (value == null)
                return null;
            object mapped;
            if (value is Object)
                return map.TryGetValue(value, out mapped) ? mapped : value;
            Type type = value.GetType();
            if (type.IsArray)
            {
                Array array = (Array)((Array)value).Clone();
                for (int i = 0; i < array.Length; ++i)
                    array.SetValue(CopyValue(array.GetValue(i), map), i);
                return array;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList list = (IList)Activator.CreateInstance(type);
                foreach (object item in (IList)value)
                    list.Add(CopyValue(item, map));
                return list;
            }
            if (type.IsClass && type.Assembly != typeof(object).Assembly && type.IsDefined(typeof(SerializableAttribute), false))
            {
                object copy = Activator.CreateInstance(type, true);
                CopyFields(value, copy, map);
                return copy;
            }
            return value;
        }
    }
}
