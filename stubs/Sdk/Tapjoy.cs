// Stand-in for the Tapjoy SDK (TapjoyUnity): analytics do nothing. Nothing is sent, the SDK never
// connects (OnConnectSuccess is never raised), and the Android binding installs nothing.
using System;

namespace TapjoyUnity
{
    public static class Tapjoy
    {
        public static event Action OnConnectSuccess
        {
            add { }
            remove { }
        }

        public static void SetGcmSender(string senderId)
        {
        }

        public static void SetUserLevel(int userLevel)
        {
        }

        public static void SetUserCohortVariable(int variableIndex, string value)
        {
        }

        public static void TrackEvent(string category, string name, long value)
        {
        }

        public static void TrackEvent(string category, string name, string parameter1, string parameter2, long value)
        {
        }

        public static void TrackEvent(string category, string name, string parameter1, string parameter2,
                                      string value1Name, long value1, string value2Name, long value2, string value3Name, long value3)
        {
        }
    }

    public abstract class TapjoyRuntimeCallbacks
    {
        public abstract string GetFyberUserId();
    }
}

namespace TapjoyUnity.Internal
{
    public static class ApiBindingAndroid
    {
        public static void Install()
        {
        }
    }
}
