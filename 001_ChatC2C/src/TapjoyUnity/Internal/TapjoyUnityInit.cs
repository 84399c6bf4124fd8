/*
 * Installs the Android API binding when this component awakes.
 */
using UnityEngine;

namespace TapjoyUnity.Internal
{
	public sealed class TapjoyUnityInit : MonoBehaviour
	{
		private void Awake ()
		{
			ApiBindingAndroid.Install();
		}
	}
}
