/*
 * Talks to a scale through a helper program listening on TCP port 9090 of the local machine, using
 * '#'-delimited text commands held in static strings. GetBalanceInfo first starts the helper
 * executable if it is on disk, then sends the weight-data command. Each SendMessage opens a new
 * socket, sends one command, reads one reply and closes the socket again. A reply whose first
 * field is "1" gives 240, anything else 241; the weight is the reply's second field divided by
 * 1000. Tare, clear-tare and zero send their commands the same way but ignore the reply.
 */
using System;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Diagnostics;
using System.Threading;
using System.IO;
using MellaFen.Common;

namespace MellaFen.BalanceFrom
{
    /// <summary>
    /// 迪宝CS1100
    /// </summary>
    public class DIBALCS1100N : BalanceBaseNew
    {
        public static string OpenDevices = "#I#";
        public static string CloseDevices = "#C#";
        public static string SendTare = "#TS#TARE#";
        public static string RemoveTare = "#TR#";
        public static string FixTare = "#TF#";
        public static string TarePlate = "#TP#";
        public static string GetTare = "#TG#";
        public static string ZeroScale = "#WZ#";
        public static string GetWeight = "#WG#";
        public static string GetWeightData = "#WD#";
        public static string GetLiveWeight = "#WL#";
        public static string GetStable = "#WE#";
        public static string WeightType = "#WW#";
        public static string UnitType = "#WU#";
        public static string SendWordUnit = "#WS#UNIT#";
        public static string SendQuantity = "#WQ#QUANTITY#";
        public static string SendPrice = "#IP#PRICE#";
        public static string SendItemName = "#IN#NAME#";
        public static string GetAmount = "#IA#";
        public static string PrintBmpPrinter = "#PB#FILE#";
        public static string FeedPrinter = "#PF#";
        public static string PrintBmpLabeler = "#LP#FILE#";
        public static string FeedLabeler = "#LF#";
        public static string OpenCashDrawer = "#CO#";
        public static string GetCashdrawerState = "#CG#";
        public static string LockMessage = "#ML#MESSAGE#";
        public static string UnlockMessage = "#MU#";
        public static string HideWeightWindow = "#MH#";
        public static string ShowWindowActions = "#SW#";
        /// <summary>
        /// socket连接地址
        /// </summary>
        static Socket WorkingSocket = null;

        public override string GetName()
        {
            return "迪宝 CS1100";
        }

        #region "方法"
        /// <summary>
        /// 读取秤的重量
        /// </summary>
        /// <returns></returns>
        public override Balance GetBalanceInfo()
        {
            string strMsg = string.Empty;
            bool bSuccess = false;
            decimal tempVal = 0;
            string result = string.Empty;
            // The helper is started again on every read; this is false only when starting it
            // threw.
            if (RunScaleConnector(out strMsg))
            {
                if (SendMessage(GetWeightData, ref result) == 240)
                {
                    // Worked example: a reply 1#12500# splits into "1", "12500" and "", giving
                    // 12500 / 1000 = 12.5; how an unparsable field converts is left to
                    // SIString.TryDec.
                    tempVal = SIString.TryDec(result.Split('#')[1].ToString()) / 1000;//weight
                    bSuccess = true;
                }
                else
                {
                    strMsg = "读取数据失败！";
                    tempVal = 0;
                }
            }
            // On failure NetStr carries SendMessage's message, such as 连接失败 or 操作失败, not a reply.
            return new Balance { IsSuccess = bSuccess, Net = tempVal, NetStr = result, Msg = strMsg };
        }

