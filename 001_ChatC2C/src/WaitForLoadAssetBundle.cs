using UnityEngine;

/// <summary>
/// Starts loading an asset bundle through AssetBundleManager, and waits until it is loaded or its
/// load has failed.
/// </summary>
public class WaitForLoadAssetBundle : CustomYieldInstruction
{
    private AssetbundleEx m_AssetBundle;

    public WaitForLoadAssetBundle(string assetBundleName)
    {
        m_AssetBundle = AssetBundleManager.instance.Load(assetBundleName);
    }

    public override bool keepWaiting
    {
        get
        {
            if (m_AssetBundle == null)
            {
                return false;
            }
            return m_AssetBundle.IsReadyAsset() == false && m_AssetBundle.loadFailed == false;
        }
    }
}
