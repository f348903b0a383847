/*
 * Static forwarders to UCGameSdk. InitSDK sets orientation and the login UI switch before
 * initializing with the UCConfig values, while login, logout and exit pass straight through.
 */
using UnityEngine;



public class UCGameSdkHelper
{
	public static bool isInitOK = false;
	public static bool isLoginOK = false;

	public static void InitSDK()
	{
		UCGameSdk.setOrientation(UCConfig.orientation);
		UCGameSdk.setLoginUISwitch(UCConfig.loginUISwitch);

		 UCGameSdk.initSDK(UCConfig.debugMode, UCConfig.logLevel,
						   UCConfig.cpid, UCConfig.gameid, UCConfig.serverid, UCConfig.servername,
						   UCConfig.enablePayHistory, UCConfig.enableLogout);
	}

    public static void ExitSDK()
    {
        UCGameSdk.exitSDK();
    }

	public static void Login()
	{
        UCGameSdk.login(false, string.Empty);
	}

	public static void Logout()
	{
		UCGameSdk.logout();
	}

}
