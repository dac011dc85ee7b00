// Stand-in for the Cinema Director plug-in's Cutscene: once played it is Playing for its Duration
// on the frame clock, then no longer. No tracks or shots are run.
using System;
using UnityEngine;

namespace CinemaDirector
{
    public class Cutscene : MonoBehaviour
    {
        public enum CutsceneState
        {
            Inactive,
            Playing
        }

        public float Duration = 1f;

        private float playStartTime = float.NegativeInfinity;

        public CutsceneState State
        {
            get { return Time.time - playStartTime < Duration ? CutsceneState.Playing : CutsceneState.Inactive; }
        }

        public void Play()
        {
            playStartTime = Time.time;
        }
    }

    public class CutsceneEventArgs : EventArgs
    {
    }

    public class ShotEventArgs : EventArgs
    {
    }
}
