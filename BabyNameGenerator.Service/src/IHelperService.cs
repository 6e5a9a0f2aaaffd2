/*
 * Declares platform helpers for version name, connectivity, the market, mail and copying text.
 */
namespace BabyNameGenerator.Service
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