        /// <summary>
        /// 打开socket
        /// </summary>
        /// <returns></returns>
        private bool OpenSocket()
        {
            // Each call replaces the shared static socket with a new connection; on any failure it
            // sets the socket to null and returns false.
            bool bResult = false;
            try
            {

                IPEndPoint local = new IPEndPoint(IPAddress.Parse("127.0.0.1"), 9090);
                WorkingSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                WorkingSocket.Connect(local);

                if (WorkingSocket.Connected)
                {
                    bResult = true;
                }
            }
            catch
            {
                WorkingSocket = null;
            }
            return bResult;
        }
        /// <summary>
        /// 关闭Socket
        /// </summary>
        private static void CloseSocket()
        {
            // Closes the shared socket but does not null it; the next SendMessage replaces it
            // through OpenSocket.
            if (WorkingSocket != null)
            {
                WorkingSocket.Close();
            }
        }
        /// <summary>
        /// 发送字符串到socket
        /// </summary>
        /// <param name="mensaje"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        private int SendMessage(string mensaje, ref string result)
        {
            // Returns 240 only for a reply whose first non-empty '#' field is "1", and 241
            // otherwise, with result set to 连接失败 or 操作失败. Once the connection is open, the finally
            // block closes it on every path.
            result = String.Empty;

            if (!OpenSocket())
            {
                result = "连接失败";
                return 241;
            }

            try
            {
                if (WorkingSocket != null && WorkingSocket.Connected)
                {
                    // Encoding.Default is used both ways, so the command and reply use the
                    // system's default code page.
                    WorkingSocket.Send(System.Text.Encoding.Default.GetBytes(mensaje));
                    // Waits in 1 ms steps until the first bytes arrive or the wait runs out. Then only the bytes
                    // available at that moment are taken in one Receive.
                    Stopwatch waitWatch = Stopwatch.StartNew();
                    while (WorkingSocket.Available == 0)
                    {
                        if (waitWatch.ElapsedMilliseconds > 5000)
                        {
                            result = "连接失败";
                            return 241;
                        }
                        Thread.Sleep(1);
                    }
                    byte[] Buffer = new byte[WorkingSocket.Available];
                    WorkingSocket.Receive(Buffer);
                    result = System.Text.Encoding.Default.GetString(Buffer);
                    string[] vector;
                    // Worked example: 1#OK# gives fields "1" and "OK", so the call returns 240; a
                    // first field of 0 returns 241 with 操作失败.
                    vector = result.Split(new char[] { '#' }, StringSplitOptions.RemoveEmptyEntries);
                    if (vector.Length >= 1 && "1".Equals(vector[0]))
                    {
                        return 240;
                    }
                    result = "操作失败";
                    return 241;
                }
                return 241;
            }
            catch
            {
                result = "连接失败";
                return 241;
            }
            finally
            {
                CloseSocket();
            }
        }
        /// <summary>
        /// 运行秤的通讯程序
        /// </summary>
        /// <param name="strMsg"></param>
        /// <returns></returns>
        private bool RunScaleConnector(out string strMsg)
        {
            strMsg = "";
            try
            {
                // Fixed install path; when the file is absent nothing starts and true is still
                // returned.
                string outputfile = @"C:\ScaleConnector\ScaleConnector.exe";

                if (File.Exists(outputfile))
                    Process.Start(outputfile);

                return true;
            }
            catch (Exception exp)
            {
                strMsg = "打开PC秤销售连接失败！\n" + exp.Message;
                return false;
            }
        }
        #endregion

        /// <summary>
        /// 去皮
        /// </summary>
        /// <returns></returns>
        public override Status SetTare()
        {
            string result = string.Empty;
            // The return code and reply are discarded, so Success comes back even when the command
            // failed.
            SendMessage(TarePlate, ref result);
            return Status.Success;
        }

        /// <summary>
        /// 清除皮重
        /// </summary>
        /// <returns></returns>
        public override Status ClearTare()
        {
            string result = string.Empty;
            SendMessage(RemoveTare, ref result);
            return Status.Success;
        }
        /// <summary>
        /// 置零（重置净重）
        /// </summary>
        /// <returns></returns>
        public override Status SetZero()
        {
            string result = string.Empty;
            SendMessage(ZeroScale, ref result);
            return Status.Success;
        }
    }
}
