// Stand-in for Plugin.InAppBilling (not served here): there is no store on this machine, so it
// connects, owns nothing and refuses every purchase as unavailable. It always answers unpaid.
namespace Plugin.InAppBilling
{
    public enum ItemType
    {
        InAppPurchase,
        Subscription
    }

    public enum PurchaseState
    {
        Unknown,
        Purchased,
        Canceled,
        Pending
    }

    public enum PurchaseError
    {
        BillingUnavailable,
        DeveloperError,
        ItemUnavailable,
        GeneralError,
        UserCancelled,
        AppStoreUnavailable,
        PaymentNotAllowed,
        PaymentInvalid,
        InvalidProduct,
        ProductRequestFailed,
        RestoreFailed,
        ServiceUnavailable,
        AlreadyOwned,
        NotOwned
    }

    public class InAppBillingPurchase
    {
        public string Id { get; set; }
        public string TransactionIdentifier { get; set; }
        public string ProductId { get; set; }
        public PurchaseState State { get; set; }
        public bool? IsAcknowledged { get; set; }
    }

    public class InAppBillingPurchaseException : Exception
    {
        public InAppBillingPurchaseException(PurchaseError error, string message = null) : base(message ?? error.ToString())
        {
            PurchaseError = error;
        }

        public PurchaseError PurchaseError { get; }
    }

    public interface IInAppBilling
    {
        Task<bool> ConnectAsync(bool enablePendingPurchases = true);
        Task DisconnectAsync();
        Task<IEnumerable<InAppBillingPurchase>> GetPurchasesHistoryAsync(ItemType itemType);
        Task<IEnumerable<InAppBillingPurchase>> GetPurchasesAsync(ItemType itemType);
        Task<InAppBillingPurchase> PurchaseAsync(string productId, ItemType itemType, string obfuscatedAccountId = null, string obfuscatedProfileId = null, string subOfferToken = null);
        Task<IEnumerable<(string Id, bool Success)>> FinalizePurchaseAsync(params string[] transactionIdentifier);
    }

    public static class CrossInAppBilling
    {
        /// <summary>
        /// Always true here, on any platform, where the plugin answers whether billing exists on
        /// the current one.
        /// </summary>
        public static bool IsSupported => true;

        public static IInAppBilling Current { get; set; } = new NoStoreBilling();
    }

    internal class NoStoreBilling : IInAppBilling
    {
        private static readonly Task<IEnumerable<InAppBillingPurchase>> None =
            Task.FromResult(Enumerable.Empty<InAppBillingPurchase>());

        public Task<bool> ConnectAsync(bool enablePendingPurchases = true) => Task.FromResult(true);
        public Task DisconnectAsync() => Task.CompletedTask;
        public Task<IEnumerable<InAppBillingPurchase>> GetPurchasesHistoryAsync(ItemType itemType) => None;
        public Task<IEnumerable<InAppBillingPurchase>> GetPurchasesAsync(ItemType itemType) => None;

        /// <summary>
        /// The exception is thrown by the call itself, not carried in a returned task, though an
        /// await inside a try still catches it the same way.
        /// </summary>
        public Task<InAppBillingPurchase> PurchaseAsync(string productId, ItemType itemType, string obfuscatedAccountId = null, string obfuscatedProfileId = null, string subOfferToken = null)
            => throw new InAppBillingPurchaseException(PurchaseError.BillingUnavailable);

        public Task<IEnumerable<(string Id, bool Success)>> FinalizePurchaseAsync(params string[] transactionIdentifier)
            => Task.FromResult(transactionIdentifier.Select(id => (id, false)));
    }
}
