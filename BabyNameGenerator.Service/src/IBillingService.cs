/*
 * Contract for checking whether the in-app product is owned and for buying it.
 */
using System.Threading.Tasks;
using BabyNameGenerator.Model;

namespace BabyNameGenerator.Service
{
    public interface IBillingService
    {
        Task<bool> CheckIsPurchased();
        Task<PurchaseResult> PurchaseItem();
    }
}
