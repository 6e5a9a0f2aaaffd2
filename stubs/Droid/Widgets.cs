// Stand-in for Android's views, widgets, graphics, dialogs, toasts, HTML text and Material's
// snackbar: plain objects with no screen. What would be shown is kept, and a dialog's buttons can
// be clicked as a user would (PerformClick).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Android.Content;

namespace Android.Graphics
{
    public enum BlendMode { SrcAtop }

    public static class PorterDuff
    {
        public enum Mode { SrcAtop }
    }

    public class ColorFilter { }

    public class BlendModeColorFilter(Color color, BlendMode mode) : ColorFilter
    {
        public Color Color { get; } = color;
    }

    public readonly struct Color(int argb)
    {
        public static Color White => new(unchecked((int)0xFFFFFFFF));

        /// <summary>"#RRGGBB" or "#AARRGGBB".</summary>
        public static Color ParseColor(string colorString)
        {
            var hex = colorString.TrimStart('#');
            // Only hex forms are read in this stub; Android's ParseColor also takes color names
            // such as red.
            return new((int)Convert.ToUInt32(hex.Length == 6 ? "FF" + hex : hex, 16));
        }

        public int ToArgb() => argb;
    }

    namespace Drawables
    {
        public class Drawable
        {
            public ColorFilter ColorFilter { get; private set; }

            public void SetColorFilter(ColorFilter filter) => ColorFilter = filter;

            /// <summary>
            /// The mode is ignored and SrcAtop always kept in this stub; Android applies the mode
            /// given.
            /// </summary>
            public void SetColorFilter(Color color, PorterDuff.Mode mode) => ColorFilter = new BlendModeColorFilter(color, BlendMode.SrcAtop);
        }
    }
}

namespace Android.Content.Res
{
    public class ColorStateList(Android.Graphics.Color color)
    {
        public int DefaultColor { get; } = color.ToArgb();

        public static ColorStateList ValueOf(Android.Graphics.Color color) => new(color);
    }
}

namespace Android.Text
{
    public enum FromHtmlOptions { ModeLegacy = 0 }

    public interface ISpanned
    {
    }

    /// <summary>
    /// FromHtml here only drops tags and decodes entities, so &lt;br&gt; gives no newline and
    /// styling is lost; Android turns &lt;br&gt; into a newline and keeps styling as spans.
    /// </summary>
    public static class Html
    {
        private class Spanned(string text) : ISpanned
        {
            public override string ToString() => text;
        }

        /// <summary>The text without its markup.</summary>
        public static ISpanned FromHtml(string source, FromHtmlOptions flags = FromHtmlOptions.ModeLegacy)
            => new Spanned(System.Net.WebUtility.HtmlDecode(Regex.Replace(source, "<[^>]*>", "")));
    }
}

namespace Android.Views
{
    [Flags]
    public enum GravityFlags { Left = 3, Center = 17 }

    public class View(Context context)
    {
        public Context Context { get; } = context;
        public int Id { get; set; }
        public object Tag { get; set; }
        public ViewGroup.LayoutParams LayoutParameters { get; set; }
        public Android.Graphics.Color? BackgroundColor { get; private set; }
        public event EventHandler Click;

        /// <summary>
        /// Padding is dropped in this stub; Android keeps it for layout and its getters.
        /// </summary>
        public void SetPadding(int left, int top, int right, int bottom) { }
        public void SetBackgroundColor(Android.Graphics.Color color) => BackgroundColor = color;
        public virtual bool PerformClick() { Click?.Invoke(this, EventArgs.Empty); return Click != null; }

        /// <summary>This view or the first one inside it with the id.</summary>
        public T FindViewById<T>(int id) where T : View
            => Id == id ? this as T : (this as ViewGroup)?.Children.Select(c => c.FindViewById<T>(id)).FirstOrDefault(v => v != null);
    }

    public class ViewGroup(Context context) : View(context)
    {
        private List<View> _children = new();

        /// <summary>A change makes a new list, so a walk over the views is never disturbed.</summary>
        public IReadOnlyList<View> Children => _children;

        public void AddView(View child) => _children = [.. _children, child];

        internal void ReplaceViews(List<View> views) => _children = views;

