/*
 * Binds an integer to a LinearLayout one way, passing each value to SetBackgroundResource, so the
 * value must be a drawable or color resource ID.
 */
using Android.Widget;
using MvvmCross.Binding;
using MvvmCross.Binding.Bindings.Target;

namespace BabyNameGenerator.Droid.Bindings
{
    public class BackgroundMvxTargetBinding : MvxTargetBinding<LinearLayout, int>
    {
        public BackgroundMvxTargetBinding(LinearLayout target) : base(target)
        {
        }

        public override MvxBindingMode DefaultMode => MvxBindingMode.OneWay;

        protected override void SetValue(int value)
        {
            Target.SetBackgroundResource(value);
        }
    }
}
