/*
 * Platform contract for logging analytics events with none, one or several string parameters, and
 * for logging errors.
 */
using System.Collections.Generic;

namespace BabyNameGenerator.Core.Services
{
    public interface IFirebaseAnalyticsService
    {
        void LogEvent(string eventId);
        void LogEvent(string eventId, string paramName, string value);
        void LogEvent(string eventId, IDictionary<string, string> parameters);
        void LogError(string message);
    }
}
