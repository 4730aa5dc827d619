/*
 * Converts Simplified Chinese text to Traditional through one shared ICU Hans-Hant transliterator,
 * which is built when the class is first used.
 */
using ICU4N.Text;

namespace UI
{
    public static class ChineseConverter
    {
        private static readonly Transliterator HansToHant = Transliterator.GetInstance("Hans-Hant");

        /*简体转繁体*/
        public static string ToTraditional(string text)
        {
            return HansToHant.Transliterate(text);
        }
    }
}
