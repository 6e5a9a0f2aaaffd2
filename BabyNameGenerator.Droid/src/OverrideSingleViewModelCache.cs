/*
 * Keeps one view model in memory across an Android view rebuild. Cache ties it to a fresh GUID key
 * written into the saved bundle. GetAndClear always empties the slot, then returns the view model
 * only when the bundle carries the key from the last Cache call.
 */
using System;
using Android.Content;
using Android.OS;
using MvvmCross;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.ViewModels;

namespace BabyNameGenerator.Droid
{
    [MvvmCross.Preserve(AllMembers = true)]
    public class OverrideSingleViewModelCache : IMvxSingleViewModelCache
    {
        const string BundleCacheKey = "__mvxVMCacheKey";
        string _currentCacheKey;
        IMvxViewModel _viewModel;

        public void Cache(IMvxViewModel toCache, Bundle bundle)
        {
            // A null view model leaves the earlier key and cached model in place.
            if (toCache == null)
                return;

            _currentCacheKey = Guid.NewGuid().ToString();
            _viewModel = toCache;
            bundle.PutString(BundleCacheKey, _currentCacheKey);
        }

        public IMvxViewModel GetAndClear(Bundle bundle)
        {
            var value = _viewModel;
            // The slot is emptied before the bundle is checked, so a null bundle or a second call
            // drops the cached model.
            _viewModel = null;

            if (bundle == null)
                return null;

            string key = bundle.GetString(BundleCacheKey, null);
            if (key != null &&
                key == _currentCacheKey &&
                value != null)
            {
                return value;
            }

            return null;
        }
    }
}