        public class LayoutParams(int width, int height)
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public int Width { get; set; } = width;
            public int Height { get; set; } = height;
        }
    }

    public class WindowManagerLayoutParams() : ViewGroup.LayoutParams(MatchParent, MatchParent)
    {
        /// <summary>
        /// Only width and height are copied here; Android copies every field of the other params.
        /// </summary>
        public void CopyFrom(WindowManagerLayoutParams other) => (Width, Height) = (other.Width, other.Height);
    }

    public class Window
    {
        public WindowManagerLayoutParams Attributes { get; set; } = new();
    }
}

namespace Android.Widget
{
    using Android.Views;

    public enum Orientation { Horizontal = 0, Vertical = 1 }

    public enum ToastLength { Short = 0, Long = 1 }

    public class TextView(Context context) : View(context)
    {
        public string Text { get; set; }
        public float TextSize { get; set; }
        public Android.Graphics.Color TextColor { get; private set; }

        public void SetTextColor(Android.Graphics.Color color) => TextColor = color;
        public void SetTextColor(Android.Content.Res.ColorStateList colors) => TextColor = new(colors.DefaultColor);
    }

    public class Button(Context context) : TextView(context) { }

    public class ImageView(Context context) : View(context)
    {
        public Android.Graphics.Color? ColorFilter { get; private set; }
        public int ImageResource { get; private set; }

        public void SetColorFilter(Android.Graphics.Color color) => ColorFilter = color;
        public void SetColorFilter(Android.Graphics.ColorFilter filter) => ColorFilter = ((Android.Graphics.BlendModeColorFilter)filter).Color;
        /// <summary>
        /// The mode is ignored in this stub; Android applies it to the image.
        /// </summary>
        public void SetColorFilter(Android.Graphics.Color color, Android.Graphics.PorterDuff.Mode mode) => ColorFilter = color;
        public void SetImageResource(int resId) => ImageResource = resId;
    }

    public class ProgressBar(Context context) : View(context)
    {
        public bool Indeterminate { get; set; }
        public Android.Graphics.Drawables.Drawable IndeterminateDrawable { get; } = new();
    }

    public class LinearLayout(Context context) : ViewGroup(context)
    {
        public Orientation Orientation { get; set; }
        public GravityFlags Gravity { get; private set; }

        public void SetGravity(GravityFlags gravity) => Gravity = gravity;

        public new class LayoutParams(int width, int height) : ViewGroup.LayoutParams(width, height)
        {
            public GravityFlags Gravity { get; set; }
        }
    }

    public class Toast
    {
        /// <summary>The toasts on screen, newest last.</summary>
        public static List<string> Showing { get; } = new();

        public string Text { get; private init; }

        /// <summary>
        /// The duration is ignored, so a toast stays in Showing until Cancel; Android hides it
        /// after the short or long time.
        /// </summary>
        public static Toast MakeText(Context context, string text, ToastLength duration) => new() { Text = text };

        public void Show() => Showing.Add(Text);

        public void Cancel() => Showing.Remove(Text);
    }
}

namespace Android.Content
{
    public enum DialogButtonType { Positive = -1, Negative = -2, Neutral = -3 }

    public interface IDialogInterface
    {
        void Dismiss();
    }

    public interface IDialogInterfaceOnShowListener
    {
        void OnShow(IDialogInterface dialog);
    }

    public class DialogClickEventArgs(int which) : EventArgs
    {
        public int Which { get; } = which;
    }

    public class DialogMultiChoiceClickEventArgs(int which, bool isChecked) : DialogClickEventArgs(which)
    {
        public bool IsChecked { get; } = isChecked;
    }
}

namespace Android.App
{
    using Android.Text;
    using Android.Views;
    using Android.Widget;

    public class AlertDialog(Context context) : IDialogInterface
    {
        private IDialogInterfaceOnShowListener _onShow;
        private readonly Dictionary<int, Button> _buttons = new();

        /// <summary>The dialogs on screen, newest last.</summary>
        public static List<AlertDialog> Showing { get; } = new();

        public string Title { get; private set; }
        public string Message { get; private set; }
        public bool Cancelable { get; private set; } = true;
        public View View { get; internal set; }
        public Window Window { get; } = new();
        public bool IsShowing => Showing.Contains(this);
        /// <summary>The rows of a choice list and the handler that a tap on one runs.</summary>
        public ISpanned[] Items { get; internal set; }
        public Action<int> ItemClick { get; internal set; }

