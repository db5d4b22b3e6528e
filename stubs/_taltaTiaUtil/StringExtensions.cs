// Stands in for the maker's utility library _taltaTiaUtil: only the members _sellaNex calls.
namespace _taltaTiaUtil
{
    public static class StringExtensions
    {
        /// <summary>
        /// Turns the entities left in an XML text back into characters, "&amp;amp;" last so that
        /// "&amp;amp;lt;" gives "&amp;lt;". A null text stays null.
        /// </summary>
        public static string XMLReplaceAfterEncode(this string text)
        {
            return text == null ? null : text.Replace("&gt;", ">").Replace("&lt;", "<").Replace("&amp;", "&");
        }
    }
}
