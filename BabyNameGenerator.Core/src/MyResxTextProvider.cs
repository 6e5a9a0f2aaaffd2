/*
 * Text provider over a resource manager whose culture can be set at construction and later
 * switched by a LanguageChangedMessage.
 */
using System;
using System.Globalization;
using System.Resources;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.Plugin.ResxLocalization;

namespace BabyNameGenerator.Core
{
    public class MyResxTextProvider : MvxResxTextProvider
    {
        private readonly MvxSubscriptionToken _token;
        private readonly IMvxMessenger _messenger;

        public MyResxTextProvider(ResourceManager resourceManager, string cultureInfoString)
            : base(resourceManager)
        {
            // A null or empty culture string leaves the base class's language in place.
            if (!string.IsNullOrEmpty(cultureInfoString))
            {
                CurrentLanguage = new CultureInfo(cultureInfoString);
            }

            _messenger = Mvx.IoCProvider.Resolve<IMvxMessenger>();
            if (null != _messenger)
            {
                // The token is kept in a field because MvvmCross messenger subscriptions are weak
                // by default and end once the token is collected.
                _token = _messenger.Subscribe<LanguageChangedMessage>(obj => { CurrentLanguage = new CultureInfo(obj.LangId); });
            }
        }
    }
}
