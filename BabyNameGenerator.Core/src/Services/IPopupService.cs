/*
 * Platform contract for dialogs, toasts and snack bars, including popups where the user ticks
 * checkboxes or picks a radio option.
 */
using System;
using System.Collections.Generic;
using BabyNameGenerator.Core.Models;

namespace BabyNameGenerator.Core.Services
{
    public interface IPopupService
    {
        void ShowPopup(string title, string content, string firstButtonText, Action firstButtonAction, string secondButtonText = null, Action secondButtonAction = null, bool isCancelable = true);
        void ShowToast(string message, bool isLongToastLength = false);
        void ShowSnackBar(object view, string message, int lengthIndefinite, string actionText = "", Action action = null);
        /// <summary>
        /// The save and cancel actions take no arguments, so the user's choice has to be read back
        /// from the passed items.
        /// </summary>
        void ShowCheckBoxPopup(string title, List<CheckBoxModel> items, Action actionSave, Action actionCancel);
        void ShowRadioGroupPopup(string title, List<RadioModel> items, Action actionSave, Action actionCancel);
    }
}
