/*
 * Edits which name tags filter the generated names, using six checkbox properties. ViewCreated
 * loads the checkboxes from SettingsService.SelectedTags. OnViewDestroy writes the checked set
 * back and publishes UpdateGeneratorNamesMessage. ViewCreated has to run before OnViewDestroy, or
 * boxes the user never touched are saved as unchecked.
 */
using BabyNameGenerator.Model;
using BabyNameGenerator.Service;
using Microsoft.Extensions.Logging;
using MvvmCross.Navigation;
using System.Collections.Generic;
using System.Linq;

namespace BabyNameGenerator.Core.ViewModels
{
    public class TagsSettingsViewModel : BaseViewModel
    {
        #region Fields
        /// <summary>
        /// Checkbox state, one field per NameType; each property raises change notification through
        /// SetProperty.
        /// </summary>
        private bool _isPopularChecked;
        private bool _isModernChecked;
        private bool _isTraditionalChecked;
        private bool _isRareChecked;
        private bool _isForeignChecked;
        private bool _isOutdatedChecked;

        #endregion

        #region Constructor

        public TagsSettingsViewModel(ILoggerFactory logProvider, IMvxNavigationService navigationService) : base(logProvider, navigationService)
        {
        }

        #endregion

        #region Public

        public override void ViewCreated()
        {
            base.ViewCreated();

            // A box starts checked only when its tag is in the stored selection.
            IsPopularChecked = SettingsService.SelectedTags.Contains(NameType.Popular);
            IsModernChecked = SettingsService.SelectedTags.Contains(NameType.Modern);
            IsTraditionalChecked = SettingsService.SelectedTags.Contains(NameType.Traditional);
            IsRareChecked = SettingsService.SelectedTags.Contains(NameType.Rare);
            IsForeignChecked = SettingsService.SelectedTags.Contains(NameType.Foreign);
            IsOutdatedChecked = SettingsService.SelectedTags.Contains(NameType.Outdated);
        }

        /// <summary>
        /// Not an override, so the view that owns this model must call it for the selection to be
        /// saved; tags are added in a fixed order whatever order the boxes were clicked in.
        /// </summary>
        public void OnViewDestroy()
        {
            List<NameType> updatedTags = new List<NameType>();

            if (IsPopularChecked)
            {
                updatedTags.Add(NameType.Popular);
            }
            if (IsModernChecked)
            {
                updatedTags.Add(NameType.Modern);
            }
            if (IsTraditionalChecked)
            {
                updatedTags.Add(NameType.Traditional);
            }
            if (IsRareChecked)
            {
                updatedTags.Add(NameType.Rare);
            }
            if (IsForeignChecked)
            {
                updatedTags.Add(NameType.Foreign);
            }
            if (IsOutdatedChecked)
            {
                updatedTags.Add(NameType.Outdated);
            }

            // An empty selection is replaced by all six tags, so the stored filter is never empty;
            // e.g. unchecking every box saves the full list, and the next ViewCreated shows all
            // six checked.
            if (!updatedTags.Any())
            {
                updatedTags = new List<NameType>
                {
                    NameType.Popular,
                    NameType.Modern,
                    NameType.Traditional,
                    NameType.Rare,
                    NameType.Foreign,
                    NameType.Outdated
                };
            }

            SettingsService.SelectedTags = updatedTags;

            // Published after saving, so receivers that read SelectedTags see the new list.
            messenger.Publish(new UpdateGeneratorNamesMessage(this));
        }

        #endregion

        #region Properties

        public bool IsPopularChecked
        {
            get => _isPopularChecked;
            set => SetProperty(ref _isPopularChecked, value);
        }

        public bool IsModernChecked
        {
            get => _isModernChecked;
            set => SetProperty(ref _isModernChecked, value);
        }

        public bool IsTraditionalChecked
        {
            get => _isTraditionalChecked;
            set => SetProperty(ref _isTraditionalChecked, value);
        }

        public bool IsRareChecked
        {
            get => _isRareChecked;
            set => SetProperty(ref _isRareChecked, value);
        }
        public bool IsForeignChecked
        {
            get => _isForeignChecked;
            set => SetProperty(ref _isForeignChecked, value);
        }

        public bool IsOutdatedChecked
        {
            get => _isOutdatedChecked;
            set => SetProperty(ref _isOutdatedChecked, value);
        }

        #endregion
    }
}
