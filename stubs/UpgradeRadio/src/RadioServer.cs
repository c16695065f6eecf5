// Stand-in for a radio (a device) on the other end of the upgrade tools' link (016's
// UpgradeApplicationCommanderFactory.Build("tcp://host:port"), through 023's TcpSerialWrapper).
// It plays one radio: the login bytes of 017's modes, the boot-loader commands of 016 (confirm
// ready, baud, report configuration, structure and flash regions, select, unlock, erase, set
// address, write, inflate, lock, authorise, key, unique id, SCT information, reset) from the
// memory devices, components and flash it holds (see Holdings.cs), and for a DSB radio the DSB
// link and OTAP messages of 010/019. It grants nothing the code expects a radio to check: a wrong
// key response, or a component it holds no authorisation for, is refused, and flash stays locked.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Stubs.UpgradeRadio
{
    /// <summary>
    /// Serves one radio on a loopback TCP port: the radio's serial line is the byte stream of the
    /// connection. A new connection replaces the previous one; the radio keeps its state and flash.
    /// </summary>
    public class RadioServer : IDisposable
    {
        private readonly TcpListener _listener;
        private readonly Thread _acceptThread;
        private readonly object _clientLock = new object();
        private TcpClient _client;
        private volatile bool _stopping;

        public RadioServer(Radio radio, int port)
        {
            Radio = radio;
            _listener = new TcpListener(IPAddress.Loopback, port);
            _listener.Start();
            Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
            _acceptThread = new Thread(Accept) { IsBackground = true, Name = "Radio accept" };
            _acceptThread.Start();
        }

        public Radio Radio { get; }

        public int Port { get; }

        /// <summary>The address the upgrade tools open, e.g. tcp://127.0.0.1:5020.</summary>
        public string Address => "tcp://" + IPAddress.Loopback + ":" + Port;

        private void Accept()
        {
            while (!_stopping)
            {
                TcpClient client;
                try
                {
                    client = _listener.AcceptTcpClient();
                }
                catch (SocketException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }

                client.NoDelay = true;
                lock (_clientLock)
                {
                    _client?.Close();
                    _client = client;
                }

                new Thread(() => Serve(client)) { IsBackground = true, Name = "Radio line" }.Start();
            }
        }

        private void Serve(TcpClient client)
        {
            var socket = client.Client;
            var buffer = new byte[4096];
            Action<byte[]> send = data =>
            {
                try
                {
                    socket.Send(data);
                }
                catch (SocketException)
                {
                }
                catch (ObjectDisposedException)
                {
                }
            };
            Radio.Attach(send);
            try
            {
                while (!_stopping)
                {
                    if (socket.Poll(5000, SelectMode.SelectRead))
                    {
                        var count = socket.Receive(buffer);
                        if (count == 0)
                        {
                            break;
                        }

                        Radio.Receive(buffer, count);
                    }

                    Radio.Tick();
                }
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            finally
            {
                lock (_clientLock)
                {
                    if (_client == client)
                    {
                        Radio.Attach(null);
                        _client = null;
                    }
                }

                client.Close();
            }
        }

        public void Dispose()
        {
            _stopping = true;
            _listener.Stop();
            lock (_clientLock)
            {
                _client?.Close();
                _client = null;
            }
        }
    }
}
