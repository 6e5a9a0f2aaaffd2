/*
 * Adds a typed navigation parameter to the base view model. MvvmCross calls Prepare with the
 * navigation value, which is stored in a bindable property and then handed to SpecificPrepare for
 * subclasses. When state is saved, the parameter is written to the bundle as JSON alongside the
 * concrete view model's type name. RunAsyncTaskInVoid starts a task from synchronous code and logs
 * any exception instead of letting it escape.
 */
using System;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using Microsoft.Extensions.Logging;

namespace BabyNameGenerator.Core.ViewModels;

public abstract partial class BaseViewModel<TParameter> : BaseViewModel, IMvxViewModel<TParameter> where TParameter : class

{
    private TParameter _parameter;

    public TParameter Parameter
    {
        get => _parameter;
        set
        {
            _parameter = value;
            RaisePropertyChanged(() => Parameter);
        }
    }

    protected BaseViewModel(ILoggerFactory logProvider, IMvxNavigationService navigationService)
        : base(logProvider, navigationService)
    {
    }

    /// <summary>
    /// A null parameter leaves the current Parameter in place and skips SpecificPrepare.
    /// </summary>
    public void Prepare(TParameter parameter = null)
    {
        if (parameter != null)
        {
            Parameter = parameter;
            SpecificPrepare(parameter);
        }
    }

    public virtual void SpecificPrepare(TParameter parameter)
    {
    }

    protected override void SaveStateToBundle(IMvxBundle bundle)
    {
        base.SaveStateToBundle(bundle);

        // Nothing extra is written when there is no parameter, so the bundle then holds only the
        // base state.
        if (Parameter == null) return;

        bundle.Data["ViewModelType"] = GetType().ToString();
        bundle.Data["Parameter"] = JsonConvert.SerializeObject(Parameter);
    }

    protected async void RunAsyncTaskInVoid(Func<System.Threading.Tasks.Task> myTask)
    {
        try
        {
            // Yield makes the caller return at once, before any of myTask runs.
            await System.Threading.Tasks.Task.Yield();
            await myTask();
        }
        catch (Exception ex)
        {
            // Catching here matters because an exception leaving an async void method cannot be
            // awaited or caught by the caller.
            logger.LogError(ex, "");
        }
    }
}
