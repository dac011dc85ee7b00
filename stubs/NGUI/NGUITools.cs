// Stand-in for NGUI's NGUITools and RealTime.
using UnityEngine;

public static class NGUITools
{
    /// <summary>
    /// A copy of the prefab under the parent, with its local position, rotation and scale reset.
    /// </summary>
    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        GameObject child = Object.Instantiate(prefab);
        child.name = prefab.name;
        child.transform.parent = parent.transform;
        child.transform.localPosition = Vector3.zero;
        child.transform.localRotation = Quaternion.identity;
        child.transform.localScale = Vector3.one;
        return child;
    }

    public static T FindInParents<T>(GameObject gameObject) where T : class
    {
        for (Transform t = gameObject.transform; t != null; t = t.parent)
        {
            T found = t.GetComponent<T>();
            if (found != null)
                return found;
        }
        return null;
    }
}

public static class RealTime
{
    public static float deltaTime
    {
        get { return Time.deltaTime; }
    }
}
