using System;

namespace QuasaVan
{
    class crc16System
    {

        // CRC calculation of byte array
        public static UInt16 crc16(byte[] data_in, int end, int start)
        {
            // CRC-16 with polynomial 0x1021, MSB first, initial value 0 and no final XOR. Bytes
            // from start up to end-1 are covered; start equal to end yields 0.
            UInt16 crc = 0;

            for (int i = start; i != end; i++)
            {
                // Each input byte is XORed into the high byte of the running value before its
                // eight shifts.
                crc = (UInt16)((data_in[i] << 8) ^ crc);

                // process the 8 bits of the byte
                for (int j = 0; j != 8; j++)
                {
                    // if bit 15 is set (high to low number)
                    if ((crc & 0x8000) == 0x8000)
                    {
                        crc = (UInt16)((crc << 1) ^ 0x1021);
                    }
                    else
                    {
                        crc <<= 1;
                    }
                }
            }
            return crc;
        }
    }
}
