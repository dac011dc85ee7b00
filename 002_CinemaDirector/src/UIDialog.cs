/*
 * Fills the labels and shows the dialog through NavigationManager. ShowOk passes a null no-text,
 * which hides the no button, while ShowYesNo shows both buttons. OnYes and OnNo both go through
 * Answer, which passes true for yes and false for no to the callback stored by the last Show.
 */
using UnityEngine;
using System;

/// <summary>
/// The one message dialog of the UI. Its buttons answer the caller's callback, and a caller that
/// passes one pops the dialog itself; without a callback the dialog pops itself.
/// </summary>
public class UIDialog : UILayer
{
  public static UIDialog instance
  {
    get { return NavigationManager.instance.GetObject<UIDialog>(); }
  }

  public UILabel titleLabel;
  public UILabel textLabel;
  public UILabel yesLabel;
  public UILabel noLabel;
  public GameObject noButton;

  /// <summary>
  /// Replaced by each Show, so a second Show before an answer drops the earlier callback.
  /// </summary>
  protected Action<bool> onComplete;

  public void ShowOk(string title, string text, string buttonText, Action<bool> onComplete, bool modal)
  {
    Show(title, text, buttonText, null, onComplete, modal);
  }

  public void ShowYesNo(string title, string text, string yesText, string noText, Action<bool> onComplete, bool modal)
  {
    Show(title, text, yesText, noText, onComplete, modal);
  }

  public void ShowNotEnoughCurrency(CurrencyType currency)
  {
    // Both not-enough dialogs are modal and pass no callback, so pressing Ok pops them.
    ShowOk("Not Enough " + currency, "You don't have enough " + currency, "Ok", null, true);
  }

  public void ShowNotEnoughCurrency(SingleCurrencyPrice price)
  {
    ShowOk("Not Enough " + price.currency, "You need " + price.ToPriceString(), "Ok", null, true);
  }

  protected void Show(string title, string text, string yesText, string noText, Action<bool> onComplete, bool modal)
  {
    this.onComplete = onComplete;
    UITools.ChangeText(titleLabel, title);
    UITools.ChangeText(textLabel, text);
    UITools.ChangeText(yesLabel, yesText);
    UITools.ChangeText(noLabel, noText);
    // The no button is shown only when a no-text is given.
    UITools.SetActive(noButton, noText != null);
    // Modal keeps the layer beneath shown; otherwise Push hides that layer until this dialog is
    // popped.
    if (modal)
      NavigationManager.instance.PushModal(gameObject);
    else
      NavigationManager.instance.Push(gameObject, true);
  }

  public void OnYes()
  {
    Answer(true);
  }

  public void OnNo()
  {
    Answer(false);
  }

  protected void Answer(bool answer)
  {
    if (onComplete == null)
    {
      NavigationManager.instance.Pop(false);
      return;
    }
    onComplete(answer);
  }
}
