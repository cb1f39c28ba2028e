/*
 * Ads are shown through an IAdvertisement wrapper that forwards each call to an IAdHandler picked
 * by key. AdHandlerFactory passes its key to AdNetworkFactory, so both factories resolve keys the
 * same way.
 */
namespace WelbeVel.Ads.Api
{
    public interface IAdHandler
    {
        void ShowAd();
    }

    public interface IAdvertisement
    {
        void ShowAd();
    }

    public class WelbeVelAdvertisement : IAdvertisement
    {
        private readonly IAdHandler adHandler;

        /// <summary>
        /// The handler is kept as given, so ShowAd behaves exactly as that handler does.
        /// </summary>
        public WelbeVelAdvertisement(IAdHandler adHandler) => this.adHandler = adHandler;

        public void ShowAd() => adHandler.ShowAd();
    }

    public class AdNetworkFactory
    {
        /// <summary>
        /// String equality here is ordinal and case-sensitive, so only an exact match with
        /// WelbeVelManager.Default gives a StubBackend; any other key, including null, gives null.
        /// </summary>
        public IAdHandler GetService(string key) => key == WelbeVelManager.Default ? new StubBackend() : null;
    }

    public class AdHandlerFactory
    {
        public IAdHandler GetService(string key, AdNetworkFactory adNetworkFactory) => adNetworkFactory.GetService(key);
    }
}
