/*
 * Declares AdsResult, an enumeration with no members, in the TorveZo namespace.
 */
namespace TorveZo
{
    public enum AdsResult
    {
    }
}
