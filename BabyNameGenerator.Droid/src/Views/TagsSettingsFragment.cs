/*
 * Shows the tags settings view model as a bottom sheet dialog. Its view is inflated through
 * MvvmCross binding from settings_tags_view. When the view is destroyed, the view model is told
 * before the base teardown runs.
 */
using System;
using Android.OS;
using Android.Runtime;
using Android.Views;
using BabyNameGenerator.Core.ViewModels;
using MvvmCross.DroidX.Material;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace BabyNameGenerator.Droid.Views
{
    [MvxDialogFragmentPresentation]
    [Register(nameof(TagsSettingsFragment))]
    public class TagsSettingsFragment : MvxBottomSheetDialogFragment<TagsSettingsViewModel>
    {
        public TagsSettingsFragment()
        {
        }

        /// <summary>
        /// The JNI-handle constructor lets the runtime create a managed wrapper for an existing
        /// Java fragment object.
        /// </summary>
        protected TagsSettingsFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            // The base call's result is discarded; the bound layout is returned instead, inflated
            // with no parent.
            return this.BindingInflate(Resource.Layout.settings_tags_view, null);
        }

        public override void OnDestroyView()
        {
            ViewModel.OnViewDestroy();

            base.OnDestroyView();
        }
    }
}
