/*
 * Shows dialogs, toasts and snackbars over the current activity. ShowPopup, ShowToast and
 * ShowSnackBar post their work to the UI thread and swallow errors. The checkbox and radio popups
 * instead build and show their dialog directly on the calling thread. Every dialog uses the
 * OnShowListener type to color its buttons once it is shown, and list items are rendered through
 * GetHtmlText in a fixed grey.
 */
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using Google.Android.Material.Snackbar;
using Plugin.CurrentActivity;
using System;
using System.Collections.Generic;
using System.Linq;
using BabyNameGenerator.Model;
using BabyNameGenerator.Core.Services;
using BabyNameGenerator.Service;
using Java.Lang;

namespace BabyNameGenerator.Droid.Services
{
    public class PopupService : IPopupService
    {
        /// <summary>
        /// Holds the last toast shown, so the next ShowToast can cancel it and messages replace
        /// each other instead of queuing.
        /// </summary>
        Toast toast;

        public void ShowPopup(string title, string content, string firstButtonText, Action firstButtonAction, string secondButtonText, Action secondButtonAction, bool isCancelable = true)
        {
            try
            {
                CrossCurrentActivity.Current.Activity.RunOnUiThread(() =>
                {
                    var popup = new AlertDialog.Builder(CrossCurrentActivity.Current.Activity, Resource.Style.AlertDialog).Create();
                    popup.SetCancelable(isCancelable);
                    // One flag controls dismissal by both the back button and a touch outside the
                    // dialog.
                    popup.SetCanceledOnTouchOutside(isCancelable);
                    popup.SetTitle(title);
                    popup.SetMessage(content);
                    popup.SetButton((int)DialogButtonType.Positive, firstButtonText, (s, a) => { firstButtonAction(); });

                    // The buttons exist only once the dialog is shown, so their colors are set in
                    // the listener.
                    popup.SetOnShowListener(new OnShowListener(popup));

                    // A negative button is added only when both its text and its action are given;
                    // otherwise the popup has just the positive one.
                    if (!string.IsNullOrEmpty(secondButtonText) && secondButtonAction != null)
                    {
                        popup.SetButton((int)DialogButtonType.Negative, secondButtonText, (s, a) => { secondButtonAction(); });
                    }

                    popup.Show();
                });
            }
            catch { return; }
        }

        public void ShowToast(string message, bool isLongDuration = false)
        {
            try
            {
                CrossCurrentActivity.Current.Activity.RunOnUiThread(() =>
                {
                    toast?.Cancel();
                    toast = Toast.MakeText(CrossCurrentActivity.Current.Activity, message, isLongDuration ? ToastLength.Long : ToastLength.Short);
                    toast.Show();
                });
            }
            catch { return; }
        }

        public void ShowSnackBar(object view, string message, int lengthIndefinite, string actionText = "", Action action = null)
        {
            try
            {
                CrossCurrentActivity.Current.Activity.RunOnUiThread(() =>
                {
                    // The view arrives as object and is cast to an Android View; lengthIndefinite
                    // is passed straight through as the Snackbar duration.
                    Snackbar snackbar = Snackbar.Make((View)view, message, lengthIndefinite);

                    // Without an action no button is added, and actionText is ignored.
                    if (action != null)
                    {
                        snackbar.SetAction(actionText, (s) => { action(); });
                    }

                    snackbar.Show();
                });
            }
            catch { return; }
        }

