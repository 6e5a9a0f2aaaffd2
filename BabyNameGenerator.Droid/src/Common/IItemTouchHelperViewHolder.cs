/*
 * Declares the two callbacks that a view holder implements: one for selection and one for
 * clearing.
 */
namespace BabyNameGenerator.Droid.Common
{
    public interface IItemTouchHelperViewHolder
    {
        void OnItemSelected();

        void OnItemClear();
    }
}
