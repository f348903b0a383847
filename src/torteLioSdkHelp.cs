/*
 * A MonoBehaviour with a single static string that starts out empty.
 */
using UnityEngine;


public class torteLioSdkHelp : MonoBehaviour {
    public static string mTorteLioSid = string.Empty;
}
