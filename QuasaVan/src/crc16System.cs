using System;

namespace QuasaVan
{
    class crc16System
    {

        // CRC calculation of byte array
        public static UInt16 crc16(byte[] data_in, int len, int start)
        {
            // CRC-16 with polynomial 0x1021, MSB first, initial value 0 and no final XOR. Bytes
            // from start up to len-1 are covered, so len is an end index, not a count; start equal
            // to len yields 0.
            UInt16 gen = 0;

            for (int i = start; i != len; i++)
            {
                // Each input byte is XORed into the high byte of the running value before its
                // eight shifts.
                gen = (UInt16)((data_in[i] << 8) ^ gen);

                // process the 8 bits of the byte
                for (int j = 0; j != 8; j++)
                {
                    // if bit 15 is set (high to low number)
                    if ((gen & 0x8000) == 0x8000)
                    {
                        gen = (UInt16)((gen << 1) ^ 0x1021);
                    }
                    else
                    {
                        gen <<= 1;
                    }
                }
            }
            return gen;
        }
    }
}
