/*
 * Holds a single public constant string, WRAPVER, for other code to reference.
 */
namespace PellaZa
{
    public class CommonDefines
    {
        public const string WRAPVER = "WRAPVER_131230";
    }
}
