// Stand-in for MvvmCross's localization and resx plugin (MvvmCross is not served here): texts
// come from a .resx ResourceManager in the provider's current culture.
using System.Globalization;
using System.Resources;
using MvvmCross.Localization;

namespace MvvmCross.Localization
{
    public interface IMvxTextProvider
    {
        string GetText(string namespaceKey, string typeKey, string name);
    }

    public interface IMvxLanguageBinder
    {
        string GetText(string entryKey);
    }

    public class MvxLanguageBinder : IMvxLanguageBinder
    {
        private readonly string _namespaceName;
        private readonly string _typeName;

        public MvxLanguageBinder(string namespaceName = null, string typeName = null)
        {
            _namespaceName = namespaceName;
            _typeName = typeName;
        }

        public string GetText(string entryKey)
            => Mvx.IoCProvider.Resolve<IMvxTextProvider>().GetText(_namespaceName, _typeName, entryKey);
    }
}

namespace MvvmCross.Plugin.ResxLocalization
{
    public class MvxResxTextProvider : IMvxTextProvider
    {
        private readonly ResourceManager _resourceManager;

        public MvxResxTextProvider(ResourceManager resourceManager)
        {
            _resourceManager = resourceManager;
            CurrentLanguage = CultureInfo.CurrentUICulture;
        }

        public CultureInfo CurrentLanguage { get; set; }

        /// <summary>
        /// The key is the name, prefixed by the type and namespace keys where they are given.
        /// </summary>
        public string GetText(string namespaceKey, string typeKey, string name)
        {
            var key = string.Join(".", new[] { namespaceKey, typeKey, name }.Where(x => !string.IsNullOrEmpty(x)));
            return _resourceManager.GetString(key, CurrentLanguage) ?? key;
        }
    }
}
