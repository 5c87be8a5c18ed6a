/*
 * Sends a file of hex text over a serial port as length-prefixed frames, and each frame is
 * answered by one reply byte. Initialize must run first. It configures and opens the port, then
 * decodes the file's character pairs into the shared buffer and sets bufferSize. StartUpgrade then
 * walks that buffer one frame at a time and resends a frame after a bad reply. It reports progress
 * and the outcome through OnProgress, and closes the port when the transfer finishes, a frame
 * fails too often, or a reply read throws.
 */
using System;
using System.IO;
using System.Text;
using System.IO.Ports;

namespace Bolib
{
    public class Bolib
    {
        public Bolib()
        {
            serial = new SerialPort();
            portcom = "COM1";
        }

        private SerialPort serial;
        private String filename = String.Empty;
        private String portcom = String.Empty;
        /// <summary>
        /// Holds the decoded bytes. 0x40000 is 262144, so the file may hold at most twice that many
        /// hex characters. A longer file overflows the buffer, and Initialize then returns
        /// FileError.
        /// </summary>
        private byte[] buffer = new byte[0x00040000];

        private byte receivedByte;
        private enum RcvEnum : byte { Error_OK = 0x11, Error_CRC = 0x22 };

        private byte retries;
        private int index;
        private int frameSize;
        private int bufferSize;
        private int bytesSent;

        public enum InitEnum { OK, SerialError, FileError, Error };

        public enum TransferEnum { OK, TargetError, CrcError, TransferFinished };

        public Bolib.InitEnum Initialize(string fileName, string serialPortName)
        {
            filename = fileName;
            portcom = serialPortName;

            serial.PortName = portcom;
            serial.BaudRate = 115200;
            serial.DataBits = 8;
            // The timeout is in milliseconds. StartUpgrade waits this long for each reply byte
            // before the read throws and the transfer ends as TargetError.
            serial.ReadTimeout = 6000;
            serial.StopBits = StopBits.One;

            try
            {
                serial.Open();
            }

            catch (Exception)
            {
                return InitEnum.SerialError;
            }

            try
            {
                FileInfo file;
                file = new FileInfo(filename);

                // An even length lets the characters pair up. The lowercased extension must begin
                // with .enc, which is what IndexOf returning 0 tests.
                if (file.Length % 2 == 0 && file.Extension.ToLower().IndexOf(".enc") == 0)
                {
                    BinaryReader reader;
                    reader = new BinaryReader(file.OpenRead());
                    bufferSize = 0;
                    try
                    {
                        while (reader.PeekChar() != -1)
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.Append((char)reader.ReadByte());
                            sb.Append((char)reader.ReadByte());
                            // Each two characters are parsed as one hex byte, so "3F" becomes
                            // 0x3F. A non-hex pair throws, and the outer catch reports FileError.
                            buffer[bufferSize++] = Convert.ToByte(sb.ToString(), 16);
                        }
                    }
                    finally
                    {
                        reader.Close();
                    }
                }

                else
                {
                    serial.Close();
                    return InitEnum.FileError;
                }
            }

            catch (Exception)
            {
                // Closes the port opened above, so a failed load does not leave it open.
                serial.Close();
                return InitEnum.FileError;
            }

            return InitEnum.OK;

        }

        public class ProgressEventArgs : EventArgs
        {
            public int Percent;
            public TransferEnum Info;
            public ProgressEventArgs(int Percent, TransferEnum Info)
            {
                this.Percent = Percent;
                this.Info = Info;
            }
        }

        public event OnProgressTrans OnProgress;
        public delegate void OnProgressTrans(object sender, ProgressEventArgs e);

        public String FileName
        {
            get
            {
                return filename;
            }
            set
            {
                filename = value;
            }

        }
        public String SerialPortName
        {
            get
            {
                return portcom;
            }

            set
            {
                portcom = value;
            }

        }

        public void StartUpgrade()
        {
            index = 0;
            bytesSent = 0;
            retries = 0;

            while (index < bufferSize)
            {
                // The first two bytes of each frame are a big-endian length that does not count
                // themselves. For example, bytes 0x01 0x02 give 258 + 2 = 260 bytes to write,
                // starting at the length bytes.
                frameSize = ((buffer[index] << 8) | (buffer[index + 1])) + 2;
                serial.DiscardInBuffer();
                serial.DiscardOutBuffer();
                serial.Write(buffer, index, frameSize);

                if (OnProgress != null)
                {
                    // The percent counts only bytes already acknowledged, so it lags behind by the
                    // frame just written.
                    OnProgress(this, new ProgressEventArgs((100 * bytesSent) / bufferSize, TransferEnum.OK));
                }

                try
                {
                    receivedByte = (byte)serial.ReadByte();
                    RcvEnum reply = (RcvEnum)receivedByte;

                    // Only 0x11 counts as success. Any other byte, 0x22 included, is treated as a
                    // failed frame.
                    if (reply == RcvEnum.Error_OK)
                    {
                        bytesSent = bytesSent + frameSize;
                        retries = 0;
                    }

                    else
                    {
                        retries++;

                        if (retries < 4)
                        {
                            // Stepping back here cancels the advance at the end of the loop, so
                            // the same frame is written again. With the limit of 4, a frame is
                            // sent four times before the transfer gives up with CrcError.
                            index = index - frameSize;
                        }

                        else
                        {
                            serial.Close();
                            if (OnProgress != null)
                            {
                                OnProgress(this, new ProgressEventArgs(0, TransferEnum.CrcError));
                            }
                            return;
                        }
                    }
                }

                catch (Exception)
                {
                    // A read timeout or port fault lands here and ends the transfer as
                    // TargetError.
                    serial.Close();
                    if (OnProgress != null)
                    {
                        OnProgress(this, new ProgressEventArgs(0, TransferEnum.TargetError));
                    }
                    return;
                }

                index = index + frameSize;
            }

            serial.Close();

            if (OnProgress != null)
            {
                // The finish event carries 0 as its percent, not 100.
                OnProgress(this, new ProgressEventArgs(0, TransferEnum.TransferFinished));
            }


        }

    }

}
