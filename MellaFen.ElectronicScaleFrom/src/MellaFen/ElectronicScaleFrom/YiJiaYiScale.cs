namespace MellaFen.ElectronicScaleFrom
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;
    using MellaFen.Common;

    public class YiJiaYiScale : ScalesBase
    {
        private const int Sync_Action_DownLoad = 0;
        private const int Sync_Action_UpLoad = 1;
        private const int Sync_Action_Delete = 2;
        private const int SDK_ProtocolType_None = 0;
        private const int SDK_ProtocolType_Sttp = 1;
        private const int Sync_DataType_nil = 0xffff;
        private const int Sync_DataType_PLU = 0x12;
        private const int Sync_DataType_Department = 1;
        private const int Sync_DataType_Unit = 2;
        private const int Sync_DataType_Hotkey = 3;
        private const int Sync_DataType_CustomBarcode = 4;
        private const int Sync_DataType_Note1 = 5;
        private const int Sync_DataType_Note2 = 6;
        private const int Sync_DataType_Note3 = 7;
        private const int Sync_DataType_Note4 = 8;
        private const int Sync_DataType_HeaderInfo = 9;
        private const int Sync_DataType_FooterInfo = 10;
        private const int Sync_DataType_Advertisement = 11;
        private const int Sync_DataType_SystemOptions = 12;
        private const int Sync_DataType_Time = 13;
        private const int Sync_DataType_Font = 0x1000;
        private const int Sync_DataType_Firmware = 0x1001;
        private const int Sync_DataType_ADModule = 0x1002;
        private const int Sync_DataType_PrinterModule = 0x1003;
        private const int Sync_DataType_Label = 0x2000;
        private const int Sync_DataType_LabelBackGround = 0x2001;
        private const int Sync_DataType_LabelFile = 0x2002;
        private const int Sync_DataType_ZipFile = 0x3000;
        private const int SDK_Err_Success = 0;
        private const int SDK_Err_Progress = 1;
        private const int SDK_Err_Terminate = 2;
        private const int SDK_Err_ProtocolTypeNotSupport = 0x100;
        private const int SDK_Err_DataTypeNotSupport = 0x101;
        private const int SDK_Err_CannotOpenInputFile = 0x102;
        private const int SDK_Err_ImportDataFailed = 0x103;
        private const int SDK_Err_CommDataFailed = 260;
        private const int SDK_Err_ParseDataFailed = 0x105;
        private const int SDK_Err_CannotCreateOutputFile = 0x106;
        private const int SDK_Err_ParamError = 0x107;
        private const int SDK_Err_CannotConnect = 0x108;
        private const int SDK_Err_NotHaveThisCommand = 0x109;
        private const int SDK_Err_DataOutOfRange = 0x10a;
        private const int SDK_Err_WriteError = 0x10b;
        private const int SDK_Err_DiskNotEnough = 0x10c;
        private const int SDK_Err_ReadError = 0x10d;
        private const int SDK_Err_PackageNoError = 270;
        private const int SDK_Err_CommandError = 0x10f;
        private const int SDK_Err_DataError = 0x110;
        private const int SDK_Err_MissPaper = 0x111;
        private const int SDK_Err_MD5CheckError = 0x112;
        private const int SDK_Err_ErrorPackageLenError = 0x113;
        private const int SDK_Err_PackageLenError = 0x114;
        private const int SDK_Err_DataErrNotErrCode = 0x115;
        private const int SDK_Err_HaveNoThisLabelNo = 0x116;
        private const int SDK_Err_NoThisErrorCode = 0x1ff;
        private uint DownLoadState = 0;
        private const string LibraryName = "SyncSDK.dll";

        [DllImport("SyncSDK.dll")]
        public static extern bool SDK_Initialize(Pointer Adjuct = null);
        [DllImport("SyncSDK.dll")]
        public static extern void SDK_Finalize();
        [DllImport("SyncSDK.dll", CharSet=CharSet.Ansi)]
        public static extern bool SDK_GetDevicesInfo(uint Addr, ref TASSDKDeviceInfo DeviceInfo);
        [DllImport("SyncSDK.dll", CharSet=CharSet.Ansi)]
        public static extern IntPtr SDK_ExecTaskA(uint Addr, uint ProcType, uint DataType, string FileName, TASSDKOnProgressEvent OnProgress, Pointer lpUserData);
        [DllImport("SyncSDK.dll")]
        public static extern IntPtr SDK_ExecTaskW(uint Addr, uint ProcType, uint DataType, string FileName, TASSDKOnProgressEvent OnProgress, Pointer lpUserData);
        [DllImport("SyncSDK.dll", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.StdCall)]
        public static extern IntPtr SDK_ExecTask(uint Addr, uint ProcType, uint DataType, string FileName, TASSDKOnProgressEvent OnProgress, Pointer lpUserData);
        [DllImport("SyncSDK.dll")]
        public static extern void SDK_WaitForTask(IntPtr TaskHandle);
        [DllImport("SyncSDK.dll")]
        public static extern void SDK_StopTask(IntPtr TaskHandle);

        public uint MakeHostToDWord(string sHost)
        {
            uint num2 = 0;
            string[] strArray = sHost.Split(new char[] { '.' });
            if (strArray.Length != 4)
            {
                return num2;
            }
            for (int i = 0; i < strArray.Length; i++)
            {
                // Convert.ToUInt32 throws on a non-numeric or negative part rather than falling to
                // the else branch, so only values above 255 reach it.
                if ((Convert.ToUInt32(strArray[i]) >= 0) && (Convert.ToUInt32(strArray[i]) <= 0xff))
                {
                    num2 = num2 + Convert.ToUInt32(Convert.ToUInt32(strArray[i]) << ((3 - i) * 8));
                }
                else
                {
                    // On an out-of-range octet the octets added so far are returned, not 0.
                    return num2;
                }
            }
            return num2;
        }

        /// <summary>
        /// Progress callback for SDK_ExecTaskA. It stores the last code in DownLoadState, which
        /// Download reads once SDK_WaitForTask returns.
        /// </summary>
        public void OnProgressEvent_WaitFor(uint nErrorCode, uint Index, uint Total, IntPtr lpUserData)
        {
            DownLoadState = nErrorCode;
            switch (nErrorCode)
            {
                case 0:
                    MessageBox.Show(string.Format("Complete, Total: {0}", Total));
                    break;

                // Code 1 is SDK_Err_Progress, sent for each record, so it shows no box and leaves
                // DownLoadState nonzero until a final code arrives.
                case 1:
                    break;

                case 2:
                    MessageBox.Show("Proc Stop!");
                    break;

                case 0x102:
                    MessageBox.Show("无法打开输入文件");
                    break;

                case 0x108:
                    MessageBox.Show("无法连接");
                    break;

                default:
                    MessageBox.Show("Proc Failed!");
                    break;
            }
        }


        /// <summary>
        /// Writes plu.txt in GB2312 and sends it as Sync_DataType_PLU (0x12) with
        /// Sync_Action_DownLoad (0) to each scale whose device info is read; the first failed task
        /// ends the call with false.
        /// </summary>
        public override bool Download(List<Scales> scales, List<ItemPararm> items, Parameter parameter, out string msg)
        {
            uint pcIp;
            bool bInitialize = SDK_Initialize();

            GLog.WriteLog("壹佳一", "壹佳初始化动态库：" + bInitialize);

            string fileName = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "plu.txt";

            string export = ExportFormat(items);
            File.WriteAllText(fileName, export, Encoding.GetEncoding("gb2312"));
            TASSDKDeviceInfo pInfo = new TASSDKDeviceInfo();
            // The native task calls back through this delegate during SDK_WaitForTask, so
            // GC.KeepAlive holds it until each wait has returned.
            TASSDKOnProgressEvent onProgress = new TASSDKOnProgressEvent(OnProgressEvent_WaitFor);
            msg = "";
            foreach (Scales s in scales)
            {
                pcIp = MakeHostToDWord(s.Ip);
                if (SDK_GetDevicesInfo(pcIp, ref pInfo))
                {
                    // Reset before each task so a leftover error code from an earlier scale is not
                    // taken as this result.
                    DownLoadState = 0;
                    SDK_WaitForTask(SDK_ExecTaskA(pInfo.Addr, 0, 0x12, fileName, onProgress, null));
                    GC.KeepAlive(onProgress);
                    if (DownLoadState == 0)
                    {
                        msg = "下传成功";
                        continue;
                    }
                    msg = "错误号:" + DownLoadState;
                    SDK_Finalize();
                    return false;
                }
                MessageBox.Show("获取设备信息出现异常！", "示例收银");
            }
            // With no scale answering, it returns true with an empty message.
            SDK_Finalize();
            return true;
        }

        /// <summary>
        /// Builds a tab-separated file with one header row. Each data row must have exactly the 27
        /// columns the header names, in that order.
        /// </summary>
        public override string ExportFormat(List<ItemPararm> items)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("LFCode\tItemCode\tDepartment\tName1\tName2\tName3\tLabel1\tLabel2\tBarcodeType1\tBarcodeType2\tUnitPrice\tWeightUnit\tTareWeight\tProducedDateTime\tPackageDate\tPackageTime\tValidDays\tFreshDays\tValidDateCountF\tProducedDateF\tPackageDateF\tValidDateF\tFreshDateF\tDiscountFlag\tDiscountUnitPrice\tDiscountStartDateTime\tDiscountEndDateTime\r\n");
            foreach (ItemPararm itemp in items)
            {
                sb.Append(itemp.Flow);
                sb.Append("\t");
                sb.Append(itemp.ItemCode);
                sb.Append("\t");
                sb.Append(itemp.Partno);
                sb.Append("\t");
                sb.Append(itemp.ItemName);
                sb.Append("\t");
                // Name2 and Name3 are left blank.
                sb.Append("");
                sb.Append("\t");
                sb.Append("");
                sb.Append("\t");
                sb.Append("1");
                sb.Append("\t");
                sb.Append("0");
                sb.Append("\t");
                sb.Append("100");
                sb.Append("\t");
                sb.Append("0");
                sb.Append("\t");
                sb.Append(itemp.SalePrice);
                sb.Append("\t");
                // Weighed items get WeightUnit 8, all others 0.
                if (itemp.Weighing == "1")
                {
                    sb.Append("8");
                }
                else
                    sb.Append("0");
                sb.Append("\t");
                sb.Append("0");
                sb.Append("\t");
                sb.Append(itemp.ProductionDate.ToString("yyyy/MM/dd"));

                sb.Append("\t");
                sb.Append("0");
                sb.Append("\t");
                sb.Append("0");
                sb.Append("\t");
                sb.Append(itemp.Usedate);
                sb.Append("\t");
                sb.Append("0");
                sb.Append("\t");
                sb.Append("0");
                sb.Append("\t");
                sb.Append("1");
                sb.Append("\t");
                sb.Append("0");
                sb.Append("\t");
                sb.Append("0");
                sb.Append("\t");
                sb.Append("0");
                sb.Append("\t");
                sb.Append("0");
                sb.Append("\t");
                sb.Append("0");
                sb.Append("\t");
                // The discount start and end columns are fixed to the same value.
                sb.Append("1899/12/30 0:00:01");
                sb.Append("\t");
                sb.Append("1899/12/30 0:00:01");
                sb.Append("\r\n");
            }

            return sb.ToString();
        }

        public override string GetName()
        {
            return "壹佳一条码秤";
        }

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void TASSDKOnProgressEvent(uint nErrorCode, uint Index, uint Total, IntPtr lpUserData);

        /// <summary>
        /// Sequential layout must match the native device-info struct field for field. Changing any
        /// field order or array size shifts every field after it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct TASSDKDeviceInfo
        {
            public uint Addr;
            public uint Port;
            public uint ProtocolType;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 0x10)]
            public byte[] DeviceNo;
            public uint Version;
            public byte LanguageID;
            public byte KeyID;
            public ushort PLUStorage;
            public ushort Note1Storage;
            public ushort Note2Storage;
            public ushort Note3Storage;
            public ushort Note4Storage;
            public byte BoardType;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public byte[] PrintEnableDate;
            public double PrinterKm;
            public uint PrinterPaperCount;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 0xc0)]
            public byte[] Reserve;
        }
    }
}
