/// <summary>
/// Values passed to the UC SDK by UCGameSdkHelper.InitSDK, so changes made after that call do not
/// reach the SDK.
/// </summary>
public static class UCConfig
{
	public static int serverid = 0;
	public static bool debugMode = false;
	public static bool enablePayHistory = false;
	public static bool enableLogout = false;

	public static bool inited = false;
	public static int initRetryTimes = 0;

	public static bool logined = false;


	public static int cpid = 59366; // your cpid;
	public static int gameid = 726844;  // your gameid;
	public static string servername = "test1"; // your game's server id or name;
	
	public static int logLevel = 2; // log level;

	public static int orientation = 1; // your game's orientation
	public static int loginUISwitch = 1; // does not matter when calling login function with true;
}
