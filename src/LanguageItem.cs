/*
 * Lists languages for a picker. Each item shows its enum name as Text, and getIdiomaIndex gives
 * the position of a language's first item, or -1 when it is absent.
 */
using System.Collections.Generic;

namespace _sellaNex
{

    
    public class LanguageItemList : List<LanguageItem>
    {
        public int getIdiomaIndex(e_Idioma idio)
        {
            LanguageItem lang = this.Find(f => f.Language == idio);
            if (lang == null)
                return -1;

            return IndexOf(lang);
        }
    }

    public class LanguageItem
    {
        public e_Idioma Language;

        public string Text
        {
            get { return Language.ToString(); }
        }
    }
}
