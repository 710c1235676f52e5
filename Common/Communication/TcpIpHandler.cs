/*
 * Talks to a device over a TCP socket using Modbus TCP framing: a two-byte transaction ID at bytes
 * 0 and 1, the unit address at byte 6 and the low byte of the register count at byte 11.
 * OpenConnection connects once. After that, SendData writes a request without waiting, while
 * SendAndReceiveData writes it and waits for the matching reply. Each send stamps a fresh random
 * transaction ID into the caller's frame and records it in TxnIdentifier, along with RelayAddress
 * and RecvLength. Reply matching therefore depends on the state left by the latest send.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using FenneLix.Common.Util;

namespace FenneLix.Common.Communication
{
    public class TcpIpHandler
    {
        #region Private members
        private Socket _mSocket;
        private IPAddress _mIPAddr;
        private Int32 _mPortNo;
        private Int16 _mTimeOut;
        /// <summary>
        /// The transaction ID of the most recent send; TCPTxnID returns this same array.
        /// </summary>
        public Byte[] TxnIdentifier;
        #endregion

        #region Public members
        public delegate void OnSendOrReceivedData(byte[] dataBytes);

        public Byte[] TCPTxnID
        {
            get { return TxnIdentifier; }
        }

        public Int32 RelayAddress { get; set; }

        /// <summary>
        /// Expected data length in bytes, two per requested register, cast to a byte, so register
        /// counts above 127 wrap around.
        /// </summary>
        public Byte RecvLength { get; set; }

        public Byte[] RxData
        {
            get;
            set;
        }

        public Boolean IsPortOpened
        {
            get { return _mSocket != null && _mSocket.Connected; }
        }

        public IPAddress IPAddr
        {
            get;
            set;
        }

        public Int32 PortNo
        {
            get;
            set;
        }

        /// <summary>
        /// Applied as both send and receive timeout in milliseconds when OpenConnection creates the
        /// socket; changing it later does not affect an open socket. For a Socket, zero means no
        /// timeout.
        /// </summary>
        public Int16 TimeOut
        {
            get { return _mTimeOut; }
            set
            {
                _mTimeOut = value;
            }
        }

        public Int16 ReadTimeOut { get; set; }
        
        public string FailToReadMessage { get; set; }

        #endregion

        #region Constructor
        /// <summary>
        /// RxData starts as a 1024-byte buffer, but SendAndReceiveData writes into the buffer the
        /// caller passes.
        /// </summary>
        public TcpIpHandler()
        {
            TxnIdentifier = new byte[2];
            RxData = new byte[1024];
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Does nothing if already connected. An unparsable address throws before connecting.
        /// Otherwise the socket connects synchronously with TimeOut as its send and receive
        /// timeout, and a failed connect throws SocketException.
        /// </summary>
        public void OpenConnection(String ipAdderss, Int32 portNo)
        {
            if (_mSocket != null && _mSocket.Connected)
                return;

            _mSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            if (!IPAddress.TryParse(ipAdderss, out _mIPAddr))
                throw new Exception("Invalid IP Address.");

            _mPortNo = portNo;
            IPAddr = _mIPAddr;
            PortNo = _mPortNo;

            var localEndPoint = new IPEndPoint(_mIPAddr, _mPortNo);
            _mSocket.ReceiveTimeout = _mTimeOut;
            _mSocket.SendTimeout    = _mTimeOut;
            _mSocket.Connect(localEndPoint);
        }

        /// <summary>
        /// Sends without waiting for a reply. txData must be at least 12 bytes long, and its first
        /// two bytes are replaced by a new random transaction ID.
        /// </summary>
        public void SendData(Byte[] txData)
        {
            ByteDataHelper.RandomNumToTwoBytes(ref TxnIdentifier);
            txData[0] = TxnIdentifier[0];
            txData[1] = TxnIdentifier[1];

            Console.WriteLine("Trd (SEND) -> " + ByteDataHelper.ByteArrayToString(new [] { txData[0], txData[1]}));
            Console.WriteLine(string.Format("Tran1: {0}", txData[0]));
            Console.WriteLine(string.Format("Tran2: {0}", txData[1]));

            // Stored so that a later reply can be matched on unit address and sized by register
            // count.
            RelayAddress = txData[6];
            RecvLength = (Byte)(txData[11] * 2);

            _mSocket.Send(txData);
        }

        /// <summary>
        /// Sends the request up to three times and, after each send, reads up to ten replies,
        /// returning true at the first one whose transaction ID and unit address both match; that
        /// reply stays in rxData. Replies that do not match are skipped. After thirty misses it
        /// returns false with FailToReadMessage set. A socket error or receive timeout returns
        /// false at once, with its message stored.
        /// </summary>
        public Boolean SendAndReceiveData(Byte[] txData, ref Byte[] rxData)
        {
            ByteDataHelper.RandomNumToTwoBytes(ref TxnIdentifier);
            txData[0] = TxnIdentifier[0];
            txData[1] = TxnIdentifier[1];

            RelayAddress = txData[6];
            RecvLength = (Byte)(txData[11] * 2);

            var receivedLength = 0;

            string strMsg;

            try
            {
                for (var i = 0; i <= 2; i++)
                {
                    //Sent frequent to keep connection alive
                    _mSocket.Send(txData);

                    Thread.Sleep(10);

                    const Int32 maxReceivesPerSend = 10;

                    for (var j = 0; j < maxReceivesPerSend; j++)
                    {
                        receivedLength = _mSocket.Receive(rxData);

                        // Both IDs are built with the same BitConverter call from bytes in the
                        // same order, so the comparison holds whatever the machine byte order.
                        var rxTransactionId = BitConverter.ToInt16(new[] { rxData[0], rxData[1] }, 0);
                        var rxRelayAddress = BitConverter.ToInt16(new[] { rxData[5], rxData[4] }, 0);
                        var txTransactionId = BitConverter.ToInt16(new[] { TCPTxnID[0], TCPTxnID[1] }, 0);
                        var responseAddress = rxData[6];

                        if (rxTransactionId != txTransactionId || responseAddress != RelayAddress)
                        {
                            strMsg = ByteDataHelper.ByteArrayToString(rxData);

                            continue;
                        }

                        //rxTransactionId is matched, total length is not important.
                        strMsg = ByteDataHelper.ByteArrayToString(rxData);

                        // Only the header is checked; the number of bytes received is not compared
                        // with RecvLength.
                        return true;
                    }
                }

                FailToReadMessage = "NO MESSAGE!!!";
                return false;
            }
            catch (SocketException se)
            {
                Console.WriteLine("Socket ERROR: " + Convert.ToString(IPAddr) + " at timeout: " +
                                    _mSocket.ReceiveTimeout);

                if (se.SocketErrorCode == SocketError.WouldBlock ||
                    se.SocketErrorCode == SocketError.IOPending ||
                    se.SocketErrorCode == SocketError.NoBufferSpaceAvailable)
                {
                    // socket buffer is probably full, wait and try again
                    Thread.Sleep(30);
                    // After the pause the method still returns false, and the caller decides
                    // whether to retry.
                    Console.WriteLine("Length: " + receivedLength);
                }

                FailToReadMessage = se.Message;

                return false;
            }
            catch (Exception e)
            {
                FailToReadMessage = e.Message;

                return false;
            }
        }

        /// <summary>
        /// Disconnect(true) leaves the socket reusable. The method needs a prior OpenConnection,
        /// because _mSocket stays null until then.
        /// </summary>
        public void Close()
        {
            _mSocket.Disconnect(true);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Checks whether a TCP connection to the address and port can be made within nTimeoutMsec,
        /// using BeginConnect and waiting on its handle because a plain Connect has no timeout. The
        /// result is the socket's Connected state after the wait, or false on any exception. The
        /// probe socket is closed in every case.
        /// </summary>
        Boolean TryPing(String strIpAddress, Int32 intPort, Int32 nTimeoutMsec)
        {
            Socket pSocket = null;
            try
            {
                pSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

                // 기본 소켓 옵션.
                pSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.DontLinger, false);

                // Connect()의 timeout을 제어하기 위해 Socket.BeginConnect() 비동기 함수 이용.
                IAsyncResult result = pSocket.BeginConnect(strIpAddress, intPort, null, null);
                Boolean bSuccess = result.AsyncWaitHandle.WaitOne(nTimeoutMsec, true);

                // Connect가 실패해도 소켓이 닫히지 않습니다.
                return pSocket.Connected;
            }
            catch
            {
                return false;
            }
            finally
            {
                if (pSocket != null)
                    pSocket.Close();
            }
        }

        #endregion
    }
}
