/*
 * Translates interface phrases with a table read from XML, either a Dictionary.xml beside the
 * entry assembly or a resource embedded in this assembly. Each row becomes a NetDictionary, which
 * is indexed in one tree per language under its text in that language, and dicts maps a base
 * language to its tree. TranslateText looks a phrase up in the base-language tree and returns the
 * text for the target language, or the input when nothing fits. The static constructor does the
 * load, so the first use of the class reads the table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using System.Resources;
using _taltaTiaUtil;

namespace _sellaNex
{
    public static class NetTranslate
    {
        /// <summary>
        /// Set as soon as a load starts, so later calls without ForceLoad return at once, even if
        /// that load threw.
        /// </summary>
        static Boolean AlreadyLoaded = false;

        public static void LoadFromResources(bool ForceLoad = false)
        {
            if (AlreadyLoaded && !ForceLoad)
                return;
            else
            {
                AlreadyLoaded = true;

                DataSet tr = new DataSet();

                //duas opcoes: assembly (exe, etc) ou file
                Assembly exe;
                string resourceName;

                exe = Assembly.GetExecutingAssembly();

                Assembly apl = Assembly.GetEntryAssembly();

                // When there is no entry assembly the prefix is empty, so "Dictionary.xml" is
                // resolved against the current directory.
                string PathApl=(apl != null ? Path.GetDirectoryName(apl.Location) + "\\" :"");

                string fileName = PathApl + "Dictionary.xml";

                resourceName = "_sellaNex.Resources.Dictionary.xml";

                Stream strm = null;

                // A file that exists but holds no text counts as absent, and the embedded resource
                // is read instead.
                if (File.Exists(fileName) &&  File.ReadAllText(fileName) != "")
                    strm = File.OpenRead(fileName);
                else 
                    strm=exe.GetManifestResourceStream(resourceName);

                // Disposing the reader also closes strm. If neither source exists, strm is null
                // and this constructor throws; from the static constructor that surfaces as a
                // TypeInitializationException.
                using (StreamReader sr = new StreamReader(strm))

                {
                    tr.ReadXml(sr);
                }

                                
                if (strm != null) strm.Dispose();

                // Only the first table is used. Each row is inserted into all sixteen trees, each
                // time keyed by its text in that tree's language.
                foreach (DataRow dr in tr.Tables[0].Rows)
                {
                    NetDictionary t = new NetDictionary();
                    // A missing column leaves its property null and an empty cell gives ""; either
                    // value still becomes this entry's key in that language's tree.
                    t.Load(dr);
                    aaPt.Add(t.ptBR, t);
                    aaEn.Add(t.enEN, t);
                    aaFr.Add(t.frFR, t);
                    aaRu.Add(t.ruRU, t);
                    aaCz.Add(t.csCZ, t);
                    aaDe.Add(t.deDE, t);
                    aaGr.Add(t.elGR, t);
                    aaAr.Add(t.esAR, t);
                    aaMx.Add(t.esMX, t);
                    aaHr.Add(t.hrHR, t);
                    aaRo.Add(t.roRO, t);
                    aaRs.Add(t.srRS, t);
                    aaArAR.Add(t.arAR, t);
                    aaGe.Add(t.geGE, t);
                    aaMk.Add(t.mkMK, t);
                    aaPtPT.Add(t.ptPT, t);
                }
                // A forced load registers the trees again.
                dicts.Clear();
                dicts.Add(e_Idioma.ptBR, aaPt);
                dicts.Add(e_Idioma.frFR, aaFr);
                dicts.Add(e_Idioma.enEN, aaEn);
                dicts.Add(e_Idioma.ruRU, aaRu);
                dicts.Add(e_Idioma.csCZ, aaCz);
                dicts.Add(e_Idioma.deDE, aaDe);
                dicts.Add(e_Idioma.elGR, aaGr);
                dicts.Add(e_Idioma.esAR, aaAr);
                dicts.Add(e_Idioma.esMX, aaMx);
                dicts.Add(e_Idioma.hrHR, aaHr);
                dicts.Add(e_Idioma.roRo, aaRo);
                dicts.Add(e_Idioma.srRS, aaRs);
                dicts.Add(e_Idioma.arAR, aaArAR);
                dicts.Add(e_Idioma.geGE, aaGe);
                dicts.Add(e_Idioma.mkMK, aaMk);
                dicts.Add(e_Idioma.ptPT, aaPtPT);

                tr.Dispose();
            }
        }

        /// <summary>
        /// One tree per language, mapping a phrase in that language to the entry that holds all of
        /// its translations.
        /// </summary>
        static AATree<string, NetDictionary> aaPt = new AATree<string, NetDictionary>();
        static AATree<string, NetDictionary> aaEn = new AATree<string, NetDictionary>();

        static AATree<string, NetDictionary> aaFr = new AATree<string, NetDictionary>();

        static AATree<string, NetDictionary> aaRu = new AATree<string, NetDictionary>();

        static AATree<string, NetDictionary> aaCz = new AATree<string, NetDictionary>();

        static AATree<string, NetDictionary> aaDe = new AATree<string, NetDictionary>();

        static AATree<string, NetDictionary> aaGr = new AATree<string, NetDictionary>();

        static AATree<string, NetDictionary> aaAr = new AATree<string, NetDictionary>();

        static AATree<string, NetDictionary> aaMx = new AATree<string, NetDictionary>();

        static AATree<string, NetDictionary> aaHr = new AATree<string, NetDictionary>();

        static AATree<string, NetDictionary> aaRo = new AATree<string, NetDictionary>();

        static AATree<string, NetDictionary> aaRs = new AATree<string, NetDictionary>();

        static AATree<string, NetDictionary> aaArAR = new AATree<string, NetDictionary>();

        static AATree<string, NetDictionary> aaGe = new AATree<string, NetDictionary>();

        static AATree<string, NetDictionary> aaMk = new AATree<string, NetDictionary>();


        static AATree<string, NetDictionary> aaPtPT = new AATree<string, NetDictionary>();
        static AATree<string, NetDictionary> aaEsCA = new AATree<string, NetDictionary>();
        

        /// <summary>
        /// Filled with only sixteen languages. With esES, bgBG, plPL or esCA as the base language,
        /// TranslateText finds no tree and returns the input unchanged.
        /// </summary>
        static Dictionary<e_Idioma, AATree<string, NetDictionary>> dicts = new Dictionary<e_Idioma, AATree<string, NetDictionary>>();


        static NetTranslate()
        {
            LoadFromResources();
        }

        /// <summary>
        /// Traduz uma determinada USTRING 
        /// </summary>
        /// <param name="aWord">string a traduzir</param>
        /// <param name="LangToTranslate">idioma a qual a string sera trauzida</param>
        /// <returns></returns>
        public static string TranslateText(string aWord, e_Idioma LangToTranslate,e_Idioma BaseLanguage = e_Idioma.ptBR,int CodigoEmpresaAtual = 0)
        {
            if (aWord == "")
                return "";
            else
            {
                try
                {
                    if (dicts.ContainsKey(BaseLanguage))
                    {
                        AATree<string, NetDictionary> aa = dicts[BaseLanguage];

                        // aa[aWord] finds the entry by its base-language text, and GetText returns
                        // the input itself when no entry comes back. Example: base ptBR, target
                        // enEN and an entry with ptBR "Sim" and enEN "Yes" gives "Yes".
                        string word = GetText(aWord, LangToTranslate, aa[aWord]).XMLReplaceAfterEncode();
                        // An empty target text leaves aWord unchanged, unless the target language
                        // is ptPT.
                        if (!string.IsNullOrEmpty(word))
                            aWord = word;
                        else
                        {
                            //fallback ptPT->ptBR
                            if (LangToTranslate == e_Idioma.ptPT)
                            {
                                // For ptPT the ptBR text of the same entry is read instead; if
                                // that is empty as well, the input is returned.
                                LangToTranslate = e_Idioma.ptBR;
                                string word2 = GetText(aWord, LangToTranslate, aa[aWord]).XMLReplaceAfterEncode();

                                if (!string.IsNullOrEmpty(word2))
                                    aWord = word2;
                            }
                        }
                    }
                }
                catch(Exception ex)
                {
                    // aWord is assigned only after a successful read, so after a logged exception
                    // the input is returned exactly as it was given.
                    Log4NetLocal.log.Error("erreur dans le dico"+ex.Message);
                }

                return aWord;
            }
        }

        /// <summary>
        /// Bypasses dicts. It picks the en, fr or ru tree by base language and the Portuguese tree
        /// for every other base, decodes entities with AdjustTextToReturn and rewrites VAT wording
        /// for company code 223. Input that is null or only whitespace gives "".
        /// </summary>
        private static string TranslateText2(string aWord, e_Idioma LangToTranslate, e_Idioma BaseLanguage = e_Idioma.ptBR, int CodigoEmpresaAtual = 0)
        {
            if (aWord == null || string.IsNullOrEmpty(aWord.Trim()))
                return "";
            else
            {
                NetDictionary dic=null;

                if (BaseLanguage == e_Idioma.enEN)
                    dic = aaEn[aWord];
                else
                    if (BaseLanguage == e_Idioma.frFR)
                        dic = aaFr[aWord];
                    else
                        if (BaseLanguage == e_Idioma.ruRU)
                            dic = aaRu[aWord];
                        else
                            dic = aaPt[aWord];
                    
                
                string txt = GetText(aWord, LangToTranslate, dic);

                txt=AdjustTextToReturn(ref txt);

                if (CodigoEmpresaAtual == 223)
                    txt = ArrumaTextoVAT(txt);

                return txt;
            }
        }

        /// <summary>
        /// Picks the target language's text from the entry. esCA reads the esMX text, and ptBR,
        /// esES, bgBG and plPL all fall through to the ptBR text.
        /// </summary>
        private static string GetText(string aWord, e_Idioma LangToTranslate, NetDictionary t)
        {
            string Text;

            if (t != null)
            {
                if (LangToTranslate == e_Idioma.enEN)
                    Text = t.enEN;
                else if (LangToTranslate == e_Idioma.frFR)
                    Text = t.frFR;
				else if (LangToTranslate == e_Idioma.ruRU)
                    Text = t.ruRU;
                else if (LangToTranslate == e_Idioma.hrHR)
                    Text = t.hrHR;
                else if (LangToTranslate == e_Idioma.csCZ)
                    Text = t.csCZ;
                else if (LangToTranslate == e_Idioma.deDE)
                    Text = t.deDE;
                else if (LangToTranslate == e_Idioma.elGR)
                    Text = t.elGR;
                else if (LangToTranslate == e_Idioma.esAR)
                    Text = t.esAR;
                else if (LangToTranslate == e_Idioma.esMX)
                    Text = t.esMX;
                else if (LangToTranslate == e_Idioma.roRo)
                    Text = t.roRO;
                else if (LangToTranslate == e_Idioma.srRS)
                    Text = t.srRS;
                else if (LangToTranslate == e_Idioma.arAR)
                    Text = t.arAR;
                else if (LangToTranslate == e_Idioma.geGE)
                    Text = t.geGE;
                else if (LangToTranslate == e_Idioma.mkMK)
                    Text = t.mkMK;
                else if (LangToTranslate == e_Idioma.ptPT)
                    Text = t.ptPT;
                else if (LangToTranslate == e_Idioma.esCA)
                    Text = t.esMX;
                else
                    Text = t.ptBR;
            }
            else
            {
                // With no entry, the input word is returned, so an unknown phrase passes through
                // untranslated.
                Text = aWord;
            }

            return Text;
        }

        /// <summary>
        /// Decodes only &amp;gt;, &amp;lt; and &amp;amp;. Because text is passed by ref, the
        /// caller's variable changes as well: "a &amp;gt; b" becomes "a &gt; b" in both.
        /// </summary>
        public static string AdjustTextToReturn(ref string text)
        {
            // "&amp;" is decoded last so "&amp;lt;" gives "&lt;" and not "<".
            text = text.Replace("&gt;", ">").Replace("&lt;", "<").Replace("&amp;","&");

            return text;
        }

        /// <summary>
        /// Replaces VAT with GST when the first "VAT" stands as its own word (the whole text,
        /// first, last or between spaces) or when the text is one of three listed phrases. "Total
        /// VAT" becomes "Total GST" and "VATable" stays as it is; "Inc.VAT" changes only through
        /// its listed match.
        /// </summary>
        public static string ArrumaTextoVAT(string texto)
        {
            // n is -1 when there is no "VAT"; each helper then returns false, either through its
            // index tests or through its catch block.
            int n = texto.IndexOf("VAT");
            bool Arruma = false;

            if (VATSomente(texto, n))
            {
                Arruma = true;
            }
            else if (VatNoInicio(texto, n))
            {
                Arruma = true;
            }
            else if (VatNoFim(texto, n))
            {
                Arruma = true;
            }
            else if (VatNoMeio(texto, n))
            {
                Arruma = true;
            }
            else if(texto == "%VAT AIU")
            {
                Arruma = true;
            }
            else if(texto == "VAT/SIRET of the customer")
            {
                Arruma = true;
            }
            else if (texto == "Inc.VAT")
            {
                Arruma = true;
            }

            if (Arruma)
            {
                // Replace acts on every occurrence, not only the one that was tested: "VAT and
                // VATable" becomes "GST and GSTable".
                texto = texto.Replace("VAT", "GST");
            }

            return texto;
        }

        private static bool VATSomente(string Texto, int indice)
        {
            try
            {
                if (indice == 0 & Texto.Length == 3)
                {
                    return true;
                }
            }
            catch (Exception)
            {

            }

            return false;
        }

        /// <summary>
        /// The &amp; operator evaluates every operand, so Substring runs even when the index tests
        /// fail, and the catch turns its out-of-range exception into false. Returns true for text
        /// that starts with "VAT ".
        /// </summary>
        private static bool VatNoInicio(string Texto, int indice)
        {
            try
            {
                if (indice + 3 < Texto.Length & (indice == 0 & Texto.Substring(indice + 3, 1) == " "))
                {
                    return true;
                }
            }
            catch (Exception)
            {

            }

            return false;
        }

        /// <summary>
        /// True when the text ends with " VAT"; with n = -1, Substring(-2, 1) throws and the catch
        /// returns false.
        /// </summary>
        private static bool VatNoFim(string Texto, int indice)
        {
            try
            {
                if (indice > 0 & Texto.Substring(indice - 1, 1) == " " & indice + 3 == Texto.Length)
                {
                    return true;
                }
            }
            catch (Exception)
            {

            }

            return false;
        }

        /// <summary>
        /// True when the first "VAT" has a space on each side. "Total VAT" throws at Substring(9,
        /// 1) and returns false here, but VatNoFim has already matched it.
        /// </summary>
        private static bool VatNoMeio(string Texto, int indice)
        {
            try
            {
                if (indice > 0 & Texto.Substring(indice - 1, 1) == " " & Texto.Substring(indice + 3, 1) == " ")
                {
                    return true;
                }
            }
            catch (Exception)
            {

            }

            return false;
        }

        /// <summary>
        /// One item per e_Idioma value, twenty in declaration order, since the values are the
        /// implicit 0 to 19.
        /// </summary>
        public static LanguageItemList GetLanguages()
        {
            LanguageItemList list = new LanguageItemList();

            foreach (e_Idioma se in Enum.GetValues(typeof(e_Idioma)))
            {
                list.Add(new LanguageItem { Language = se });
            }

            return list;
        }

        public static e_Idioma GetIdiomaFromString(string sIdioma)
        {
            LanguageItemList languageItemList = GetLanguages();

            // The trimmed input must equal an enum name exactly, case included: " ptPT " gives
            // ptPT, but "roRO" matches nothing, because the name is roRo, and falls back to enEN.
            // A null input throws at Trim.
            LanguageItem languageItem = languageItemList.FirstOrDefault(f => f.Text == sIdioma.Trim());

            if (languageItem != null) return languageItem.Language;

            return e_Idioma.enEN;
        }
    }
}
