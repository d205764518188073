/*
 * Receives each finished invocation line, including its trailing newline, for output.
 */
namespace Valdator.Remote;

public interface ILogWriter
{
    void WriteLog(string logEntry);
}
