/*
 * Runs a UDP discovery loop. One background thread sends a fixed probe text to the configured
 * broadcast address on port 7788 every second, and another listens on port 7789 for replies. Start
 * toggles the search on and off. Close stops it by clearing IsBroadcast and closing both sockets,
 * which makes the blocked Receive throw and ends the receiving thread.
 */
using StationUtility;
using StationUtility.Config;
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace StationService
{
    public class UIAutoConfig
    {

        Thread sendThread;
        Thread receiveThread;
        UdpClient sendClient;
        UdpClient receiveClient;
        /// <summary>
        /// Both threads use this as their run flag; Start, Close and both catch blocks write it.
        /// </summary>
        bool IsBroadcast = false;
        public void Close()
        {
            this.IsBroadcast = false;

            if (sendClient != null) sendClient.Close();
            if (receiveClient != null) receiveClient.Close();

        }

        public void InisUdp()
        {
            sendThread = new Thread(new ThreadStart(SendBroadcast));
            sendThread.IsBackground = true;

            receiveThread = new Thread(new ThreadStart(RecvThread));
            receiveThread.IsBackground = true;

        }
        public event EventHandler ReceiveUDPData;


        public void Start()
        {
            if (!IsBroadcast)
            {

                IsBroadcast = true;
                // New Thread objects are made on each start because a thread that has finished
                // cannot be started again.
                InisUdp();
                sendThread.Start();
                receiveThread.Start();


            }
            else
            {
                IsBroadcast = false;
                Close();

            }


        }


        private void SendBroadcast()
        {
            try
            {

                // Port 0 lets the system pick any free local port for sending.
                sendClient = new UdpClient(new IPEndPoint(IPAddress.Any, 0));
                IPEndPoint sendEP = new IPEndPoint(IPAddress.Parse(SystemConfig.DiscoveryBroadcastIp), 7788);

                byte[] data = Encoding.Default.GetBytes("WELLETRA_WMS_FIND_CLIENT");


                while (IsBroadcast)
                {
                    // 发送广播
                    sendClient.Send(data, data.Length, sendEP);
                    Thread.Sleep(1000);
                }



            }
            catch (Exception e)
            {
                // Close() clears IsBroadcast first, so only a real failure is logged; it ends the search.
                if (IsBroadcast) Logs.WriteLog(e.Message);
                IsBroadcast = false;
            }
        }



        private void RecvThread()
        {
            try
            {
                receiveClient = new UdpClient(new IPEndPoint(IPAddress.Any, 7789));
                IPEndPoint remoteEP = new IPEndPoint(IPAddress.Any, 0);
                while (IsBroadcast)
                {
                    byte[] receiveData = receiveClient.Receive(ref remoteEP);
                    string message = Encoding.Default.GetString(receiveData);
                    // The sender argument is a string joining the remote address and the decoded
                    // text with a colon, not this object; handlers run on the receiving thread.
                    if (ReceiveUDPData != null) ReceiveUDPData(remoteEP.Address.ToString() + ":" + message, new EventArgs());
                    // The pause means at most about one reply per second is handled, and the
                    // others wait in the socket buffer.
                    Thread.Sleep(1000);
                }
            }
            catch (Exception e)
            {
                // Close() clears IsBroadcast first, so only a real failure is logged; it ends the search.
                if (IsBroadcast) Logs.WriteLog(e.Message);
                IsBroadcast = false;
            }

        }


    }
}
