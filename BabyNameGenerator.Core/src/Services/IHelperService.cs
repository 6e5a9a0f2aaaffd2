/*
 * Platform contract for the app version, connectivity, the store page, mail, and clipboard copying
 * with a success result.
 */
namespace BabyNameGenerator.Core.Services
{
    public interface IHelperService
    {
        string VersionName { get; }
        bool IsConnected { get; }
        void ShowMarket();
        void SendMail(string email, string subject);
        bool CopyText(string text);
    }
}
