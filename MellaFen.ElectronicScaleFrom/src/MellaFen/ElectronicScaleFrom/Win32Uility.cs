/*
 * Declares the native calls and marshaling layouts used to send PLU records to networked label
 * scales through three native libraries. pbusdrv.dll receives an array of TPlu, SMScaleAPI.dll
 * receives one PluFIle per call over the int handle returned by Connect, and scsdll.dll receives
 * PLU data as a string. PluFIle nests SM_EANData, MutilBarcode, SMDiscount and fixed arrays of
 * SM_ASCII_TXT, so its native byte image depends on the field order and array sizes of every
 * nested struct. Initialize on PluFIle allocates every embedded array at its declared length
 * before the record is sent.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace MellaFen.ElectronicScaleFrom
{
   /// <summary>
   /// Holds only nested types and extern declarations, so there is no state shared between calls on
   /// the managed side.
   /// </summary>
   public static class Win32Uility
    {
       /// <summary>
       /// Pack = 1 lays fields end to end with no alignment padding, so field order here is the
       /// native byte order and moving or retyping a field shifts every later offset.
       /// </summary>
       [StructLayout(LayoutKind.Sequential, Pack = 1)]
       public struct PluFIle
       {
           [MarshalAs(UnmanagedType.I4)]
           public int PLUNo;
           [MarshalAs(UnmanagedType.I4)]
           public int WeightUnit;
           [MarshalAs(UnmanagedType.I4)]
           public int UPriceOverride;
           [MarshalAs(UnmanagedType.I4)]
           public int UPrice;
           [MarshalAs(UnmanagedType.I4)]
           public int LabelFormat1;
           [MarshalAs(UnmanagedType.I4)]
           public int LabelFormat2;
           [MarshalAs(UnmanagedType.I4)]
           public int BarFormat;
           [MarshalAs(UnmanagedType.I4)]
           public int EANFlags;
           [MarshalAs(UnmanagedType.Struct)]
           public SM_EANData EAN_Data;
           [MarshalAs(UnmanagedType.I4)]
           public int MG;
           [MarshalAs(UnmanagedType.I4)]
           public int SBDate;
           [MarshalAs(UnmanagedType.I4)]
           public int UBDate;
           [MarshalAs(UnmanagedType.I4)]
           public int Cost;
           [MarshalAs(UnmanagedType.I4)]
           public int Tare;
           [MarshalAs(UnmanagedType.I4)]
           public int QTY;
           [MarshalAs(UnmanagedType.I4)]
           public int TaxNo;
           [MarshalAs(UnmanagedType.I4)]
           public int Traceability;
           [MarshalAs(UnmanagedType.I4)]
           public int TraceabilityL;
           [MarshalAs(UnmanagedType.Struct)]
           public MutilBarcode MBarcode1;
           [MarshalAs(UnmanagedType.Struct)]
           public SMDiscount Discount;
           /// <summary>
           /// ByValArray stores the elements inline inside the struct rather than as a pointer;
           /// each SM_ASCII_TXT is 4 + 100 = 104 bytes, so Commodity alone occupies 4 × 104 = 416
           /// bytes.
           /// </summary>
           [MarshalAs(UnmanagedType.ByValArray,SizeConst=4)]
           public SM_ASCII_TXT[] Commodity;
           [MarshalAs(UnmanagedType.ByValArray, SizeConst = 15)]
           public SM_ASCII_TXT[] Ingredient;
           [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
           public SM_ASCII_TXT[] SPMessage;

           /// <summary>
           /// Allocates every embedded array at exactly its SizeConst length; the marshaler throws
           /// when a ByValArray field's length differs from its declared size.
           /// </summary>
           public void Initialize()
           {
               // EAN_Data is a field, so calling Initializa on it changes the stored struct in
               // place; calling it on a local copy would leave the field's array unallocated.
               EAN_Data = new SM_EANData();
               EAN_Data.Initializa();
               MBarcode1 = new MutilBarcode();
               MBarcode1.Initialize();
               Discount = new SMDiscount();
             
               // Array elements are variables too, so Commodity[i].Initialize() updates the
               // element in place; the same pattern repeats for Ingredient (15) and SPMessage
               // (30).
               Commodity = new SM_ASCII_TXT[4];
               for (int i = 0; i < Commodity.Length; i++)
               {
                   Commodity[i] = new SM_ASCII_TXT();
                   Commodity[i].Initialize();
               }

               Ingredient = new SM_ASCII_TXT[15];
               for (int i = 0; i < Ingredient.Length; i++)
               {
                   Ingredient[i] = new SM_ASCII_TXT();
                   Ingredient[i].Initialize();
               }
               SPMessage = new SM_ASCII_TXT[30];
               for (int i = 0; i < SPMessage.Length; i++)
               {
                   SPMessage[i] = new SM_ASCII_TXT();
                   SPMessage[i].Initialize();
               }
           }
       }

      /// <summary>
      /// Has no StructLayout attribute; C# structs still default to sequential layout, but with
      /// default packing instead of Pack = 1.
      /// </summary>
      public struct SM_EANData
       {
           [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]       
           public  byte[] ItemCode;
           [MarshalAs(UnmanagedType.I4)]       
           public  Int32 BarCodeType;
           [MarshalAs(UnmanagedType.I4)]
           public Int32 BarRightData;

           public void Initializa()
           {
               ItemCode = new byte[10];
           }
       }

      /// <summary>
      /// With Pack = 1 the layout is 4 + 49 + 4 = 57 bytes and MutilBarType starts at offset 53;
      /// default packing would pad it to offset 56.
      /// </summary>
      [StructLayout(LayoutKind.Sequential, Pack = 1)]
      public struct MutilBarcode
       {
          [MarshalAs(UnmanagedType.I4)]       
           public  Int32 MutilBarFunc;
          [MarshalAs(UnmanagedType.ByValArray, SizeConst = 49)]       
          public  byte[] MutilBarData;
          [MarshalAs(UnmanagedType.I4)]        
           public Int32 MutilBarType;
          public void Initialize()
          {
              MutilBarData = new byte[49];

          }
       }

       /// <summary>
       /// One text entry: a font size followed by a 100-byte buffer that Initialize allocates.
       /// </summary>
       public struct SM_ASCII_TXT
       {
           [MarshalAs(UnmanagedType.I4)]
           public int TwsFontSize;
           [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]
           public byte[] TxtValue;

           public void Initialize()
           {
               TxtValue = new byte[100];
           }
       }

      /// <summary>
      /// Ten 4-byte ints, 40 bytes; having no arrays, it needs no Initialize and a new instance is
      /// all zeros.
      /// </summary>
      [StructLayout(LayoutKind.Sequential, Pack = 1)]
      public struct SMDiscount
       {
           [MarshalAs(UnmanagedType.I4)]
           public int StartDate;
           [MarshalAs(UnmanagedType.I4)]
           public int StartTime;
           [MarshalAs(UnmanagedType.I4)]
           public int EndDate;
           [MarshalAs(UnmanagedType.I4)]
           public int EndTime;
           [MarshalAs(UnmanagedType.I4)]
           public int FirstLIM;
           [MarshalAs(UnmanagedType.I4)]
           public int Within1stLIM;
           [MarshalAs(UnmanagedType.I4)]
           public int SecondLIM;
           [MarshalAs(UnmanagedType.I4)]
           public int Within2ndLIM;
           [MarshalAs(UnmanagedType.I4)]
           public int DisType;
           [MarshalAs(UnmanagedType.I4)]
           public int MarkDown;
       }
       
       /// <summary>
       /// The string fields are marshaled as pointers to ANSI strings by default, so this struct is
       /// not blittable and the marshaler builds a native copy for each call.
       /// </summary>
       [StructLayout(LayoutKind.Sequential)]
       public struct TPlu
       {
           public string Name;
           public Int32 LFCode;
           public string code;
           public Int32 barcode;    
           public Int32 unitprice;
           public Int32 weightunit;    
           public Int32 deptment;
           public double tare;
           public int shleftime;
           public int packagetype;
           public Int32 packageweight;
           public Int32 tolerance;
           public byte message1;
           public byte reserved;
           public Int16 reserved1;
           public byte message2;
           public byte reserved2;
           public byte multilabel;
           public byte rebate;
           public int account;
       }

       /*****************PTI连接打印标签*************/
       [DllImport("pbusdrv.dll")]
       public static extern int PBusConnectEx(StringBuilder zkfile, StringBuilder cfgfile, StringBuilder IPAddr);
       /// <summary>
       /// The managed array is passed as a pointer to its first marshaled TPlu element.
       /// </summary>
       [DllImport("pbusdrv.dll")]
       public static extern int PBusTransferPLUCluster([MarshalAs(UnmanagedType.LPArray,SizeConst=4)]TPlu [] PPLUCluster);
       /// <summary>
       /// Takes a zkfile buffer, the same kind of argument passed to PBusConnectEx.
       /// </summary>
       [DllImport("pbusdrv.dll")]
       public static extern int PBusDisConnectEx(StringBuilder zkfile);

      /****************SM 连接打印标签 *************/
       [DllImport("TransferEth.dll")]
       public static extern Int64 Transfer_Ethernet(string szTrfout);
       /// <summary>
       /// The returned int is the sock value later passed to SendLabelPLU and Disconnect.
       /// </summary>
       [DllImport("SMScaleAPI.dll", EntryPoint = "ConnectScale", CallingConvention=CallingConvention.StdCall)]
       public static extern int Connect(string IPAddr, int Port);
       /// <summary>
       /// PluFIle goes by reference as a pointer to a marshaled copy, so Initialize must have been
       /// called on it first or its arrays will not match their declared sizes.
       /// </summary>
       [DllImport("SMScaleAPI.dll", EntryPoint = "SendLPlu", CallingConvention=CallingConvention.StdCall)]
       public extern static int SendLabelPLU(int sock, ref PluFIle PLUData);
       [DllImport("SMScaleAPI.dll", EntryPoint = "CloseConnect", CallingConvention=CallingConvention.StdCall)]
       public static extern int Disconnect(int sock);

       /**********AstraScale连接*********/
       [DllImport("scsdll.dll")]
       public static extern double scTestConnectAstra(string IpAddress, double PortNo);
       /// <summary>
       /// Takes the PLU record as a string, with the port passed as a double just as in
       /// scTestConnectAstra.
       /// </summary>
       [DllImport("scsdll.dll")]
       public static extern double scSendPluAstra(string PluData, string IpAddress, double PortNo, bool showWindow);      
      
    }
}