        public void ShowCheckBoxPopup(string title, List<CheckBoxModel> filters, Action actionSave, Action actionCancel)
        {
            AlertDialog.Builder builder = new AlertDialog.Builder(CrossCurrentActivity.Current.Activity, Resource.Style.AlertDialog);
            builder.SetTitle(title);
            // Labels and checked states are built as parallel arrays in list order, so e.Which
            // indexes back into filters.
            builder.SetMultiChoiceItems(filters.Select(x => GetHtmlText(x.Name)).ToArray(), filters.Select(x => x.IsChecked).ToArray(), (s, e) =>
            {
                // Each tap writes the new state straight into the model, so the list has already
                // changed when Save or Cancel runs; Cancel does not restore it.
                CheckBoxModel item = filters.ElementAt(e.Which);
                item.IsChecked = e.IsChecked;
            });
            builder.SetPositiveButton(CrossCurrentActivity.Current.AppContext.GetString(Resource.String.Save), (s, e) =>
                      {
                          actionSave();
                      });
            builder.SetNegativeButton(CrossCurrentActivity.Current.AppContext.GetString(Resource.String.Cancel), (s, e) =>
                     {
                         actionCancel();
                     });

            AlertDialog dialog = builder.Create();
            dialog.SetOnShowListener(new OnShowListener(dialog));
            dialog.Show();
        }

        public void ShowRadioGroupPopup(string title, List<RadioModel> items, Action actionSave, Action actionCancel)
        {
            AlertDialog.Builder builder = new AlertDialog.Builder(CrossCurrentActivity.Current.Activity, Resource.Style.AlertDialog);
            builder.SetTitle(title);
            // FindIndex gives -1 when no item is selected, which shows the list with nothing
            // checked.
            builder.SetSingleChoiceItems(items.Select(x => GetHtmlText(x.Name)).ToArray(), items.FindIndex(x => x.IsSelected), (s, e) =>
            {
                // All items are cleared before the tapped one is set, so at most one stays
                // selected; as in the checkbox popup, the change is made before Save or Cancel.
                for (int i = 0; i < items.Count; i++)
                {
                    items[i].IsSelected = false;
                }
                RadioModel item = items.ElementAt(e.Which);
                item.IsSelected = true;
            });
            builder.SetPositiveButton(CrossCurrentActivity.Current.AppContext.GetString(Resource.String.Save), (s, e) =>
            {
                actionSave();
            });
            builder.SetNegativeButton(CrossCurrentActivity.Current.AppContext.GetString(Resource.String.Cancel), (s, e) =>
            {
                actionCancel();
            });

            AlertDialog dialog = builder.Create();
            dialog.SetOnShowListener(new OnShowListener(dialog));
            dialog.Show();
        }

        private ISpanned GetHtmlText(string text)
        {
            if ((int)Build.VERSION.SdkInt >= 24)
            {
                // The name is inserted as-is, so any markup it contains is parsed as HTML; API 24
                // and later take the flags overload, while earlier versions have only the
                // single-argument one.
                return Html.FromHtml("<font color='#757575'>" + text + "</font>", FromHtmlOptions.ModeLegacy);
            }
            else
            {
                return Html.FromHtml("<font color='#757575'>" + text + "</font>");
            }
        }

        class OnShowListener : Java.Lang.Object, IDialogInterfaceOnShowListener
        {
            private readonly AlertDialog _popup;

            public OnShowListener(AlertDialog popup)
            {
                _popup = popup;
            }

            public void OnShow(IDialogInterface dialog)
            {
                // Either button may be missing, for example a ShowPopup with no second button,
                // hence the null checks; the positive button gets the primary color and the
                // negative the secondary.
                var positiveButton = _popup.GetButton((int)DialogButtonType.Positive);
                if (positiveButton != null)
                    positiveButton.SetTextColor(ColorStateList.ValueOf(new Android.Graphics.Color(ContextCompat.GetColor(CrossCurrentActivity.Current.Activity, Resource.Color.colorPrimary))));

                var negativeButton = _popup.GetButton((int)DialogButtonType.Negative);
                if (negativeButton != null)
                    negativeButton.SetTextColor(ColorStateList.ValueOf(new Android.Graphics.Color(ContextCompat.GetColor(CrossCurrentActivity.Current.Activity, Resource.Color.secondaryColor))));
            }
        }
    }
}
