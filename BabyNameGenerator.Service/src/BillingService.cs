/*
 * Checks ownership of one in-app product and buys it through the InAppBilling plugin, mapping
 * store outcomes to booleans or PurchaseResult values. Both public methods connect to the store
 * first and disconnect in a finally block, so each call is its own store session. CheckIsPurchased
 * counts a purchase as owned only if its order id is absent from SettingsService.RefundedOrders.
 * PurchaseItem finalizes a new unacknowledged purchase, retrying once, and turns plugin exceptions
 * into result codes. The constructor resolves ILoggerFactory from the MvvmCross IoC container, so
 * that factory must be registered before this class is built.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using BabyNameGenerator.Model;
using Microsoft.Extensions.Logging;
using MvvmCross;
using Plugin.InAppBilling;

namespace BabyNameGenerator.Service
{
    public class BillingService : IBillingService
    {
        /// <summary>
        /// Product identifier shared by the ownership check and the purchase request.
        /// </summary>
        private readonly string PRODUCT_ID = "remove_ads";
        public string TAG => GetType().Name;
        private readonly ILogger _logger;
        
        public BillingService()
        {
            var loggerFactory = Mvx.IoCProvider.Resolve<ILoggerFactory>();
            _logger = loggerFactory.CreateLogger(GetType().Name);
        }

        public async Task<bool> CheckIsPurchased()
        {
            _logger.LogTrace(TAG + ".CheckIsPurchased");
            // Unsupported platforms report not purchased without connecting, and because this
            // return comes before the try, the finally block does not run for them.
            if (!CrossInAppBilling.IsSupported)
                return false;
            try
            {
                var billing = CrossInAppBilling.Current;

                // A failed connection reports not purchased, and the finally block still
                // disconnects.
                if (!await billing.ConnectAsync(true))
                    return false;

                await billing.GetPurchasesHistoryAsync(ItemType.InAppPurchase);

                var purchases = await billing.GetPurchasesAsync(ItemType.InAppPurchase);
                // True only for a Purchased entry of this product whose Id is not listed as
                // refunded. For example, a single Purchased entry whose Id is in RefundedOrders
                // gives false. RefundedOrders is deserialized again for each entry the lambda
                // checks.
                var isPurchased = purchases.Any(x =>
                    x.ProductId == PRODUCT_ID && x.State == PurchaseState.Purchased &&
                    !SettingsService.RefundedOrders.Contains(x.Id));
                
                return isPurchased;
            }
            catch (Exception ex)
            {
                // Any failure is logged and falls through to the final false, so callers see the
                // same result for an error as for not owning the product.
                _logger.LogError(ex, "");
            }
            finally
            {
                await CrossInAppBilling.Current.DisconnectAsync();
            }

            return false;
        }

        public async Task<PurchaseResult> PurchaseItem()
        {
            _logger.LogTrace(TAG + ".PurchaseItem");

            // Taken outside the try so the finally block disconnects this same instance on every
            // path, including the early ServiceUnavailable return.
            var billing = CrossInAppBilling.Current;
            
            try
            {
                if (!await billing.ConnectAsync(true))
                    return PurchaseResult.ServiceUnavailable;

                var purchase = await billing.PurchaseAsync(PRODUCT_ID, ItemType.InAppPurchase, null, null, null);
                // A null purchase, or any state other than Purchased, skips this block and ends at
                // the GeneralError return below.
                if (purchase != null && purchase.State == PurchaseState.Purchased)
                {
                    var result = false;
                    // A null IsAcknowledged skips finalizing, leaving result false, so the call
                    // then reports GeneralError.
                    if (purchase.IsAcknowledged != null && !purchase.IsAcknowledged.Value)
                    {
                        // First throws if the store returns no entry for this transaction; the
                        // general catch then turns that into GeneralError.
                        result = (await billing.FinalizePurchaseAsync(purchase.TransactionIdentifier)
                            .ConfigureAwait(false))
                            .First(t => t.Item1 == purchase.TransactionIdentifier).Item2;

                        if (!result)
                        {
                            //Retry 1 time after 1 second
                            await Task.Delay(1000).ConfigureAwait(false);
                            // The second attempt's outcome is final, so a second false also yields
                            // GeneralError.
                            result = (await billing.FinalizePurchaseAsync(purchase.TransactionIdentifier)
                                .ConfigureAwait(false))
                                .First(t => t.Item1 == purchase.TransactionIdentifier).Item2;
                        }
                    }

                    return result ? PurchaseResult.Purchased : PurchaseResult.GeneralError;
                }
            }
            catch (InAppBillingPurchaseException purchaseExc)
            {
                _logger.LogError(purchaseExc, "");

                // Store errors map to distinct results; any error not listed falls back to
                // GeneralError.
                switch (purchaseExc.PurchaseError)
                {
                    case PurchaseError.BillingUnavailable: return PurchaseResult.BillingUnavailable;
                    case PurchaseError.UserCancelled: return PurchaseResult.UserCancelled;
                    case PurchaseError.AppStoreUnavailable: return PurchaseResult.AppStoreUnavailable;
                    case PurchaseError.PaymentNotAllowed: return PurchaseResult.PaymentNotAllowed;
                    case PurchaseError.PaymentInvalid: return PurchaseResult.PaymentInvalid;
                    case PurchaseError.ServiceUnavailable: return PurchaseResult.ServiceUnavailable;
                    default: return PurchaseResult.GeneralError;
                }
            }
            catch (Exception ex)
            {
                // Errors other than store purchase errors are logged and fall through to
                // GeneralError.
                _logger.LogError(ex, "");
            }
            finally
            {
                await billing.DisconnectAsync();
            }

            return PurchaseResult.GeneralError;
        }
    }
}
