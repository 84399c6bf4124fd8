// Stand-in for DarkTonic's MasterAudio (the Unity audio asset). The scripts only import its
// namespace and use nothing from it, so it holds nothing else.
namespace DarkTonic.MasterAudio
{
    internal static class Namespace
    {
    }
}
