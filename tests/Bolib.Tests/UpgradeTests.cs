/*
 * Exercises the Bolib firmware upgrade over a real serial link. Each test instance starts socat to
 * join two pseudo-terminals, gives the host end to Bolib and answers on the target end through
 * Board, which sends one scripted reply byte per frame. Start writes the frames as a single hex
 * image and records every progress event in m_Events, so tests can compare both the frames the
 * board saw and the full sequence of Info and Percent values. StartUpgrade returns only when the
 * run ends, as the timing test shows, so Board has to be started before it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xunit;
using TransferEnum = Bolib.Bolib.TransferEnum;

namespace Bolib.Tests
{
    /// <summary>
    /// Each test links two pseudo-terminals with socat, gives one to Bolib and plays the board's
    /// boot loader on the other.
    /// </summary>
    public sealed class UpgradeTests : IDisposable
    {
        /// <summary>
        /// m_Host is the end opened by Bolib and m_Target the end played as the board; both are
        /// symlinks that socat creates.
        /// </summary>
        private readonly string m_Host, m_Target, m_Image;
        private readonly Process m_Socat;
        /// <summary>
        /// Filled by the OnProgress handler attached in Start, in the order the events are raised.
        /// </summary>
        private readonly List<Bolib.ProgressEventArgs> m_Events = new List<Bolib.ProgressEventArgs>();

        public UpgradeTests()
        {
            // A fresh GUID per instance keeps the links and image of concurrently running tests
            // apart.
            string name = Path.Combine(Path.GetTempPath(), "bolib-" + Guid.NewGuid().ToString("N"));
            m_Host = name + "-host";
            m_Target = name + "-target";
            m_Image = name + ".enc";
            // raw and echo=0 make the pseudo-terminals pass bytes unchanged and stop them echoing
            // frames back to Bolib.
            m_Socat = Process.Start("socat", $"pty,raw,echo=0,link={m_Host} pty,raw,echo=0,link={m_Target}");
            // Waits at most 100 × 50 ms = 5 s for socat to create both links.
            for (int i = 0; i < 100 && !(File.Exists(m_Host) && File.Exists(m_Target)); i++)
                Thread.Sleep(50);
        }

        public void Dispose()
        {
            m_Socat.Kill();
            m_Socat.WaitForExit();
            File.Delete(m_Image);
        }

        private Bolib Start(params byte[][] frames)
        {
            // The image is the frames' bytes as uppercase hex with no separators, so { 0, 1, 0x42
            // } becomes "000142".
            File.WriteAllText(m_Image, string.Concat(Array.ConvertAll(frames, Convert.ToHexString)));
            Bolib bolib = new Bolib();
            Assert.Equal(Bolib.InitEnum.OK, bolib.Initialize(m_Image, m_Host));
            bolib.OnProgress += (sender, e) => m_Events.Add(e);
            return bolib;
        }

        /// <summary>
        /// Plays the board: reads each frame and answers it with the next byte of replies.
        /// </summary>
        private Task<List<byte[]>> Board(params byte[] replies)
        {
            SerialPort board = new SerialPort(m_Target, 115200, Parity.None, 8, StopBits.One);
            board.ReadTimeout = 10000;
            // The port is opened on the calling thread, so it is ready before StartUpgrade sends
            // its first byte.
            board.Open();
            return Task.Run(() =>
            {
                List<byte[]> frames = new List<byte[]>();
                foreach (byte reply in replies)
                {
                    byte[] frame = new byte[2];
                    Read(board, frame, 0, 2);
                    // The first two bytes give the body length big-endian, and the stored frame
                    // keeps them: { 0, 3, … } grows to 5 bytes.
                    Array.Resize(ref frame, 2 + ((frame[0] << 8) | frame[1]));
                    Read(board, frame, 2, frame.Length - 2);
                    frames.Add(frame);
                    board.Write(new[] { reply }, 0, 1);
                }
                // Gives the last reply time to pass through socat before the close.
                Thread.Sleep(200);
                board.Close();
                return frames;
            });
        }

        /// <summary>
        /// SerialPort.Read can return fewer bytes than asked, so this loops until count is reached,
        /// or throws on the 10 s ReadTimeout.
        /// </summary>
        private static void Read(SerialPort port, byte[] data, int offset, int count)
        {
            while (count > 0)
            {
                int read = port.Read(data, offset, count);
                offset += read;
                count -= read;
            }
        }

        [Fact]
        public async Task ImageArrivesFrameByFrame()
        {
            byte[] first = { 0, 3, 1, 2, 3 }, second = { 0, 2, 0xAB, 0xCD };
            Bolib bolib = Start(first, second);
            Task<List<byte[]>> board = Board(0x11, 0x11);
            bolib.StartUpgrade();
            Assert.Equal(new[] { first, second }, await board);
            Assert.Equal(new[] { TransferEnum.OK, TransferEnum.OK, TransferEnum.TransferFinished }, m_Events.ConvertAll(e => e.Info));
            // 55 fits the 5 of the image's 9 bytes that precede the second frame, with 5/9 = 55.5
            // truncated.
            Assert.Equal(new[] { 0, 55, 0 }, m_Events.ConvertAll(e => e.Percent));
        }

        [Fact]
        public async Task FrameWithCrcErrorIsSentAgain()
        {
            byte[] frame = { 0, 1, 0x42 };
            Bolib bolib = Start(frame);
            // Each 0x22 causes the same frame to be sent again, and 0x11 ends the run.
            Task<List<byte[]>> board = Board(0x22, 0x22, 0x11);
            bolib.StartUpgrade();
            Assert.Equal(new[] { frame, frame, frame }, await board);
            Assert.Equal(TransferEnum.TransferFinished, m_Events[^1].Info);
        }

        [Fact]
        public async Task FourBadRepliesEndInCrcError()
        {
            Bolib bolib = Start(new byte[] { 0, 1, 0x42 }, new byte[] { 0, 1, 0x43 });
            // The fourth 0x22 on the first frame ends the run, so the second frame is never sent.
            Task<List<byte[]>> board = Board(0x22, 0x22, 0x22, 0x22);
            bolib.StartUpgrade();
            Assert.Equal(4, (await board).Count);
            Assert.Equal(new[] { TransferEnum.OK, TransferEnum.OK, TransferEnum.OK, TransferEnum.OK, TransferEnum.CrcError }, m_Events.ConvertAll(e => e.Info));
        }

        /// <summary>
        /// A second Initialize and StartUpgrade on the same Bolib, after a run that failed part way,
        /// sends only the new image, counts its progress from zero and retries its frames again.
        /// </summary>
        [Fact]
        public async Task SecondImageOnTheSameBolibStartsAfresh()
        {
            Bolib bolib = Start(new byte[] { 0, 1, 0x42 }, new byte[] { 0, 1, 0x43 });
            // The first frame is accepted and the second fails four times, leaving the run stopped
            // part way.
            Task<List<byte[]>> board = Board(0x11, 0x22, 0x22, 0x22, 0x22);
            bolib.StartUpgrade();
            await board;
            m_Events.Clear();
            byte[] first = { 0, 3, 1, 2, 3 }, second = { 0, 2, 0xAB, 0xCD };
            File.WriteAllText(m_Image, Convert.ToHexString(first) + Convert.ToHexString(second));
            Assert.Equal(Bolib.InitEnum.OK, bolib.Initialize(m_Image, m_Host));
            // One 0x22 is accepted again here, so the retry count starts over for the new image.
            board = Board(0x22, 0x11, 0x11);
            bolib.StartUpgrade();
            Assert.Equal(new[] { first, first, second }, await board);
            Assert.Equal(new[] { TransferEnum.OK, TransferEnum.OK, TransferEnum.OK, TransferEnum.TransferFinished }, m_Events.ConvertAll(e => e.Info));
            Assert.Equal(new[] { 0, 0, 55, 0 }, m_Events.ConvertAll(e => e.Percent));
        }

        [Fact]
        public void SilentBoardEndsInTargetError()
        {
            // No Board is started here, so nothing ever answers the frame.
            Bolib bolib = Start(new byte[] { 0, 1, 0x42 });
            Stopwatch watch = Stopwatch.StartNew();
            bolib.StartUpgrade();
            Assert.InRange(watch.Elapsed.TotalSeconds, 5.5, 10);
            Assert.Equal(TransferEnum.TargetError, m_Events[^1].Info);
        }

        [Fact]
        public void InitializeReportsPortAndFileErrorsAndClosesThePort()
        {
            // The image file does not exist yet at this point, so SerialError is expected ahead of
            // any file problem.
            Assert.Equal(Bolib.InitEnum.SerialError, new Bolib().Initialize(m_Image, m_Host + "-missing"));
            string wrongName = Path.ChangeExtension(m_Image, ".hex");
            File.WriteAllText(wrongName, "0001AA");
            // Five hex digits cannot make whole bytes.
            File.WriteAllText(m_Image, "0001A");
            try
            {
                foreach (string file in new[] { wrongName, m_Image })
                {
                    Bolib bolib = new Bolib();
                    Assert.Equal(Bolib.InitEnum.FileError, bolib.Initialize(file, m_Host));
                    // Reads the private serial field to check that a file error leaves the port
                    // that was already opened closed.
                    SerialPort serial = (SerialPort)typeof(Bolib).GetField("serial", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(bolib);
                    Assert.False(serial.IsOpen);
                }
            }
            finally
            {
                File.Delete(wrongName);
            }
        }
    }
}
