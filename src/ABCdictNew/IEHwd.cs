/*
 * Declares IEHwd, a public class with no members.
 */
namespace ABCdictNew
{
    public class IEHwd
    {
    }
}
