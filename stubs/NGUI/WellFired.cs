// Stand-in for WellFired's Unity sequencer asset. The scripts only import its namespace and use
// nothing from it, so it holds nothing else.
namespace WellFired
{
    internal static class Namespace
    {
    }
}
