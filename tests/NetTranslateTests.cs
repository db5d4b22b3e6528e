/*
 * Runs NetTranslate against its built-in dictionary. The tests cover translation with a default or
 * explicit source language, the fallback from European to Brazilian Portuguese, and reloading from
 * a Dictionary.xml in the working folder. They also cover language listing and parsing, entity
 * decoding and the VAT wording rewrite. One test reloads the shared dictionary and restores it in
 * a finally block, so later tests see the built-in words again.
 */
using System.IO;
using _sellaNex;
using Xunit;

// NetTranslate's dictionary is shared by the whole process, and one test reloads it.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace _sellaNex.Tests
{
    public class NetTranslateTests
    {
        [Fact]
        public void TranslatesFromBrazilianPortugueseByDefault()
        {
            Assert.Equal("File", NetTranslate.TranslateText("Arquivo", e_Idioma.enEN));
            Assert.Equal("Speichern", NetTranslate.TranslateText("Salvar", e_Idioma.deDE));
        }

        [Fact]
        public void TranslatesFromAnotherBaseLanguage()
        {
            // The third argument is the source language: "Exit" is looked up in the enEN column
            // and returned in ptBR.
            Assert.Equal("Sair", NetTranslate.TranslateText("Exit", e_Idioma.ptBR, e_Idioma.enEN));
        }

        [Fact]
        public void ReturnsTheInputWhenThereIsNothingToTranslate()
        {
            Assert.Equal("Palavra desconhecida", NetTranslate.TranslateText("Palavra desconhecida", e_Idioma.enEN));
            Assert.Equal("", NetTranslate.TranslateText("", e_Idioma.enEN));
            // A word not found in the chosen source column comes back unchanged instead of being
            // dropped.
            Assert.Equal("Archivo", NetTranslate.TranslateText("Archivo", e_Idioma.enEN, e_Idioma.esES));
        }

        [Fact]
        public void EuropeanPortugueseFallsBackToBrazilianAndServesAsBase()
        {
            // ptPT has its own entry for "Arquivo". "Cancelar" has none and falls back to the ptBR
            // text.
            Assert.Equal("Ficheiro", NetTranslate.TranslateText("Arquivo", e_Idioma.ptPT));
            Assert.Equal("Cancelar", NetTranslate.TranslateText("Cancelar", e_Idioma.ptPT));
            Assert.Equal("Save", NetTranslate.TranslateText("Guardar", e_Idioma.enEN, e_Idioma.ptPT));
        }

        [Fact]
        public void DictionaryBesideTheApplicationWinsAfterForcedLoad()
        {
            string file = "Dictionary.xml";
            // The file holds a Dictionary root with one Word element per entry, and one child
            // element per language code.
            File.WriteAllText(file, "<Dictionary><Word><ptBR>Arquivo</ptBR><enEN>Document</enEN></Word></Dictionary>");
            try
            {
                // The load asks for read access alone, so it works beside another reader, as it
                // does in a folder the user can only read.
                using (File.OpenRead(file))
                    NetTranslate.LoadFromResources(true);
                Assert.Equal("Document", NetTranslate.TranslateText("Arquivo", e_Idioma.enEN));
            }
            finally
            {
                File.Delete(file);
                // Reloading after the delete brings back the built-in words, as the next assertion
                // checks.
                NetTranslate.LoadFromResources(true);
            }
            Assert.Equal("File", NetTranslate.TranslateText("Arquivo", e_Idioma.enEN));
        }

        [Fact]
        public void LanguagesAreListedAndParsed()
        {
            LanguageItemList languages = NetTranslate.GetLanguages();
            Assert.Equal(System.Enum.GetValues(typeof(e_Idioma)).Length, languages.Count);
            // Languages are listed in enum order, so an item's index equals its enum value.
            Assert.Equal((int)e_Idioma.frFR, languages.getIdiomaIndex(e_Idioma.frFR));
            languages.RemoveAt(0);
            // Once the first item is removed, ptBR is no longer found and the lookup gives -1.
            Assert.Equal(-1, languages.getIdiomaIndex(e_Idioma.ptBR));

            Assert.Equal(e_Idioma.ruRU, NetTranslate.GetIdiomaFromString(" ruRU "));
            Assert.Equal(e_Idioma.enEN, NetTranslate.GetIdiomaFromString("Klingon"));
        }

        [Fact]
        public void AdjustTextToReturnDecodesAmpersandLast()
        {
            string text = "&lt;a&gt; &amp;lt;";
            // With "&amp;" decoded last, "&amp;lt;" becomes "&lt;" and not "<". The ref argument
            // is updated to the same result.
            Assert.Equal("<a> &lt;", NetTranslate.AdjustTextToReturn(ref text));
            Assert.Equal("<a> &lt;", text);
        }

        [Fact]
        public void ArrumaTextoVATReplacesOnlyAWholeWordOrAListedPhrase()
        {
            Assert.Equal("GST", NetTranslate.ArrumaTextoVAT("VAT"));
            Assert.Equal("GST total", NetTranslate.ArrumaTextoVAT("VAT total"));
            Assert.Equal("Total GST", NetTranslate.ArrumaTextoVAT("Total VAT"));
            Assert.Equal("Total GST due", NetTranslate.ArrumaTextoVAT("Total VAT due"));
            Assert.Equal("%GST AIU", NetTranslate.ArrumaTextoVAT("%VAT AIU"));
            Assert.Equal("GST/SIRET of the customer", NetTranslate.ArrumaTextoVAT("VAT/SIRET of the customer"));
            Assert.Equal("Inc.GST", NetTranslate.ArrumaTextoVAT("Inc.VAT"));
            // "PRIVATE" contains VAT but is not a whole word, so it stays unchanged. "Inc.VAT" and
            // "%VAT" show that punctuation counts as a word boundary.
            Assert.Equal("PRIVATE", NetTranslate.ArrumaTextoVAT("PRIVATE"));
            Assert.Equal("No tax", NetTranslate.ArrumaTextoVAT("No tax"));
        }
    }
}
