/*
 * Binding target that applies a bound Color as the color filter of an ImageView; it is one-way, so
 * values flow only from the view model to the image's tint.
 */
using Android.Graphics;
using Android.Widget;
using MvvmCross.Binding;
using MvvmCross.Binding.Bindings.Target;

namespace BabyNameGenerator.Droid.Bindings
{
    public class TintColorMvxTargetBinding : MvxTargetBinding<ImageView, Color>
    {
        public TintColorMvxTargetBinding(ImageView target) : base(target)
        {
        }

        public override MvxBindingMode DefaultMode => MvxBindingMode.OneWay;

        protected override void SetValue(Color value)
        {
            Target.SetColorFilter(value);
        }
    }
}
