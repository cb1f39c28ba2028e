/*
 * Scene changes are wrapped in a fixed sequence that mixes in ads and analytics.
 * LoadingScreenHandler is built with a scene loader, an ad handler and an analytics handler, then
 * needs a loading screen assigned through SetLoadingScreenInstance before LoadScene can run. The
 * factories here resolve implementations from string keys and return null for any key they do not
 * recognise.
 */
using WelbeVel.Ads.Api;
using WelbeVel.Analytics.Api;

namespace WelbeVel.LoadingScreen.Api
{
    public interface ISceneLoader
    {
        void LoadScene(string sceneName);
    }

    public interface ILoadingScreen
    {
        void Show();

        void Hide();
    }

    public interface ILoadingScreenHandler
    {
        void SetLoadingScreenInstance(ILoadingScreen loadingScreen);

        void LoadScene(string sceneName);
    }

    public class NullLoadingScreen : ILoadingScreen
    {
        public void Show() { }

        public void Hide() { }
    }

    public class SceneLoaderFactory
    {
        public ISceneLoader GetService(string key) => key == WelbeVelManager.Default ? new StubBackend() : null;
    }

    public class LoadingScreenFactory
    {
        /// <summary>
        /// The key is matched by ordinal comparison, so only the exact lowercase literal gives a
        /// NullLoadingScreen.
        /// </summary>
        public ILoadingScreen GetService(string key) => key == "nullloadingscreen" ? new NullLoadingScreen() : null;
    }

    public class LoadingScreenHandler : ILoadingScreenHandler
    {
        private readonly ISceneLoader sceneLoader;

        private readonly IAdHandler adHandler;

        private readonly IAnalyticsHandler analyticsHandler;

        /// <summary>
        /// Not readonly and not set by the constructor; it stays null until
        /// SetLoadingScreenInstance runs, and LoadScene dereferences it without a check.
        /// </summary>
        private ILoadingScreen loadingScreen;

        public LoadingScreenHandler(ISceneLoader sceneLoader, IAdHandler adHandler, IAnalyticsHandler analyticsHandler)
        {
            this.sceneLoader = sceneLoader;
            this.adHandler = adHandler;
            this.analyticsHandler = analyticsHandler;
        }

        /// <summary>
        /// A later call replaces the screen used by every following LoadScene.
        /// </summary>
        public void SetLoadingScreenInstance(ILoadingScreen loadingScreen) => this.loadingScreen = loadingScreen;

        /// <summary>
        /// The screen is shown, an ad plays, the scene loads, and an event such as "LoadScene
        /// Level1" is logged before the screen is hidden, so the ad and load happen behind it.
        /// </summary>
        public void LoadScene(string sceneName)
        {
            loadingScreen.Show();
            adHandler.ShowAd();
            sceneLoader.LoadScene(sceneName);
            analyticsHandler.LogEvent("LoadScene " + sceneName);
            loadingScreen.Hide();
        }
    }
}
