/*
 * A pair of strings: foreign word and translation in FormVlozItems.
 */
namespace ABCdictNew
{
    public struct NEWITEMSTRUCT
    {
        public string FirstName;
        public string LastName;
    }
}
