/*
 * Converts text to printer bytes through a per-character table that PrinterCharMapperFactory
 * fills. A character in the table gets its table byte; any other character is cast to byte, which
 * in the default unchecked context keeps only the low eight bits of its code.
 */
using System;
using System.Collections.Generic;

namespace _sellaNex
{
   public class Mapper
    {
       bool _useInitializeCode=true;

       public bool UseInitializeCode
       {
           get
           {
               return _useInitializeCode;
           }
           set
           {
               _useInitializeCode = value;
           }
       }

       public Dictionary<char, Equivalence> MapList = new Dictionary<char,Equivalence>();

        /// <summary>
        /// Dictionary.Add throws on a character that is already present, so each character can be
        /// added only once.
        /// </summary>
        public virtual void Add(char chr, byte bv)
        {
            MapList.Add(chr, new Equivalence(chr, bv));
        }

        public virtual Equivalence GetByChar(char chr)
        {
            if (MapList.ContainsKey(chr))
                return MapList[chr];
            else
                return null;
        }

        /// <summary>
        /// With UseInitializeCode on, which is the default, bytes 27 and 64 come first and the
        /// result is strt.Length + 2 long. For example "Ab" gives 27, 64, 65, 98, and the unmapped
        /// 'Ā' (code 256) gives 0.
        /// </summary>
        public virtual byte[] GetByteArray(ref string strt)
        {
            int deslocamento =0;
            if (UseInitializeCode)
                deslocamento = 2;

            int tam = strt.Length+deslocamento;

            Byte[] bytes = new Byte[tam];

            if (UseInitializeCode)
            {
                bytes[0] =27;
                bytes[1] =64;
            }

            foreach (char chr in strt)
            {
                Equivalence equ = GetByChar(chr);
                if (equ == null)
                    bytes[deslocamento] = (byte)chr;
                else
                    bytes[deslocamento] = equ.ByteValue;

                deslocamento++;
            }

            return bytes;
        }

    }
}
