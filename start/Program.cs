// The start: does Android's part and no more. It creates the application (which runs Setup with
// Core's App), launches the launcher's SplashScreen and then taps through the screens as a user
// would, printing each activity that comes to the top.
using Android.App;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.ViewPager.Widget;
using Google.Android.Material.Tabs;
using BabyNameGenerator.Droid;
using BabyNameGenerator.Droid.Views;
using BabyNameGenerator.Service;
using MvvmCross;
using MvvmCross.DroidX.Material;

AndroidSystem.Start<MainApplication>();
// On a device the launcher's tap comes later; App.Initialize creates the tables without being
// awaited, so the launch waits for them.
var database = Mvx.IoCProvider.Resolve<IDatabaseService>().Connection;
while ((await database.GetTableInfoAsync("Ratings")).Count == 0) await Task.Delay(10);
AndroidSystem.Launch(typeof(SplashScreen));
await Shows<PrivacyActivity>();

Tap<TextView>("Privacy policy");
await Shows<BrowserActivity>();
AndroidSystem.Back();
await Shows<PrivacyActivity>();

Tap<CheckBox>(null);
Tap<Button>("Continue");
await Shows<SelectCountryActivity>();

((SearchView)AndroidSystem.Top.OptionsMenu.FindItem(Resource.Id.action_search).ActionView).SetQuery("fra", false);
await Task.Delay(600);
Tap<TextView>("France");
Tap<Button>("Continue");
await Shows<MainActivity>();

var main = (MainActivity)AndroidSystem.Top;
var pager = main.FindViewById<ViewPager>(Resource.Id.viewpager);
while (pager.Pages.Count < 4) await Task.Delay(10);
foreach (var item in new[] { Resource.Id.action_favorites, Resource.Id.action_settings, Resource.Id.action_generator })
{
    main.bottomNavigation.SelectedItemId = item;
    Console.WriteLine("  tab " + pager.Pages[pager.CurrentItem].GetType().Name);
}
main.FindViewById<TabLayout>(Resource.Id.tabs).GetTabAt(1).Select();
Console.WriteLine("  tab " + pager.Pages[pager.CurrentItem].GetType().Name);

var cards = pager.Pages.OfType<GeneratorFragment>().Single().View.FindViewById<ViewGroup>(Resource.Id.cardStackView);
while (cards.Children.Count == 0) await Task.Delay(10);
string TopCard() => cards.Children[0].FindViewById<TextView>(Resource.Id.nameText).Text;
var liked = TopCard();
Tap<Button>("Like");
Console.WriteLine($"  liked {liked}, next {TopCard()}");

Tap<Button>("Tags");
while (MvxBottomSheetDialogFragment.Showing.Count == 0) await Task.Delay(10);
Console.WriteLine("  sheet " + MvxBottomSheetDialogFragment.Showing[0].GetType().Name);
MvxBottomSheetDialogFragment.Showing[0].Dismiss();

static async Task Shows<T>() where T : Activity
{
    for (var wait = 0; AndroidSystem.Top is not T; wait++)
    {
        if (wait == 500) throw new TimeoutException($"{typeof(T).Name} did not open; {AndroidSystem.Top?.GetType().Name} is on top");
        await Task.Delay(10);
    }
    Console.WriteLine(typeof(T).Name);
}

static void Tap<T>(string text) where T : TextView
{
    IEnumerable<View> Views(View view) => new[] { view }.Concat((view as ViewGroup)?.Children.SelectMany(Views) ?? []);
    Views(AndroidSystem.Top.FindViewById<View>(Android.Resource.Id.Content)).OfType<T>().First(v => v.Text == text).PerformClick();
}
