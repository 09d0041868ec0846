namespace MellaFen.ElectronicScaleFrom
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Text;

    public class AclasScale_LS6X : ScalesBase
    {
        private const string LibraryName = "AclasSDK.dll";
        private const int ASSDK_Err_Success = 0;
        private const int ASSDK_Err_Progress = 1;
        private const int ASSDK_Err_Terminate = 2;
        private const int ASSDK_ProtocolType_None = 0;
        private const int ASSDK_ProcType_Down = 0;
        private string _weighingUnit = string.Empty;
        private static uint _taskCode;

        [DllImport("AclasSDK.dll")]
        public static extern bool AclasSDK_Initialize(Pointer Adjuct = null);
        [DllImport("AclasSDK.dll")]
        public static extern void AclasSDK_Finalize();
        [DllImport("AclasSDK.dll", CharSet=CharSet.Ansi)]
        public static extern bool AclasSDK_GetDevicesInfo(uint Addr, uint Port, uint ProtocolType, ref TASSDKDeviceInfo DeviceInfo);
        [DllImport("AclasSDK.dll", CharSet=CharSet.Ansi)]
        public static extern IntPtr AclasSDK_ExecTaskA(uint Addr, uint Port, uint ProtocolType, uint ProcType, uint DataType, string FileName, TASSDKOnProgressEvent OnProgress, Pointer lpUserData);
        [DllImport("AclasSDK.dll")]
        public static extern void AclasSDK_WaitForTask(IntPtr TaskHandle);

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
                if ((Convert.ToUInt32(strArray[i]) >= 0) && (Convert.ToUInt32(strArray[i]) <= 0xff))
                {
                    num2 = num2 + Convert.ToUInt32(Convert.ToUInt32(strArray[i]) << ((3 - i) * 8));
                }
                else
                {
                    return num2;
                }
            }
            return num2;
        }

        /// <summary>
        /// Keeps the last code the task reported, so Download can tell whether the transfer ended
        /// in success.
        /// </summary>
        public static void OnProgressEvent(uint nErrorCode, uint Index, uint Total, IntPtr lpUserData)
        {
            _taskCode = nErrorCode;
            switch (nErrorCode)
            {
                case 0:
                    break;

                case 1:
                    break;

                case 2:
                    break;
            }
        }

        /// <summary>
        /// Writes plu.txt in UTF-16 and sends it to each scale whose device info can be read. The
        /// first unreachable scale, or a transfer that does not end in success, ends the call with false.
        /// </summary>
        public override bool Download(List<Scales> scales, List<ItemPararm> items, Parameter parameter, out string msg)
        {
            AclasSDK_Initialize();
            _weighingUnit = parameter.WeighingUnit;
            string fileName = Path + "plu.txt";

            string export = ExportFormat(items);

            File.WriteAllText(fileName, export, System.Text.Encoding.Unicode);
            TASSDKDeviceInfo pInfo = new TASSDKDeviceInfo();
            // Kept alive until each wait returns, since the SDK calls it during the wait.
            TASSDKOnProgressEvent onProgress = new TASSDKOnProgressEvent(OnProgressEvent);
            // Convert.ToUInt32("0000") is 0. It is passed as the DataType argument.
            uint procType = Convert.ToUInt32("0000");
            msg = "";
            foreach (Scales s in scales)
            {
                var pcIp = MakeHostToDWord(s.Ip);
                if (AclasSDK_GetDevicesInfo(pcIp, 0, 0, ref pInfo))
                {
                    AclasSDK_WaitForTask(AclasSDK_ExecTaskA(pInfo.Addr, pInfo.Port, pInfo.ProtocolType, 0, procType, fileName, onProgress, null));
                    GC.KeepAlive(onProgress);
                    if (_taskCode != ASSDK_Err_Success)
                    {
                        msg = "下传失败";
                        return false;
                    }

                    msg = "下传成功";
                }
                else
                {
                    msg = "下传失败";
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Tab-separated, with a header row and 13 columns per row in header order.
        /// </summary>
        public override string ExportFormat(List<ItemPararm> items)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("ID\tItemCode\tDepartmentId\tGroupID\tName1\tPrice\tUnitID\tBarcodeType1\tLabel1ID\tLabel2ID\tValidDate\tFlag1\tFlag2\r\n");
            foreach (ItemPararm itemp in items)
            {
                sb.Append(itemp.Flow);
                sb.Append("\t");
                sb.Append(itemp.ItemCode);
                sb.Append("\t");
                sb.Append(itemp.FreshNo);

                sb.Append("\t");

                sb.Append("0");
                sb.Append("\t");
                sb.Append(itemp.ItemName);
                sb.Append("\t");
                sb.Append(itemp.SalePrice);
                sb.Append("\t");
                //如果为数量秤需要按数量打印
                if (itemp.Weighing == "0")
                {
                    if (!string.IsNullOrWhiteSpace(_weighingUnit))
                    {
                        sb.Append(_weighingUnit);
                    }
                    else {
                        sb.Append("4");
                    }
                    
                }
                else
                    sb.Append("10");

                sb.Append("\t");
                sb.Append(itemp.BarType);
                sb.Append("\t");
                sb.Append("0");
                sb.Append("\t");
                sb.Append("0");
                sb.Append("\t");
                var vaildDate = 0;
                // A non-numeric Usedate is written as 0 days.
                if (!int.TryParse(itemp.Usedate.ToString().Trim(), out vaildDate))
                {
                    vaildDate = 0;
                }
                sb.Append(vaildDate);
                sb.Append("\t");
                sb.Append("60");
                sb.Append("\t");
                sb.Append("240");
                sb.Append("\r\n");
            }

            return sb.ToString();
        }

        public override string GetName()
        {
            return "顶尖LS6X系列";
        }

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void TASSDKOnProgressEvent(uint nErrorCode, uint Index, uint Total, IntPtr lpUserData);

        /// <summary>
        /// Pack=1 means no padding between fields. The layout must match the native struct byte for
        /// byte.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
        public struct TASSDKDeviceInfo
        {
            public uint ProtocolType;
            public uint Addr;
            public uint Port;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=16)]
            public byte[] Name;
            public uint ID;
            public uint Version;
            public byte Country;
            public byte DepartmentID;
            public byte KeyType;
            public ulong PrinterDot;
            public long PrnStartDate;
            public uint LabelPage;
            public uint PrinterNo;
            public ushort PLUStorage;
            public ushort HotKeyCount;
            public ushort NutritionStorage;
            public ushort DiscountStorage;
            public ushort Note1Storage;
            public ushort Note2Storage;
            public ushort Note3Storage;
            public ushort Note4Storage;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=12)]
            public byte[] FirmwareVersion;
            public byte DefaultProtocol;
            public byte LFCodeLen;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=4)]
            public byte[] DeviceId;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=4)]
            public byte[] StockId;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x9b)]
            public byte[] Adjunct;
        }
    }
}
