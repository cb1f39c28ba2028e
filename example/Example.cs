/*
 * Sends one log message, ad, analytics event and scene load through WelbeVelManager.
 */
#:project ../src
using WelbeVel;

WelbeVelManager.LogHandler.Log("Start");
WelbeVelManager.Advertisement.ShowAd();
WelbeVelManager.AnalyticsHandler.LogEvent("Menu");
WelbeVelManager.LoadingScreenHandler.LoadScene("Level1");
