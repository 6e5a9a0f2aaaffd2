/*
 * Checks that the static SettingsService keeps the tags and sort type it is given. With a logger
 * factory registered in the MvvmCross container, BillingService must report nothing purchased and
 * answer a purchase with BillingUnavailable.
 */
using BabyNameGenerator.Model;
using BabyNameGenerator.Service;
using Microsoft.Extensions.Logging;
using MvvmCross;
using Xunit;

namespace BabyNameGenerator.Tests;

public class ServiceTests
{
    [Fact]
    public void SettingsServiceKeepsTheValuesItIsGiven()
    {
        SettingsService.SelectedTags = [NameType.Modern, NameType.Rare];
        SettingsService.SelectedSortType = SortType.NameDesc;

        Assert.Equal([NameType.Modern, NameType.Rare], SettingsService.SelectedTags);
        Assert.Equal(SortType.NameDesc, SettingsService.SelectedSortType);
    }

    [Fact]
    public async Task BillingAnswersNotPurchasedAndRefusesThePurchase()
    {
        Mvx.IoCProvider.RegisterSingleton<ILoggerFactory>(new LoggerFactory());
        var billing = new BillingService();

        Assert.False(await billing.CheckIsPurchased());
        Assert.Equal(PurchaseResult.BillingUnavailable, await billing.PurchaseItem());
    }
}
