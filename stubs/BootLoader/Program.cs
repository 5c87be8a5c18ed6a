// Stand-in for the board's boot loader (the board itself is a device we don't have): it opens the
// serial port named on its command line at 115200 8N1, reads each frame (a big-endian 16-bit
// length, then that many bytes), appends the whole frame, length included, to the output file
// and answers 0x11 (OK), until it is stopped.
// Usage: BootLoader <port> <output file>
using System;
using System.IO;
using System.IO.Ports;

SerialPort serial = new SerialPort(args[0], 115200, Parity.None, 8, StopBits.One);
serial.Open();
Console.WriteLine("Boot loader stand-in on " + args[0] + ", writing frames to " + args[1]);

while (true)
{
    byte[] length = ReadExactly(2);
    byte[] body = ReadExactly((length[0] << 8) | length[1]);
    using (FileStream output = new FileStream(args[1], FileMode.Append))
    {
        output.Write(length, 0, length.Length);
        output.Write(body, 0, body.Length);
    }
    serial.Write(new byte[] { 0x11 }, 0, 1);
    Console.WriteLine("Frame of " + (body.Length + 2) + " bytes");
}

byte[] ReadExactly(int count)
{
    byte[] data = new byte[count];
    for (int read = 0; read < count; )
        read += serial.Read(data, read, count - read);
    return data;
}
