/*
 * Runtime callbacks whose GetFyberUserId override returns an empty string, supplying no user ID.
 */
using UnityEngine;
using TapjoyUnity;

namespace TapjoyUnity
{
    public class TapjoyCallbacksSample : TapjoyRuntimeCallbacks
    {
		public override string GetFyberUserId ()
		{
			return string.Empty;
		}
    }
}
