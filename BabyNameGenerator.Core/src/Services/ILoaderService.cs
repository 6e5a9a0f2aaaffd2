/*
 * Platform contract for showing and hiding a loading indicator, optionally cancellable.
 */
using System;

namespace BabyNameGenerator.Core.Services
{
    public interface ILoaderService
    {
        EventHandler CancelEvent { get; set; }
        void ShowLoader(string text, bool isCancellable = false);
        void HideLoader();
    }
}
