/*
 * Drives a PC scale through two native libraries instead of the managed serial port. SensorDll.dll
 * opens and closes the port, zeroes and tares, and calls back with readings. AclasDevices.dll
 * handles start-up, customer display and cash drawer. Open registers DisplaySensorInfo under
 * "SENSORINFO", and that callback stores the latest readings as text in fields. GetBalanceInfo
 * does not query the device: it re-registers the callback and returns whatever those fields hold.
 * The delegate passed to native code is kept in the sendorinfo field so managed code still holds a
 * reference to it.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using MellaFen.Common;

namespace MellaFen.BalanceFrom
{
    #region 调用动态库
    //***调用动态库DLL
    //***********************************************************************************************************
    //***委托///
    public partial class AclasDevices
    {
        /// <summary>
        /// Callback shape for AclasDevice_ReadDevice: a pointer to native data and its size.
        /// </summary>
        public delegate void ASDSOnDataEvent(IntPtr Data, int nSize);

        /// <summary>
        /// Shape of the reading callback registered with SensorDll.dll. DisplaySensorInfo treats
        /// bit 0 of flag as the stable-weight bit.
        /// </summary>
        public delegate void SensorInfo(double NetWeight, double Tare, double Grossweight, int Mode, int DecimalDigit, int UnitChar, int OldAd, int FilterAd, int ZeroAd, int WeightAd, int flag);

        /// <summary>
        /// Holds the delegate passed to native code. A managed reference must exist while native
        /// code may still call it, or the garbage collector can free it.
        /// </summary>
        public SensorInfo sendorinfo;

        public static SensorInfo sendorinfo1;

        public static SensorInfo testsendorinfo;
    }
    //********************************************************////
    //***上海顶尖PC秤-UNION STAR 端口与波特率设置相关动态库////
    public partial class AclasDevices
    {

        /// <summary>
        /// 打开串口(SensorDll.dll)
        /// </summary>
        /// <param name="CommName">端口名</param>
        /// <param name="BaudRate">波特</param>
        /// <returns></returns>
        [DllImport("SensorDll.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "__Open")]
        public static extern bool __Open(string CommName, int BaudRate);


        /// <summary>
        /// 关闭串口(SensorDll.dll)
        /// </summary>
        /// <returns></returns>
        [DllImport("SensorDll.dll", EntryPoint = "__Close")]
        public static extern bool __Close();


        /// <summary>
        /// 读取重量数据(SensorDll.dll)
        /// </summary>
        /// <returns></returns>
        [DllImport("SensorDll.dll", EntryPoint = "__GetWeight")]
        public static extern string __GetWeight();




        /// <summary>
        /// 传感器清零，注意秤台上不能有重量(SensorDll.dll)
        /// </summary>
        /// <param name="Id">预留</param>
        /// <returns></returns>
        [DllImport("SensorDll.dll", EntryPoint = "__Zero")]
        public static extern bool __Zero(string Id);


        /// <summary>
        /// 传感器去皮，必须在重量稳定的情况下才能成功(SensorDll.dll)
        /// </summary>
        /// <param name="Id">预留</param>
        /// <returns></returns>
        [DllImport("SensorDll.dll", EntryPoint = "__Tare")]
        public static extern bool __Tare(string Id);


        /// <summary>
        /// 设置回调函数(SensorDll.dll)
        /// </summary>
        /// <param name="funcId"></param>
        /// <param name="funcInfo"></param>
        [DllImport("SensorDll.dll", EntryPoint = "__SetCallBackFunc")]
        public static extern void __SetCallBackFunc(string funcId, SensorInfo funcInfo);

    }
    //////********************************************************************////
    //////上海顶尖PC秤-UNION STAR 设备相关操作(AclasDevices.dll)
    public partial class AclasDevices
    {
        /// <summary>
        /// 初始化PC秤
        /// </summary>
        [DllImport("AclasDevices.dll")]
        public static extern void AclasDevice_Initialize();


        /// <summary>
        /// 释放资源:在程序退出之前，需要调用这个函数释放资源
        /// </summary>
        [DllImport("AclasDevices.dll")]
        public static extern void AclasDevice_Finalize();


        /// <summary>
        /// 读重量数据
        /// </summary>
        /// <param name="nDeviceCMD">设备役使(如秤:DEVICE_TYPE.DEVICE_SENSOR)</param>
        /// <param name="OnDataEvent">自定义</param>
        [DllImport("AclasDevices.dll")]
        public static extern void AclasDevice_ReadDevice(int nDeviceCMD, ASDSOnDataEvent OnDataEvent);


        /// <summary>
        /// 客显清屏
        /// </summary>
        /// <param name="nCMD"></param>
        [DllImport("AclasDevices.dll")]
        public static extern void AclasDevice_CustomerDisplayCMD(int nCMD);


        /// <summary>
        /// 客显输出
        /// </summary>
        /// <param name="nDevice"></param>
        /// <param name="lpData"></param>
        /// <param name="Len"></param>
        [DllImport("AclasDevices.dll")]
        public static extern void AclasDevice_CustomerDisplayASCII(int nDevice, System.IntPtr lpData, int Len);


        /// <summary>
        /// 客显图片显示
        /// </summary>
        /// <param name="nDevice"></param>
        /// <param name="nWidth"></param>
        /// <param name="nHeight"></param>
        /// <param name="lpData"></param>
        [DllImport("AclasDevices.dll")]
        public static extern void AclasDevice_CustomerDisplayImage(int nDevice, int nWidth, int nHeight, System.IntPtr lpData);


        /// <summary>
        ///  打开钱箱
        /// </summary>
        /// <param name="nDevicenOpenDrawer"></param>
        /// <returns></returns>
        [DllImport("AclasDevices.dll")]
        public static extern bool AclasDevice_OpenDrawer(int nDevicenOpenDrawer);
    }
    #endregion

    ///  <summary>
    ///  上海顶尖PC秤-ClassName:AclasDevices
    /// </summary>
    public partial class AclasDevices : BalanceBaseNew
    {
        public override string GetName()
        {
            return "顶尖TS4X PC秤";
        }

        /// <summary>
        /// Registers a caller-supplied delegate under the same "SENSORINFO" id that Open and
        /// GetBalanceInfo use. The caller must keep that delegate referenced.
        /// </summary>
        public void CallBackFunc(SensorInfo funcInfo)
        {
            AclasDevices.__SetCallBackFunc("SENSORINFO", funcInfo);
        }

        /// <summary>
        /// 打开串口
        /// </summary>
        /// <param name="printerPort">端口号 eg.COM1</param>
        /// <param name="BaudRate">波特率</param>
        /// <param name="cParity"></param>
        /// <param name="ByteSize"></param>
        /// <param name="StopBits1"></param>
        /// <returns></returns>
        public override bool Open(string printerPort, int BaudRate, char cParity, byte ByteSize, byte StopBits1)
        {
            try
            {
                // The callback is registered before __Open, so the handler is in place once the
                // port is open.
                sendorinfo = new SensorInfo(DisplaySensorInfo);
                AclasDevices.__SetCallBackFunc("SENSORINFO", sendorinfo);
                // Only the port name and baud rate reach the native open. Failures, including a
                // missing DLL (DllNotFoundException), are logged and return false.
                bool ret = AclasDevices.__Open(printerPort, BaudRate);
                if (ret)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                MellaFen.Common.GLog.ExcuteWrite(GetName(), "串口打开失败" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 关闭端口
        /// </summary>
        public override void Close()
        {
            try
            {
                // Errors closing the native port are logged and not thrown.
                AclasDevices.__Close();
            }
            catch (Exception ex)
            {
                MellaFen.Common.GLog.ExcuteWrite(GetName(), "端口关闭失败" + ex.Message);
            }
        }

        /// <summary>
        /// 监听数据
        /// </summary>
        public override Balance GetBalanceInfo()
        {
            Balance balance = new Balance();
            decimal decValues = 0m;
            string msg = string.Empty;
            bool ret = false;
            bool mark = false;

            try
            {
                // Registers a fresh delegate each call and replaces sendorinfo. There is no wait,
                // so the values below are whatever the last callback wrote.
                sendorinfo = new AclasDevices.SensorInfo(DisplaySensorInfo);
                AclasDevices.__SetCallBackFunc("SENSORINFO", sendorinfo);
                //********************对返回的数据进行处理**************

                if (strMsg.Equals("重量稳定")) //重量不稳定不能去皮
                {
                    // IsWD is true only when the last callback had bit 0 of flag set.
                    mark = true;
                }
                else
                {
                    mark = false;
                }

                // NetWeightValue starts as an empty string, so a read before any callback reports
                // failure.
                if (!string.IsNullOrEmpty(NetWeightValue))
                {
                    decValues = SIString.TryDec(NetWeightValue);
                    ret = true;
                    msg = "取重成功！";
                }
                else
                {
                    msg = "取重失败！";
                    ret = false;
                    decValues = 0m;
                }
            }
            catch (Exception ex)
            {
                msg = "取重失败：" + ex.Message;
                ret = false;
                MellaFen.Common.GLog.ExcuteWrite(GetName(), "串口打开失败" + ex.Message);
                // After an exception the native port is closed, so a later read needs Open to be
                // called again.
                this.Close();
            }
            balance.Net = decValues;
            balance.IsWD = mark;
            balance.IsSuccess = ret;
            balance.Msg = msg;

            return balance;


        }

        /// <summary>
        /// The last stability text; DisplaySensorInfo writes it and GetBalanceInfo compares it.
        /// </summary>
        private string strMsg = "";

        /// <summary>
        /// The last net weight as text, written by DisplaySensorInfo and read by GetBalanceInfo.
        /// </summary>
        private string NetWeightValue = "";

        private string TareValue = "";

        private string GrossweightValue = "";
        public void DisplaySensorInfo(double NetWeight, double Tare, double Grossweight, int Mode, int DecimalDigit, int UnitChar, int OldAd, int FilterAd, int ZeroAd, int WeightAd, int flag)
        {

            int icount = 0; //称重中您无法对此秤进行调零、去皮等操作。

            string mask = "";

            // Tests bit 0: a flag of 0x05 is stable and 0x04 is not.
            if ((flag & 0x01) != 0x01)//判断重量是否稳定
                strMsg = "重量不稳定";
            else
                strMsg = "重量稳定";
            
            // Mode 0 stores only the net weight and sets tare and gross to "0.00". Modes 1 and 2
            // store all three values. Any other mode leaves the previous values in place.
            switch (Mode)
            {
                case 0:
                    NetWeightValue = NetWeight.ToString(mask);
                    TareValue = "0.00";
                    GrossweightValue = "0.00";
                    break;
                case 1:
                case 2:
                    NetWeightValue = NetWeight.ToString(mask);
                    TareValue = Tare.ToString(mask);
                    GrossweightValue = Grossweight.ToString(mask);
                    break;
                default:
                    break;

            }
            if (icount == 255)
                NetWeightValue = TareValue = GrossweightValue = "-----";

        }

        /// <summary>
        /// Static result of TestDisplaySensorInfo. While it stays empty, later positive readings
        /// can still fill it.
        /// </summary>
        public static string weightValue = "";
        /// <summary>
        /// Records only the first positive net weight (as "0.00" format), logs it and shows it in a
        /// message box. It closes the native port on every callback, whether or not a value was
        /// taken.
        /// </summary>
        public static void TestDisplaySensorInfo(double NetWeight, double Tare, double Grossweight, int Mode, int DecimalDigit, int UnitChar, int OldAd, int FilterAd, int ZeroAd, int WeightAd, int flag)
        {

            if (NetWeight > 0.00 && string.IsNullOrEmpty(weightValue))
            {
                weightValue = NetWeight.ToString("0.00");
                MellaFen.Common.GLog.ExcuteWrite("顶尖TS4X PC秤", "取重值:" + weightValue);
                System.Windows.Forms.MessageBox.Show("取重值：" + weightValue);
            }
            AclasDevices.__Close();



        }

        /// <summary>
        /// 去皮(自动去皮，不需设置)
        /// </summary>
        /// <returns></returns>
        public override Status SetTare()
        {
            // Sends nothing to the device and always returns Success. The builder is empty, so
            // strTare is always empty.
            bool retStatu = false;
            string strTare = string.Empty;
            System.Text.StringBuilder strBuilder = new StringBuilder(20);
            strTare = strBuilder.Length > 0 ? strBuilder.ToString().Substring(0, strBuilder.Length - 1) : string.Empty;
            //传入去皮重量值，去皮，若不赋值，自动去皮
            retStatu = true;
            if (!retStatu)
                return Status.Error;
            return Status.Success;
        }


        /// <summary>
        /// 客显ASCII输出
        /// </summary>
        /// <param name="displayInfo"></param>
        public static void CustomerDisplayASCII(string displayInfo)
        {
            int nDevice = 2304;
            // Encodes the text with the system default code page, copies the bytes into unmanaged
            // memory, and passes the pointer and byte count to the display function.
            byte[] arrDisplayInfo = Encoding.Default.GetBytes(displayInfo);
            IntPtr lpData = System.Runtime.InteropServices.Marshal.AllocHGlobal(arrDisplayInfo.Length);
            System.Runtime.InteropServices.Marshal.Copy(arrDisplayInfo, 0, lpData, arrDisplayInfo.Length);
            AclasDevice_CustomerDisplayASCII(nDevice, lpData, arrDisplayInfo.Length);

        }

        /// <summary>
        /// 客显清屏
        /// </summary>
        public static void CustomerDisplayCMD()
        {
            try
            {
                // Sends the clear-screen command code; any exception is logged, not thrown.
                AclasDevice_CustomerDisplayCMD(2307);
            }
            catch (Exception ex)
            {
                MellaFen.Common.GLog.ExcuteWrite("顶尖TS4X PC秤", "客显清屏失败!\r\n" + ex.Message);
            }
        }
        /// <summary>
        /// Names SensorDll.dll as the library this model needs; IsCanDownload is true.
        /// </summary>
        public override DownloadBalanceFile DownloadInfo()
        {
            return new DownloadBalanceFile
            {
                BalanceType = GetName(),
                Folder = "",
                FileName = "SensorDll.dll",
                ZipName = "顶尖TS4X PC秤.zip",
                IsCanDownload = true,
                Type = 1
            };
        }
    }
}
