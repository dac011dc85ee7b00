/*
 * Base camera-follow behaviour plus the tunable settings it reads. CameraController calls Start
 * with itself and the player, which caches their transforms and the Camera component, then calls
 * Update every frame with the frame time; the base Update does nothing. CameraSetup groups offsets
 * and curves that are read with a progress value, and CameraDisplace and ProgressCurve turn that
 * value into an offset or factor through their ranges' Lerp.
 */
using System;
using UnityEngine;

/// <summary>
/// How the game camera follows a player; CameraController starts it on a player and updates it.
/// </summary>
[Serializable]
public class CameraBehaviour {
    public float rotSpeed = 4f;
    public float progress;
    public CameraSetup setup = new CameraSetup();

    /// <summary>
    /// NonSerialized keeps these scene references out of Unity's saved data; they stay null until
    /// Start sets them, so Start must run before anything reads them.
    /// </summary>
    [NonSerialized]
    public CameraController camera;
    [NonSerialized]
    public VPlayer player;
    [NonSerialized]
    public Transform playerTransform;
    [NonSerialized]
    public Transform cachedTransform;
    [NonSerialized]
    public Camera myCamera;

    public virtual void Start(CameraController camera, VPlayer player, bool instant) {
        this.camera = camera;
        this.player = player;
        this.playerTransform = player.transform;
        this.cachedTransform = camera.transform;
        this.myCamera = camera.GetComponent<Camera>();
    }

    public virtual void Update(float deltaTime) {
    }
}

/// <summary>
/// The camera's offsets, each between its value at progress 0 and at progress 1.
/// </summary>
[Serializable]
public class CameraSetup {
    /// <summary>
    /// Offset min is (0,4,-9) and max (0,6,-12); the height factor runs from 1 to 0.5, so at
    /// progress 0.5 it is 0.75.
    /// </summary>
    public CameraDisplace posDisplace = new CameraDisplace() {
        displace = new Vector3Range() { min = new Vector3(0f, 4f, -9f), max = new Vector3(0f, 6f, -12f) },
        playerHeightFactor = new FloatRange() { min = 1f, max = 0.5f }
    };
    public CameraDisplace lookCurveDisplace = new CameraDisplace() {
        displace = new Vector3Range() { min = new Vector3(0f, 1f, -1f), max = new Vector3(0f, 0f, -1f) },
        playerHeightFactor = new FloatRange() { min = 1f, max = 1f }
    };
    /// <summary>
    /// Falls from 0.3 at progress 0 to 0.1 at progress 1, so Get(0.5) returns 0.2.
    /// </summary>
    public ProgressCurve ballInfluenceCurve = new ProgressCurve() { range = new FloatRange() { min = 0.3f, max = 0.1f } };
    public Vector3 ballScale = new Vector3(1f, 0.5f, 1f);
    public Vector3 playerPosMult = new Vector3(0.8f, 1f, 1f);
    public Vector3 speedVect = new Vector3(3f, 2f, 3f);
    public float fieldOfView = 45f;
    public float fovSpeed = 2f;
}

[Serializable]
public class CameraDisplace {
    public Vector3Range displace;
    public FloatRange playerHeightFactor;

    public Vector3 GetDisplace(float progress) {
        return displace.Lerp(progress);
    }

    public float GetPlayerHeightFactor(float progress) {
        // Mathf.Lerp clamps progress to 0..1, so progress 1.5 gives the same result as 1.
        return playerHeightFactor.Lerp(progress);
    }
}

[Serializable]
public class ProgressCurve {
    public FloatRange range;

    public float Get(float progress) {
        return range.Lerp(progress);
    }
}
