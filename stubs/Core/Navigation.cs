// Stand-in for MvvmCross's navigation service (MvvmCross is not served here): builds the view
// model through the IoC container, runs Prepare and Initialize, then hands it to the presenter.
using MvvmCross.Navigation.EventArguments;
using MvvmCross.ViewModels;

namespace MvvmCross.Navigation.EventArguments
{
    public interface IMvxNavigateEventArgs
    {
        IMvxViewModel ViewModel { get; }
        IMvxBundle PresentationBundle { get; }
    }

    public class MvxNavigateEventArgs : EventArgs, IMvxNavigateEventArgs
    {
        public MvxNavigateEventArgs(IMvxViewModel viewModel, IMvxBundle presentationBundle)
        {
            ViewModel = viewModel;
            PresentationBundle = presentationBundle;
        }

        public IMvxViewModel ViewModel { get; }
        public IMvxBundle PresentationBundle { get; }
    }
}

namespace MvvmCross.Navigation
{
    /// <summary>
    /// Shows a view for a view model; the platform layer supplies it.
    /// </summary>
    public interface IMvxViewPresenter
    {
        Task<bool> Show(IMvxViewModel viewModel, IMvxBundle presentationBundle);
    }

    public interface IMvxNavigationService
    {
        event EventHandler<IMvxNavigateEventArgs> DidNavigate;

        /// <summary>
        /// The cancellation token is ignored by every Navigate here, where MvvmCross can stop the
        /// navigation with it.
        /// </summary>
        Task<bool> Navigate<TViewModel>(IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
            where TViewModel : IMvxViewModel;

        Task<bool> Navigate<TViewModel, TParameter>(TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
            where TViewModel : IMvxViewModel<TParameter>;
    }

    public class MvxNavigationService : IMvxNavigationService
    {
        public MvxNavigationService(IMvxViewPresenter presenter = null)
        {
            Presenter = presenter;
        }

        public IMvxViewPresenter Presenter { get; set; }

        public event EventHandler<IMvxNavigateEventArgs> DidNavigate;

        public Task<bool> Navigate<TViewModel>(IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
            where TViewModel : IMvxViewModel
            => Show(Construct<TViewModel>(), presentationBundle);

        public Task<bool> Navigate<TViewModel, TParameter>(TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
            where TViewModel : IMvxViewModel<TParameter>
        {
            var viewModel = Construct<TViewModel>();
            viewModel.Prepare(param);
            return Show(viewModel, presentationBundle);
        }

        private static TViewModel Construct<TViewModel>()
        {
            var viewModel = (TViewModel)Mvx.IoCProvider.IoCConstruct(typeof(TViewModel));
            ((IMvxViewModel)viewModel).Prepare();
            return viewModel;
        }

        private async Task<bool> Show(IMvxViewModel viewModel, IMvxBundle presentationBundle)
        {
            // Waits for Initialize to finish before the presenter is called; MvvmCross starts
            // Initialize and shows the view without waiting for it.
            await viewModel.Initialize();
            var shown = Presenter == null || await Presenter.Show(viewModel, presentationBundle);
            DidNavigate?.Invoke(this, new MvxNavigateEventArgs(viewModel, presentationBundle));
            return shown;
        }
    }
}
