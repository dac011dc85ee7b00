/*
 * Modal dialog offering a training-room upgrade. Show stores the room and completion callback,
 * fills the labels from the room, pushes itself modally and plays the intro. OnBuy charges the
 * player, then waits for the buy animation before End pops the dialog and reports true; going back
 * reports false.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TrainingUpgradeDialog : UILayer {
    public UILabel titleLabel;
    public UILabel textLabel;
    public UILabel buttonLabel;
    public Transform dialog;
    public UIAnimationElement inAnimation;
    public UIAnimationElement buyAnimation;
    protected TrainingRoomUpgrades.TrainingRoom room;
    public List<UISprite> stars = new List<UISprite>();

    System.Action<bool> onComplete;

    public void Show(TrainingRoomUpgrades.TrainingRoom room, System.Action<bool> onComplete) {
        this.room = room;
        this.onComplete = onComplete;
        dialog.localScale = UnityEngine.Vector3.one;
        Init();
        NavigationManager.instance.PushModal(gameObject);
        buyAnimation.Stop();
        inAnimation.Play();
    }

    void Init() {
        UITools.ChangeText(titleLabel, "Training\nFacilities");
        // Room index is zero-based, so index 1 activates the first two stars and hides the rest.
        SetStars(room.index + 1);
        UITools.ChangeText(textLabel, string.Format("Upgrade to get [FFFF00]{0}%[-] more skill with every training", GGFormat.FormatPercent(room.addFraction)));
        UITools.ChangeText(buttonLabel, string.Format("Upgrade {0}", room.price.ToPriceString()));
    }

    void SetStars(int starCount) {
        int index = 0;
        foreach (var star in stars) {
            UITools.SetActive(star, index < starCount);
            ++index;
        }
    }
    
    void End(bool success) {
        // Pops before invoking the callback, so the callback runs with this dialog already off the
        // navigation stack.
        NavigationManager.instance.Pop(false);
        if (onComplete != null) {
            onComplete(success);
        }
    }

    public void OnBack() {
        // Ignored while the buy animation runs, so the dialog cannot close mid-purchase; End(true)
        // follows once the animation finishes.
        if (buyAnimation.isPlaying) {
            return;
        }
        End(false);
    }

    public void OnBuy() {
        if (buyAnimation.isPlaying) {
            return;
        }

        // When the price cannot be paid, a not-enough-currency dialog is shown and nothing is
        // bought.
        if (!room.price.isPlayerAbleToBuy) {
            UIDialog.instance.ShowNotEnoughCurrency(room.price);
            return;
        }

        var playerSettings = PlayerSettings.instance;

        playerSettings.BuyItem(room);
        Analytics.instance.BuyShopItem(room);

        // Clears any earlier coroutine before starting the single wait that calls End(true).
        StopAllCoroutines();
        StartCoroutine(PlayBuyAnimation());
    }

    IEnumerator PlayBuyAnimation() {
        UITools.ChangeText(buttonLabel, "Upgraded");
        buyAnimation.Play();
        while (buyAnimation.isPlaying) {
            yield return null;
        }
        End(true);
    }

    public override void Update() {
        if (IsBackPressed()) {
            OnBack();
        }
    }
}