        public event EventHandler CancelEvent;

        public void SetTitle(string title) => Title = title;
        public void SetMessage(string message) => Message = message;
        public void SetCancelable(bool flag) => Cancelable = flag;
        /// <summary>
        /// The flag is dropped here, so Cancel also stands for an outside touch that Android would
        /// ignore when this is set false.
        /// </summary>
        public void SetCanceledOnTouchOutside(bool cancel) { }
        public void SetOnShowListener(IDialogInterfaceOnShowListener listener) => _onShow = listener;

        public void SetButton(int whichButton, string text, EventHandler<DialogClickEventArgs> handler)
        {
            var button = new Button(context) { Text = text };
            button.Click += (s, e) => { handler?.Invoke(this, new DialogClickEventArgs(whichButton)); Dismiss(); };
            _buttons[whichButton] = button;
        }

        public Button GetButton(int whichButton) => _buttons.GetValueOrDefault(whichButton);

        public void Show()
        {
            Showing.Add(this);
            _onShow?.OnShow(this);
        }

        public void Dismiss() => Showing.Remove(this);

        /// <summary>Back or a touch outside: only a cancelable dialog goes.</summary>
        public void Cancel()
        {
            // Android's Cancel itself goes even on a dialog that is not cancelable; it checks the
            // flag only for back and outside touches.
            if (!Cancelable) return;
            Dismiss();
            CancelEvent?.Invoke(this, EventArgs.Empty);
        }

        public class Builder(Context context, int themeResId = 0)
        {
            private readonly List<Action<AlertDialog>> _steps = new();

            public Builder SetTitle(string title) => Step(d => d.SetTitle(title));
            public Builder SetCancelable(bool cancelable) => Step(d => d.SetCancelable(cancelable));
            public Builder SetView(View view) => Step(d => d.View = view);
            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) => Step(d => d.SetButton((int)DialogButtonType.Positive, text, handler));
            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) => Step(d => d.SetButton((int)DialogButtonType.Negative, text, handler));

            public Builder SetMultiChoiceItems(ISpanned[] items, bool[] checkedItems, EventHandler<DialogMultiChoiceClickEventArgs> handler)
                => Step(d => (d.Items, d.ItemClick) = (items, which => handler(d, new DialogMultiChoiceClickEventArgs(which, checkedItems[which] = !checkedItems[which]))));

            public Builder SetSingleChoiceItems(ISpanned[] items, int checkedItem, EventHandler<DialogClickEventArgs> handler)
                => Step(d => (d.Items, d.ItemClick) = (items, which => handler(d, new DialogClickEventArgs(which))));

            public AlertDialog Create()
            {
                var dialog = new AlertDialog(context);
                _steps.ForEach(step => step(dialog));
                return dialog;
            }

            private Builder Step(Action<AlertDialog> step) { _steps.Add(step); return this; }
        }
    }
}

namespace Google.Android.Material.Snackbar
{
    using global::Android.Views;

    public class Snackbar
    {
        public const int LengthIndefinite = -2;

        /// <summary>The snackbars on screen, newest last.</summary>
        public static List<Snackbar> Showing { get; } = new();

        public string Text { get; private init; }
        public string ActionText { get; private set; }
        public Action<View> Action { get; private set; }

        /// <summary>
        /// The duration is ignored, so a snackbar stays in Showing; Android hides a timed one and
        /// one whose action is tapped.
        /// </summary>
        public static Snackbar Make(View view, string text, int duration) => new() { Text = text };

        public Snackbar SetAction(string text, Action<View> listener) { (ActionText, Action) = (text, listener); return this; }

        public void Show() => Showing.Add(this);
    }
}

namespace AndroidX.Core.Content
{
    public static class ContextCompat
    {
        public static int GetColor(Context context, int id) => context.Resources.GetColor(id);
    }
}

namespace Plugin.Connectivity
{
    /// <summary>Stand-in for Plugin.Connectivity: the connection state is a plain value, online at first.</summary>
    public static class CrossConnectivity
    {
        public static Connectivity Current { get; } = new();

        public class Connectivity
        {
            public bool IsConnected { get; set; } = true;
        }
    }
}
