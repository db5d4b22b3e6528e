/*
 * Pairs a character with the byte a printer should receive for it. Mapper stores one pair per
 * character, and GetByteArray reads ByteValue; the empty constructor leaves a NUL character and a
 * zero byte.
 */
namespace _sellaNex
{
   public class Equivalence
    {
        char _Character;
        byte _ByteValue;

        public char Character
        {
            get
            {
                return _Character;
            }
            set
            {
                _Character = value;
            }
        }

        public byte ByteValue
        {
            get
            {
                return _ByteValue;
            }
            set
            {
                _ByteValue = value;
            }
        }

        public Equivalence(char chr,byte bv)
        {
            _Character = chr;
            _ByteValue = bv;
        }

        public Equivalence()
        {
        }
    }
}
