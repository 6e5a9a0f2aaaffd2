/*
 * A Serilog sink that forwards log events to Firebase Crashlytics. Each event is rendered with the
 * given format provider and written as a Crashlytics log line, prefixed with its level. Verbose
 * events match no case and are dropped. Error and Fatal events that carry an exception also record
 * it as a non-fatal Java Throwable built from the exception's message.
 */
using Firebase.Crashlytics;
using Serilog.Core;
using Serilog.Events;
using Java.Lang;
using Exception = System.Exception;
using IFormatProvider = System.IFormatProvider;

namespace BabyNameGenerator.Droid.Services
{
    public class CrashlyticsLogger : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public CrashlyticsLogger(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            // Rendering fills the message template's placeholders with the event's property
            // values, using the format provider for numbers and dates.
            var message = logEvent.RenderMessage(_formatProvider);

            var crashlytics = FirebaseCrashlytics.Instance;

            // Zapisz logi w Crashalytics (nie wysy³aj wyj¹tku)
            switch (logEvent.Level)
            {
                case LogEventLevel.Information:
                    crashlytics.Log("INFO: " + message);
                    break;
                case LogEventLevel.Debug:
                    crashlytics.Log("DEBUG: " + message);
                    break;
                case LogEventLevel.Warning:
                    crashlytics.Log("WARNING: " + message);
                    break;
                case LogEventLevel.Error:
                    crashlytics.Log("ERROR: " + message);
                    // Jeœli to wyj¹tek, jawnie go wyszlij
                    if (logEvent.Exception != null)
                    {
                        crashlytics.RecordException(GetThrowable(logEvent.Exception));
                    }
                    break;
                case LogEventLevel.Fatal:
                    crashlytics.Log("FATAL: " + message);
                    // Jeœli to krytyczny wyj¹tek, wyœlij go do Crashalytics
                    if (logEvent.Exception != null)
                    {
                        crashlytics.RecordException(GetThrowable(logEvent.Exception));
                    }
                    break;
            }
        }

        /// <summary>
        /// Only the message is carried into the Throwable; the .NET exception type and stack trace
        /// are not, and a null message becomes "No message".
        /// </summary>
        private Throwable GetThrowable(Exception exception)
        {
            if (exception == null)
            {
                return new Throwable("Exception is null");
            }

            return new Throwable(exception.Message ?? "No message");
        }
    }
}
