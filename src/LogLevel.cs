/*
 * Log severities numbered 1 to 3, so the default value zero matches no named level.
 */
namespace JaldeNia.Logging {
    public enum LogLevel {

        Notification = 1,
        Warning = 2,
        Error = 3
    }
}
