// Stand-in for the online match service: pairs two copies of the game on this machine over a loopback TCP port. The first
// copy waits on the port, the second connects to it; each side sends short one-line messages to the other and learns when
// the other has left. The waiting side also picks a seed and sends it as the first line, so both copies can draw the
// same random board. No sign-in and no matchmaking beyond that pair.
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace MatchService
{
    public class MatchConnection
    {
        readonly ConcurrentQueue<string> inbox = new ConcurrentQueue<string>();
        readonly ConcurrentQueue<string> outbox = new ConcurrentQueue<string>();
        readonly object sending = new object();
        TcpListener listener;
        TcpClient client;
        StreamReader reader;
        StreamWriter writer;

        /// <summary>True on the side that waited for the other.</summary>
        public bool IsWaitingSide { get; private set; }
        public bool Connected { get; private set; }
        public bool OtherLeft { get; private set; }

        /// <summary>Picked by the waiting side when it starts waiting; the joining side has it when Join returns.</summary>
        public int Seed { get; private set; }

        /// <summary>Connects to a copy waiting on the port, or, when none is, waits on it for the other.</summary>
        public static MatchConnection Join(int port)
        {
            var match = new MatchConnection();
            var client = new TcpClient();
            try
            {
                client.Connect(IPAddress.Loopback, port);
                match.Attach(client);
            }
            catch (SocketException)
            {
                client.Dispose();
                match.IsWaitingSide = true;
                match.Seed = new System.Random().Next();
                match.listener = new TcpListener(IPAddress.Loopback, port);
                match.listener.Start();
                new Thread(match.Wait) { IsBackground = true }.Start();
            }
            return match;
        }

        void Wait()
        {
            try
            {
                TcpClient other = listener.AcceptTcpClient();
                listener.Stop();
                Attach(other);
            }
            catch (SocketException) { }
            catch (System.ObjectDisposedException) { }
        }

        void Attach(TcpClient other)
        {
            client = other;
            client.NoDelay = true;
            reader = new StreamReader(client.GetStream());
            lock (sending)
            {
                writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\n" };
                if (IsWaitingSide)
                    writer.WriteLine(Seed);
                else
                    Seed = int.Parse(reader.ReadLine());
                while (outbox.TryDequeue(out string message))
                    writer.WriteLine(message);
                Connected = true;
            }
            new Thread(Read) { IsBackground = true }.Start();
        }

        void Read()
        {
            try
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                    inbox.Enqueue(line);
            }
            catch (IOException) { }
            catch (System.ObjectDisposedException) { }
            OtherLeft = true;
        }

        /// <summary>Sends one line; lines sent before the other side is there wait for it.</summary>
        public void Send(string message)
        {
            message = message.Replace('\n', ' ').Replace('\r', ' ');
            lock (sending)
            {
                if (!Connected)
                {
                    outbox.Enqueue(message);
                    return;
                }
                try { writer.WriteLine(message); }
                catch (IOException) { OtherLeft = true; }
            }
        }

        public bool TryReceive(out string message) => inbox.TryDequeue(out message);

        public void Leave()
        {
            listener?.Stop();
            client?.Close();
        }
    }
}
