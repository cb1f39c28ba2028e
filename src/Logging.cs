/*
 * Gives an ILogHandler by key: a StubBackend for WelbeVelManager.Default, otherwise null.
 */
namespace WelbeVel.Logging.Api
{
    public interface ILogHandler
    {
        void Log(string message);
    }

    public class LogHandlerFactory
    {
        public ILogHandler GetService(string key) => key == WelbeVelManager.Default ? new StubBackend() : null;
    }
}
