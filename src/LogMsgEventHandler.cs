/*
 * Defines the log-message callback signature and a LogLevel enum numbered Info 0, Warning 1, Error
 * 2.
 */
namespace SeldeVo
{
    public delegate void LogMsgEventHandler(object sender, LogMsgEventArgs e);

    public enum LogLevel
    {
        Info,
        Warning,
        Error
    }

    
}
