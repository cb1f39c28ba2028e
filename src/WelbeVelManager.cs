/*
 * Builds the program's ad, analytics, loading-screen and logging services once and publishes them
 * through public static fields. The work runs in the static constructor, so the fields are filled
 * before any of them is first read. Most factories are asked for their Default implementation. The
 * ad handler and analytics handler are built first because the loading screen handler receives
 * both.
 */
using System;

using WelbeVel.Ads.Api;
using WelbeVel.Analytics.Api;
using WelbeVel.Logging.Api;
using WelbeVel.LoadingScreen.Api;

namespace WelbeVel
{
    public static class WelbeVelManager
    {
        /// <summary>
        /// Key passed to most of the factories to choose their default implementation.
        /// </summary>
        public const string Default = "default";

        public const string Single = "Single";

        public const string Multi = "Multi";

        public static IAdvertisement Advertisement;

        public static ILoadingScreenHandler LoadingScreenHandler;

        public static IAnalyticsHandler AnalyticsHandler;

        public static ILogHandler LogHandler;

        static WelbeVelManager()
        {
            Init();
        }

        private static void Init()
        {
            AdNetworkFactory adNetworkFactory = new AdNetworkFactory();
            AdHandlerFactory adHandlerFactory = new AdHandlerFactory();
            // This one ad handler is passed both to the advertisement wrapper and to the loading
            // screen handler below.
            IAdHandler adNetwork = adHandlerFactory.GetService(WelbeVelManager.Default, adNetworkFactory);
            Advertisement = new WelbeVelAdvertisement(adNetwork);

            AnalyticsServiceFactory analyticsServiceFactory = new AnalyticsServiceFactory();
            IAnalyticsService analyticsService = analyticsServiceFactory.GetService(WelbeVelManager.Default);
            AnalyticsHandler = new AnalyticsHandler(analyticsService);

            SceneLoaderFactory sceneLoaderFactory = new SceneLoaderFactory();
            LoadingScreenFactory loadingScreenFactory = new LoadingScreenFactory();

            //Initialize Loading Screen interface
            ISceneLoader sceneLoader = sceneLoaderFactory.GetService(WelbeVelManager.Default);
            // Unlike the other services, the loading screen is chosen by its own name instead of
            // Default.
            ILoadingScreen loadingScreen = loadingScreenFactory.GetService("nullloadingscreen");
            LoadingScreenHandler = new LoadingScreenHandler(sceneLoader, adNetwork, AnalyticsHandler);
            // The loading screen is attached in a separate call after the handler has been built.
            LoadingScreenHandler.SetLoadingScreenInstance(loadingScreen);

            //Initialize Logging interface
            LogHandlerFactory logHandlerFactory = new LogHandlerFactory();
            // The log handler comes straight from its factory without a wrapper.
            LogHandler = logHandlerFactory.GetService(WelbeVelManager.Default);
        }
    }
}
