/*
 * Analytics events go through an IAnalyticsHandler that forwards each event name unchanged to an
 * IAnalyticsService. AnalyticsServiceFactory picks that service by key.
 */
namespace WelbeVel.Analytics.Api
{
    public interface IAnalyticsService
    {
        void LogEvent(string eventName);
    }

    public interface IAnalyticsHandler
    {
        void LogEvent(string eventName);
    }

    public class AnalyticsHandler : IAnalyticsHandler
    {
        private readonly IAnalyticsService analyticsService;

        public AnalyticsHandler(IAnalyticsService analyticsService) => this.analyticsService = analyticsService;

        public void LogEvent(string eventName) => analyticsService.LogEvent(eventName);
    }

    public class AnalyticsServiceFactory
    {
        /// <summary>
        /// Only a key exactly equal to WelbeVelManager.Default yields a StubBackend; every other
        /// key, null included, yields null.
        /// </summary>
        public IAnalyticsService GetService(string key) => key == WelbeVelManager.Default ? new StubBackend() : null;
    }
}
