/*
 * Owns the single UDP link to the repeater: one socket bound to PublicVar.LocalPort sends each
 * request to every router's TargetIP:TargetPort and receives the replies. A background thread hands
 * each datagram, whole, to FrmMain.ProcessMessage on that thread, since the UI thread sits in
 * FrmMain.waitDictateResponse while a waited send is pending. SetMainForm must be called before any
 * waited send or incoming datagram.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace BRAVEBEX.Repeater.CPS
{
    public class RxTxProtal
    {
        FrmMain _main;
        private UdpClient udpClient;
        private Thread recvThread;

        private static RxTxProtal _instance;
        public static RxTxProtal Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new RxTxProtal();
                }
                return _instance;
            }
        }

        private RxTxProtal()
        {
        }

        public void SetMainForm(FrmMain main)
        {
            _main = main;
        }

        /// <summary>
        /// Binds the socket and starts the receive thread on first use, so the LocalPort setting
        /// read at start is the one bound.
        /// </summary>
        private void openUDPSendReceiveChannel()
        {
            if (udpClient != null)
            {
                return;
            }
            udpClient = new UdpClient(new IPEndPoint(IPAddress.Any, PublicVar.LocalPort));
            recvThread = new Thread(receiveLoop);
            recvThread.IsBackground = true;
            recvThread.Start(udpClient);
        }

        private void receiveLoop(object state)
        {
            UdpClient client = (UdpClient)state;
            while (true)
            {
                IPEndPoint remote = new IPEndPoint(IPAddress.Any, 0);
                byte[] data;
                try
                {
                    data = client.Receive(ref remote);
                }
                catch (SocketException)
                {
                    // A datagram refused by the far end; the link stays open.
                    continue;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                if (data.Length < 8 || _main == null)
                {
                    continue;
                }
                try
                {
                    _main.ProcessMessage(BitConverter.ToUInt16(data, 0), BitConverter.ToUInt16(data, 2), data, remote.ToString());
                }
                catch (Exception)
                {
                    PublicOpr.WriteRunning("RxProcessedExceptionData", BitConverter.ToString(data).Replace('-', ' '));
                }
            }
        }

        /// <summary>
        /// Sends data unchanged to every router. With waitFlag it clears DictateResponsed first
        /// and waits up to waitTime ms for a reply, showing a warning and returning false on
        /// timeout; without it, it returns true once sent. A socket error returns false.
        /// </summary>
        public bool sendIndicate(List<NERouter> routers, byte[] data, bool waitFlag, int waitTime)
        {
            if (PublicVar.PrintLevel > 0)
            {
                PublicOpr.WriteRunning("SendData", BitConverter.ToString(data).Replace('-', ' '));
            }
            try
            {
                openUDPSendReceiveChannel();
                if (waitFlag)
                {
                    PublicVar.DictateResponsed = false;
                    PublicVar.IsWaiting = true;
                }
                foreach (NERouter router in routers)
                {
                    udpClient.Send(data, data.Length, router.TargetIP, router.TargetPort);
                }
            }
            catch (Exception ex)
            {
                PublicVar.IsWaiting = false;
                PublicVar.DictateResponsed = true;
                PublicOpr.WriteRunning("SendFail", ex.Message);
                return false;
            }

            if (waitFlag)
            {
                bool timeout = _main.waitDictateResponse(waitTime);
                PublicVar.IsWaiting = false;
                if (timeout)
                {
                    System.Windows.Forms.MessageBox.Show(PublicVar.RM.GetString("FrmLogGet_Timeout"), PublicVar.RM.GetString("DialogTitle_Warning"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return false;
                }
            }
            return true;
        }

        public void CloseUDPSendReceiveChannel()
        {
            if (udpClient != null)
            {
                udpClient.Close();
                udpClient = null;
            }
        }
    }
}
