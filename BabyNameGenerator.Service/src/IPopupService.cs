/*
 * Declares UI feedback calls: popups with one or two buttons, toasts, snack bars, and checkbox or
 * radio list popups that report save or cancel through callbacks.
 */
using System.Collections.Generic;
using BabyNameGenerator.Model;

namespace BabyNameGenerator.Service
{
    public interface IPopupService
    {
        /// <summary>
        /// The second button and its action are optional, and isCancelable defaults to true.
        /// </summary>
        void ShowPopup(string title, string content, string firstButtonText, System.Action firstButtonAction,
            string secondButtonText = null, System.Action secondButtonAction = null, bool isCancelable = true);

        void ShowToast(string message, bool isLongToastLength = false);

        void ShowSnackBar(object view, string message, int lengthIndefinite, string actionText = "",
            System.Action action = null);

        void ShowCheckBoxPopup(
            string title,
            List<CheckBoxModel> items,
            System.Action actionSave,
            System.Action actionCancel);

        void ShowRadioGroupPopup(string title, List<RadioModel> items, System.Action actionSave, System.Action actionCancel);
    }
}
