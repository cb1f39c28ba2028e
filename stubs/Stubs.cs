// Stand-in for the engine's log and scene manager, the ad network and the analytics server.
using System;

using WelbeVel.Ads.Api;
using WelbeVel.Analytics.Api;
using WelbeVel.Logging.Api;
using WelbeVel.LoadingScreen.Api;

namespace WelbeVel
{
    public class StubBackend : ILogHandler, IAdHandler, IAnalyticsService, ISceneLoader
    {
        public void Log(string message) => Console.WriteLine(message);

        public void ShowAd() => Console.WriteLine("Ad shown");

        public void LogEvent(string eventName) => Console.WriteLine("Event: " + eventName);

        public void LoadScene(string sceneName) => Console.WriteLine("Scene loaded: " + sceneName);
    }
}
