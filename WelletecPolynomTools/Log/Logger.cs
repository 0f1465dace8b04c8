namespace Welletec.Polynom.Tools.Log;

/// <summary>
/// The one log of the process. Each line goes to Welletec.Polynom.log in the temporary folder.
/// Writing never throws: callers log from catch blocks that must not fail again.
/// </summary>
public sealed class Logger
{
    private static readonly Logger current = new Logger(Path.Combine(Path.GetTempPath(), "Welletec.Polynom.log"));

    private readonly object sync = new object();

    private readonly string path;

    private Logger(string path)
    {
        this.path = path;
    }

    public static Logger Current => current;

    public void Info(string message) => Write("INFO", message);

    public void Debug(string message) => Write("DEBUG", message);

    public void Error(string message) => Write("ERROR", message);

    public void Error(Exception exception) => Write("ERROR", exception?.ToString());

    private void Write(string level, string? message)
    {
        try
        {
            lock (sync)
            {
                File.AppendAllText(path, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} {Environment.ProcessId} {level} {message}{Environment.NewLine}");
            }
        }
        catch (Exception)
        {
            // A log that cannot be written is dropped.
        }
    }
}
