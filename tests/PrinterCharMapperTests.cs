/*
 * Checks the byte arrays that country-specific mappers, taken from PrinterCharMapperFactory,
 * produce for printer text. By default each result starts with the same two-byte initialize code,
 * which can be switched off on the mapper.
 */
using _sellaNex;
using Xunit;

namespace _sellaNex.Tests
{
    public class PrinterCharMapperTests
    {
        /// <summary>
        /// The text goes by ref, because GetByteArray takes a ref string.
        /// </summary>
        static byte[] Print(e_Pais country, string text)
        {
            return PrinterCharMapperFactory.GetMapper(country).GetByteArray(ref text);
        }

        [Fact]
        public void GreekGoesOutInCodePage737()
        {
            Assert.Equal(new byte[] { 27, 64, 130, 156, 160, 225, 32, 169, 166, 172 }, Print(e_Pais.Grecia, "Γειά σου"));
        }

        [Fact]
        public void CzechGoesOutInCodePage852()
        {
            Assert.Equal(new byte[] { 27, 64, 166, 108, 117, 156, 111, 117, 159, 107, 236, 32, 107, 133, 229, 32, 98, 216, 167, 161 },
                Print(e_Pais.RepublicaCheca, "Žluťoučký kůň běží"));
        }

        [Fact]
        public void RussianGoesOutInCodePage866InBothCases()
        {
            Assert.Equal(new byte[] { 27, 64, 143, 224, 168, 162, 165, 226, 32, 143, 144, 136, 130, 133, 146 },
                Print(e_Pais.Russia, "Привет ПРИВЕТ"));
        }

        [Fact]
        public void MacedonianAddsItsLettersToTheRussianMap()
        {
            // The Macedonian letters get their own bytes, while "да" is mapped exactly as the
            // Russian map would map it.
            Assert.Equal(new byte[] { 27, 64, 83, 115, 32, 150, 230, 32, 164, 160 }, Print(e_Pais.Macédoine, "Ѕѕ Џџ да"));
        }

        [Fact]
        public void CountryWithoutMapSendsTheLowByte()
        {
            Assert.Equal(new byte[] { 27, 64, 65, 231, 227, 111, 31 }, Print(e_Pais.Brasil, "Ação\u041F"));
        }

        [Fact]
        public void InitializeCodeCanBeLeftOut()
        {
            Mapper mapper = PrinterCharMapperFactory.GetMapper(e_Pais.Russia);
            mapper.UseInitializeCode = false;
            string text = "Пр";

            // Without the initialize code, only the two mapped bytes for "Пр" remain.
            Assert.Equal(new byte[] { 143, 224 }, mapper.GetByteArray(ref text));
        }
    }
}
