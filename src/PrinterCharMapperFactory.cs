/*
 * Builds the character-to-byte Mapper for a country's printer: Greek, Czech, Russian and
 * Macedonian tables, or an empty table for every other country. Each call creates a new Mapper, so
 * changes to one never reach another. The Greek and Russian tables give consecutive codes along
 * strings of letters, and the Macedonian table extends the Russian one.
 */
using _taltaTiaUtil;

namespace _sellaNex
{
   public class PrinterCharMapperFactory
    {
       public static Mapper GetMapper(e_Pais Country)
       {
           switch (Country)
           {
               case e_Pais.Grecia:
                   return GetGreekMapper();
               case e_Pais.RepublicaCheca:
                   return GetCZMapper();
               case e_Pais.Russia:
                   return GetRussMapper();
               case e_Pais.Macédoine:
                   return GetMKMapper();
               default:
                   return new Mapper();
           }
       }

        /// <summary>
        /// Maps thirty Czech letters, upper and lower case each with its own code; characters not
        /// listed, such as plain ASCII letters, pass through GetByteArray as their own code.
        /// </summary>
        static Mapper GetCZMapper()
       {
           Mapper mapper=new Mapper();

           mapper.Add('Á',181);
           mapper.Add('á',160);
           mapper.Add('Č',172);
           mapper.Add('č',159);
           mapper.Add('Ď',210);
           mapper.Add('ď',212);
           mapper.Add('É',144);
           mapper.Add('é',130);
           mapper.Add('Í',214);
           mapper.Add('í',161);
           mapper.Add('Ň',213);
           mapper.Add('ň',229);
           mapper.Add('Ó',224);
           mapper.Add('ó',162);
           mapper.Add('Ř',252);
           mapper.Add('ř',253);
           mapper.Add('Š',230);
           mapper.Add('š',231);
           mapper.Add('Ť',155);
           mapper.Add('ť',156);
           mapper.Add('Ú',233);
           mapper.Add('ú',163);
           mapper.Add('Ů',222);
           mapper.Add('ů',133);
           mapper.Add('Ý',237);
           mapper.Add('ý',236);
           mapper.Add('Ž',166);
           mapper.Add('ž',167);
           mapper.Add('Ě',183);
           mapper.Add('ě',216);

           return mapper;
       }

        static Mapper GetGreekMapper()
       {
           Mapper m = new Mapper();
           
           string strtBasic="ΑΒΓΔΕΖΗΘΙΚΛΜΝΞΟΠΡΣΤΥΦΧΨΩαβγδεζηθικλμνξοπρσςτυφχψ";

           // The string has 48 letters, so the codes run 128 to 175. A byte counter cannot reach
           // 255 here.
           byte idx = 128;

           foreach (char chr in strtBasic)
           {
               m.Add(chr, idx);
               idx++;
           }

           // The second run holds 23 characters, starting with lower-case omega, then accented
           // vowels, vowels with a diaeresis and four symbols, coded 224 to 246.
           strtBasic = "ωάέήϊίόύϋώΆΈΉΊΌΎΏ±≥≤ΪΫ÷";

           idx = 224;

           foreach (char chr in strtBasic)
           {
               m.Add(chr, idx);
               idx++;
           }
                      
           return m;
        }

        static Mapper GetRussMapper()
        {
            Mapper m = new Mapper();

            // The 32 capitals take codes 128 to 159. Ё and ё are in neither string, so
            // GetByteArray sends only the low byte of their code.
            string strtBasic = "АБВГДЕЖЗИЙКЛМНОПРСТУФХЦЧШЩЪЫЬЭЮЯ";

            byte idx = 128;

            foreach (char chr in strtBasic)
            {
                m.Add(chr, idx);
                idx++;
            }

            strtBasic = "абвгдежзийклмнопрстуфхцчшщъыьэюя";

            // Lower case as in code page 866: а to п are 160 to 175, р to я are 224 to 239.
            idx = 160;

            foreach (char chr in strtBasic)
            {
                m.Add(chr, idx);
                // The conditional yields an int, hence the cast. The jump comes after 'п' is
                // added, so 'п' itself still gets 175.
                idx = (byte)(chr == 'п' ? 224 : idx + 1);
            }

            return m;
        }

        static Mapper GetMKMapper()
        {
            // The Macedonian letters are added on top of the Russian ones. Adding a letter already
            // in the Russian set would throw.
            Mapper m = GetRussMapper();

            m.Add('Ѓ',131);
            m.Add('Ќ',138);
            m.Add('Џ',150);
            m.Add('џ',230);
            m.Add('ѕ',115);
            m.Add('Ѕ',83);
            m.Add('Њ',141);

            return m;
        }
    }
}
