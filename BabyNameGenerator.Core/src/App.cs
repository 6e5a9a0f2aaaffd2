/*
 * Sets up the app's dependency container and local database at startup. Classes whose names end in
 * "Service" are registered by convention as lazy singletons behind their interfaces. Text, dialog,
 * billing and app-start registrations follow. The database service is then resolved, and its
 * single connection is shared by three repositories. The connection then creates their tables.
 * Initialize returns to its caller at the first await, so table creation finishes after every
 * registration is in place.
 */
using System;
using BabyNameGenerator.Core.Localization;
using BabyNameGenerator.DataAccess;
using BabyNameGenerator.Model;
using BabyNameGenerator.Service;
using MvvmCross;
using MvvmCross.IoC;
using MvvmCross.Localization;
using MvvmCross.Plugin.ResxLocalization;
using MvvmCross.ViewModels;
using Acr.UserDialogs;

namespace BabyNameGenerator.Core;

public class App : MvxApplication
{
    public override async void Initialize()
    {
        // Lazy registration builds each service only on first resolve, but the IDatabaseService
        // resolve below depends on this convention step having run first.
        base.CreatableTypes()
            .EndingWith("Service")
            .AsInterfaces()
            .RegisterAsLazySingleton();

        // Initialize dependencies
        Mvx.IoCProvider.RegisterSingleton<IMvxTextProvider>(new MvxResxTextProvider(AppResources.ResourceManager));
        // The factory's return type is the registration key, and BaseViewModel later resolves it
        // as IUserDialogs.
        Mvx.IoCProvider.RegisterSingleton(() => UserDialogs.Instance);
        Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IBillingService, BillingService>();
        RegisterCustomAppStart<AppStart>();

        IDatabaseService databaseService = Mvx.IoCProvider.Resolve<IDatabaseService>();
        // All three repositories wrap the same connection object rather than opening their own.
        Mvx.IoCProvider.RegisterSingleton<INameRepository>(new NameRepository(databaseService.Connection));
        Mvx.IoCProvider.RegisterSingleton<IFavoriteRepository>(new FavoriteRepository(databaseService.Connection));
        Mvx.IoCProvider.RegisterSingleton<IRateRepository>(new RateRepository(databaseService.Connection));

        // Initialize table
        await databaseService.Connection.CreateTableAsync<NameEntity>();
        await databaseService.Connection.CreateTableAsync<FavoriteEntity>();
        await databaseService.Connection.CreateTableAsync<RateEntity>();
    }
}
