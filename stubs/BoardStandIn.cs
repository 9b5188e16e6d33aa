// Stand-in for the XC167 board, not project code: the board can't be had here. It "plugs in" as a
// pseudo-terminal in raw mode linked under a serial port name (such as /dev/ttyUSB0) and answers the
// board's side of the program's dialogue: D5 to the null byte, "\r\n>" after the bootstrap and
// loader bytes, "OK\r\n>" to "\ch N", "\r\n..." to "w a o L" and "OK\r\n>" after the L data bytes,
// and to "r a o L" the bytes last written there followed by "OK\r\n>". Memory is kept per channel,
// address and offset (0xFF where nothing was written). Needs libfakeserial.so preloaded in the
// program (see fakeserial.c).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace BoardStandIn
{
    public class Board : IDisposable
    {
        public const int Loader_bytes = 32 + 0x1740;

        //(channel, address, offset) -> bytes last written there
        public readonly Dictionary<Tuple<int, int, int>, byte[]> Memory = new Dictionary<Tuple<int, int, int>, byte[]>();
        //the commands received, one line each
        public readonly List<string> Commands = new List<string>();
        //answers nothing at all (a board that stays silent)
        public volatile bool Silent;
        //changes the first byte of every read answer (a board whose memory does not keep the data)
        public volatile bool Corrupt_reads;
        public volatile bool Connected;

        private readonly string link;
        private int master = -1;
        private Thread reader;
        private volatile bool running;
        private enum Step { WAIT_NULL, LOADER, COMMAND, DATA }
        private Step step = Step.WAIT_NULL;
        private int loader_count;
        private int channel;
        private readonly List<byte> line = new List<byte>();
        private Tuple<int, int, int> data_place;
        private byte[] data;
        private int data_count;

        public Board(string link)
        {
            this.link = link;
        }

        public void Plug()
        {
            master = posix_openpt(O_RDWR | O_NOCTTY);
            if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0) throw new InvalidOperationException("no pseudo-terminal");
            byte[] termios = new byte[256];
            tcgetattr(master, termios);
            cfmakeraw(termios);
            tcsetattr(master, 0, termios);
            StringBuilder slave = new StringBuilder(128);
            ptsname_r(master, slave, 128);
            unlink(link);
            if (symlink(slave.ToString(), link) != 0) throw new InvalidOperationException("can't link " + link);
            step = Step.WAIT_NULL;
            line.Clear();
            Connected = false;
            running = true;
            reader = new Thread(Read_loop) { IsBackground = true, Name = "board stand-in" };
            reader.Start();
        }

        public void Unplug()
        {
            running = false;
            if (reader != null) reader.Join();
            unlink(link);
            if (master >= 0) close(master);
            master = -1;
            Connected = false;
        }

        public void Dispose()
        {
            Unplug();
        }

        public byte[] Read_memory(int channel_number, int address, int offset, int length)
        {
            byte[] result = new byte[length];
            for (int i = 0; i < length; i++) result[i] = 0xFF;
            byte[] stored;
            lock (Memory)
            {
                if (Memory.TryGetValue(Tuple.Create(channel_number, address, offset), out stored))
                    Array.Copy(stored, result, Math.Min(length, stored.Length));
            }
            return result;
        }

        private void Read_loop()
        {
            byte[] buffer = new byte[8192];
            while (running)
            {
                PollFd[] fds = { new PollFd { fd = master, events = POLLIN } };
                if (poll(fds, 1, 50) <= 0 || (fds[0].revents & POLLIN) == 0)
                {
                    if (fds[0].revents != 0) Thread.Sleep(20); //no program on the other side yet
                    continue;
                }
                int count = read(master, buffer, buffer.Length);
                for (int i = 0; i < count; i++) Take(buffer[i]);
            }
        }

        private void Answer(byte[] answer)
        {
            if (!Silent) write(master, answer, answer.Length);
        }

        private void Answer(string answer)
        {
            Answer(Encoding.ASCII.GetBytes(answer));
        }

        private void Take(byte b)
        {
            switch (step)
            {
                case Step.WAIT_NULL:
                    if (b == 0) Start_loader();
                    break;
                case Step.LOADER:
                    if (++loader_count == Loader_bytes)
                    {
                        Answer("\r\n>");
                        Connected = !Silent;
                        step = Step.COMMAND;
                    }
                    break;
                case Step.DATA:
                    data[data_count++] = b;
                    if (data_count == data.Length)
                    {
                        lock (Memory) Memory[data_place] = data;
                        step = Step.COMMAND;
                        Answer("OK\r\n>");
                    }
                    break;
                case Step.COMMAND:
                    if (b == 0 && line.Count == 0)
                    {
                        Start_loader(); //the program connects again
                        break;
                    }
                    line.Add(b);
                    if (line.Count >= 2 && line[line.Count - 2] == '\r' && b == '\n')
                    {
                        string command = Encoding.ASCII.GetString(line.ToArray(), 0, line.Count - 2);
                        line.Clear();
                        Command(command);
                    }
                    break;
            }
        }

        private void Start_loader()
        {
            Thread.Sleep(70);
            Answer(new byte[] { 0xD5 });
            loader_count = 0;
            step = Step.LOADER;
        }

        private void Command(string command)
        {
            lock (Commands) Commands.Add(command);
            string[] words = command.Split(' ');
            if (words[0] == "\\ch" && words.Length == 2)
            {
                channel = int.Parse(words[1]);
                Answer("OK\r\n>");
            }
            else if ((words[0] == "w" || words[0] == "r") && words.Length == 4)
            {
                int address = int.Parse(words[1]), offset = int.Parse(words[2]), length = int.Parse(words[3]);
                if (words[0] == "w")
                {
                    data_place = Tuple.Create(channel, address, offset);
                    data = new byte[length];
                    data_count = 0;
                    step = Step.DATA;
                    Answer("\r\n...");
                }
                else
                {
                    byte[] answer = Read_memory(channel, address, offset, length);
                    if (Corrupt_reads) answer[0] ^= 0x5A;
                    byte[] all = new byte[length + 5];
                    answer.CopyTo(all, 0);
                    Encoding.ASCII.GetBytes("OK\r\n>").CopyTo(all, length);
                    Answer(all);
                }
            }
        }

        private const int O_RDWR = 2, O_NOCTTY = 0x100;
        private const short POLLIN = 1;

        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd { public int fd; public short events; public short revents; }

        [DllImport("libc", SetLastError = true)] private static extern int posix_openpt(int flags);
        [DllImport("libc")] private static extern int grantpt(int fd);
        [DllImport("libc")] private static extern int unlockpt(int fd);
        [DllImport("libc")] private static extern int ptsname_r(int fd, StringBuilder buf, int length);
        [DllImport("libc")] private static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc")] private static extern void cfmakeraw(byte[] termios);
        [DllImport("libc")] private static extern int tcsetattr(int fd, int when, byte[] termios);
        [DllImport("libc")] private static extern int poll([In, Out] PollFd[] fds, int count, int timeout);
        [DllImport("libc")] private static extern int read(int fd, byte[] buffer, int count);
        [DllImport("libc")] private static extern int write(int fd, byte[] buffer, int count);
        [DllImport("libc")] private static extern int close(int fd);
        [DllImport("libc")] private static extern int symlink(string target, string link);
        [DllImport("libc")] private static extern int unlink(string path);
    }
}
