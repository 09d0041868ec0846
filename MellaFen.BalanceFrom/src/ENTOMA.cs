/*
 * Reads a scale over the serial port by writing a fixed four-byte request and parsing the framed
 * binary reply into net weight, tare, a unit name and a flag; SetZero and SetTare write their own
 * fixed frames. GetBalanceInfo looks for the two-byte header one byte at a time, takes the next
 * byte as a payload length, and then reads that many bytes at once. Hex2StrOne turns every byte
 * into two uppercase hex characters, so the frame is held and compared as a list of hex strings.
 * All access goes through the inherited _portCom.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using MellaFen.BalanceFrom;
namespace MellaFen.BalanceFrom
{
    public class ENTOMA : BalanceBaseNew
    {
        public override string GetName() { return "映拓计价秤"; }
        public override Balance GetBalanceInfo()
        {

            Balance b = new Balance();
            string currString = string.Empty;
            string net = string.Empty;
            decimal netValue = 0.0M;
            string tare = string.Empty;
            decimal tareValue = 0.0M;
            int unitbyte = 0;
            // Holds the frame as hex strings: entries 0 and 1 are the header, entry 2 is the
            // length, and the payload follows.
            List<string> iList = new List<string>();
            byte[] recieveBuffer = new byte[1];
            bool done = true;
            int length = 0;
            // Counts loop passes, not bytes. A pass reads either one header byte or a whole
            // payload.
            int waitLoop = 0;
            byte[] OrderByte = new byte[] { 0x55, 0xaa, 0x0F, 0x01 };
            // This write sits outside the try, so an exception here reaches the caller instead of
            // becoming a failed Balance.
            _portCom.Write(OrderByte, 0, OrderByte.Length);
            try
            {
                while (done)
                {
                    // This check runs before the read, so the pass that clears done still performs
                    // one more read.
                    if (waitLoop > 50)
                    {
                        done = false;
                    }

                    // A non-zero length means the header and the length byte have both been seen.
                    if (length > 0)
                    {
                        // The pause gives the payload time to arrive before the bulk read.
                        System.Threading.Thread.Sleep(30);

                        byte[] buffer2 = new byte[length];
                        // Any bytes this Read does not deliver stay zero in buffer2 and show up as
                        // "00".
                        _portCom.Read(buffer2, 0, length);
                        foreach (byte b1 in buffer2)
                        {
                            iList.Add(Hex2StrOne(b1));
                        }

                        // A payload whose last byte is 00 is dropped, and the header search starts
                        // over. Any other last byte ends the loop.
                        if (iList[iList.Count - 1] == "00")
                        {
                            iList.Clear();
                            length = 0;
                            continue;
                        }
                        else
                        {
                            done = false;//结束              
                        }

                    }
                    else
                    {
                        // If the port has a read timeout, an expired read throws and is handled by
                        // the catch below.
                        _portCom.Read(recieveBuffer, 0, 1);
                        string curr = Hex2StrOne(recieveBuffer[0]);

                        // A small state machine: 55 starts a frame, AA must follow it, and any
                        // other byte in second place resets the list.
                        if (curr == "55" && iList.Count == 0)
                        {
                            iList.Add(curr);
                        }
                        else if (curr == "AA" && iList.Count == 1)
                        {
                            iList.Add(curr);
                        }
                        else if (iList.Count == 1 && curr != "AA")
                        {
                            iList.Clear();
                        }
                        else if (iList.Count == 2)
                        {
                            if (iList[0] != "55" && iList[1] != "AA")
                            {
                                iList.Clear();
                            }
                            else
                            {
                                iList.Add(curr);
                                // The length byte is read as hex; for example, "0F" means 15
                                // payload bytes follow.
                                length = System.Convert.ToInt32(curr, 16);
                            }

                        }
                    }
                    waitLoop++;
                }

                // Net needs entries 6 to 8. For example, entry 5 "80" with "00","30","39" gives
                // "003039" = 12345, which becomes "-12345" and then -12.345.
                if (iList != null && iList.Count >= 10)
                {
                    // The value is negative only when entry 5 is exactly "80"; any other value
                    // gives a positive weight.
                    string firstmark = (iList[5] == "80") ? "-" : "";
                    netValue = Convert.ToInt32((iList[6] + iList[7] + iList[8]), 16);
                    net = firstmark + netValue.ToString();
                    netValue = Convert.ToDecimal(net) / 1000;
                    // Tare is decoded only from longer frames, using the same layout at entries 9
                    // to 12.
                    if (iList.Count >= 18)
                    {
                        string tareflag = (iList[9] == "80") ? "-" : "";
                        tareValue = Convert.ToInt32((iList[10] + iList[11] + iList[12]), 16);
                        tare = tareflag + tareValue.ToString();
                        tareValue = Convert.ToDecimal(tare) / 1000;
                    }

                    BitArray ba = new BitArray(new byte[] { Convert.ToByte(iList[4], 16) });
                    // Bits 4, 3 and 2 of entry 4 form a three-bit unit code, with bit 4 as the
                    // most significant. BitArray counts from the low bit, so byte 0x08 gives "010"
                    // = 2.
                    unitbyte = Convert.ToInt32((ba[4] ? "1" : "0") + (ba[3] ? "1" : "0") + (ba[2] ? "1" : "0"), 2);

                    // IsWD is true when bit 0 of entry 4 is clear.
                    b.IsWD = (Convert.ToByte(iList[4], 16) & 0x01) == 0 ? true : false;
                    b.Net = netValue;
                    b.NetStr = net;
                    b.Trae = tareValue;
                    b.TraeStr = tare;
                    b.IsSuccess = true;
                    // Unit codes 0, 1, 2 and 4 each map to a name; any other code leaves the unit
                    // empty.
                    b.UnitStr = unitbyte == 4 ? "盎司" : unitbyte == 2 ? "磅" : unitbyte == 1 ? "斤" : unitbyte == 0 ? "公斤" : "";
                }
            }
            catch (Exception ex)
            {
                // Read and parse errors, including out-of-range list indexes, become a failed
                // Balance that carries the exception text.
                currString = "取重异常：" + ex.Message;
                b.IsSuccess = false;
                b.Msg = currString;
                return b;
            }
            return b;
        }
        /// <summary>
        /// Formats a byte as two uppercase hex digits, for example 0x0a as "0A", which is why the
        /// comparisons above use uppercase.
        /// </summary>
        private string Hex2StrOne(byte tempChar)
        {
            string sRet = String.Empty;
            sRet += tempChar.ToString("X2");
            return sRet;
        }
        /// <summary>
        ///     置零
        /// </summary>
        public override Status SetZero()
        {
            // The command is written without reading any reply, so Success only means the write
            // did not throw.
            byte[] OrderByte = new byte[] { 0x55, 0xaa, 0x02, 0x04 };
            _portCom.Write(OrderByte, 0, OrderByte.Length);
            return Status.Success;
        }
        /// <summary>
        ///     皮重
        /// </summary>
        public override Status SetTare()
        {
            // As with SetZero, no reply is read before Success is returned.
            byte[] OrderByte = new byte[] { 0x55, 0xaa, 0x02, 0x03 };
            _portCom.Write(OrderByte, 0, OrderByte.Length);
            return Status.Success;
        }
    }
}
