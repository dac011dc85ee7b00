/*
 * Plays a chosen sequence of cutscenes and shows that sequence's GameObject only while it runs. A
 * public call stops any running sequence and starts a coroutine that plays each part in list
 * order, waits out its delays and playback, then hides the object and invokes the callback.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using  CinemaDirector;

public class GameAnimations : MonoBehaviour {
    private bool initialized;
    public List<Animation> animations = new List<Animation>();

    private void Init() {
        if (initialized) {
            return;
        }
        HideAll();
    }

    private void Awake() {
        Init();
    }

    public void PlayAnimation(int index, Action onComplete) {
        Init();
        // A new request cancels a sequence in progress, and the cancelled sequence's callback
        // never fires.
        StopAllCoroutines();
        // The index must be within animations, or the list indexer throws.
        StartCoroutine(PlayAnimation(animations[index], onComplete));
    }

    private void HideAll() {
        foreach (var animation in animations) {
            UITools.SetActive(animation.animationGameObject, false);
        } 
    }

    private System.Collections.IEnumerator PlayAnimation(Animation animation, Action onComplete) {
        HideAll();
        UITools.SetActive(animation.animationGameObject, true);
        foreach (var part in animation.parts) {
            // A zero or negative delay skips the wait, so the part starts in the same frame.
            if (part.delayBefore > 0) {
                yield return new WaitForSeconds(part.delayBefore);
            }
            part.animation.Play();
            // Checks once per frame until the cutscene leaves the Playing state.
            while (part.animation.State == Cutscene.CutsceneState.Playing) {
                yield return null;
            }
            if (part.delayAfter > 0) {
                yield return new WaitForSeconds(part.delayAfter);
            }
        }
        UITools.SetActive(animation.animationGameObject, false);
        // A null callback is allowed and is skipped.
        if (onComplete != null) {
            onComplete();
        }
    }

   

    #region Nested type: AnimationPart

    [Serializable]
    public class AnimationPart {
        public Cutscene animation;
        public float delayBefore;
        public float delayAfter;
    }

    #endregion

    #region Nested type: Animation

    [Serializable]
    public class Animation {
        public GameObject animationGameObject;
        public List<AnimationPart> parts = new List<AnimationPart>();
    }

    #endregion
}
