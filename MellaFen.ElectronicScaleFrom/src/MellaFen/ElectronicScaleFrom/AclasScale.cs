/*
 * Sends item records to scales through the Win32Uility calls and can also render the same items as
 * fixed-width text. Download goes through each scale's IP in turn. For each one it connects, fills
 * a TPlu from every item and the Parameter, sends it in the first slot of a four-slot array, and
 * disconnects. Status text builds up in msg, and any failure makes the result false. ExportFormat
 * writes each item as space-separated columns sized in bytes by SpaceN, so double-byte names get
 * half as many characters.
 */
namespace MellaFen.ElectronicScaleFrom
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    public class AclasScale : ScalesBase
    {
        public override bool Download(List<Scales> scales, List<ItemPararm> items, Parameter parameter, out string msg)
        {
            msg = string.Empty;
            // Only failures clear result, so an empty scales list skips the loop and returns true
            // with an empty msg.
            var result = true;
            StringBuilder szSvrAddr = new StringBuilder();
            StringBuilder szSvrMaskMac = new StringBuilder();
            StringBuilder szSvrIP = new StringBuilder();
            StringBuilder errStr = new StringBuilder();
            // This is set once any transfer call has returned, for any IP, and the finally block
            // uses it to decide on a fallback disconnect.
            bool commandSuccessed = false;
            int ret;
            Win32Uility.TPlu plu;
            int len;
            var plus = new Win32Uility.TPlu[4];

            try
            {
                var fillIps = scales.Select(n => n.Ip);

                foreach (var ip in fillIps)
                {
                    // szSvrIP is reused for every IP and so must be cleared first. After the loop
                    // it still holds the last IP.
                    szSvrIP.Clear();
                    szSvrIP.Append(ip.Trim());
                    ret = Win32Uility.PBusConnectEx(szSvrAddr, szSvrMaskMac, szSvrIP);
                    // A negative return from the connect call marks that IP as failed. Its line
                    // goes into msg and the next IP is tried without a disconnect.
                    if (ret < 0)
                    {
                        result = false;
                        msg += ip + " 传输失败，错误码 " + ret + Environment.NewLine;
                        continue;
                    }
                    if (ret >= 0)
                    {
                        // One TPlu and a new four-slot array are made per IP. Each item overwrites
                        // the fields, and only slot 0 is ever set.
                        plu = new Win32Uility.TPlu();
                        len = 0;
                        plus = new Win32Uility.TPlu[4];
                        foreach (var item in items)
                        {
                            // The name is forced to exactly 18 characters: "Apple" gets 13
                            // trailing spaces, and a 20-character name loses its last two.
                            plu.Name = item.ItemName.Trim().PadRight(18).Substring(0, 18);
                            int code;
                            // A numeric code such as "007" gives LFCode 7. A non-numeric code
                            // gives 0, while the trimmed text still goes into code.
                            if (int.TryParse(item.ItemCode.Trim(), out code))
                            {
                                plu.LFCode = code;
                            }
                            else
                            {
                                plu.LFCode = 0;
                            }

                            plu.code = item.ItemCode.Trim();

                            int barcode;
                            // A failed TryParse leaves 0, so a non-numeric BarType or Partno is
                            // sent as 0.
                            int.TryParse(item.BarType.Trim(), out barcode);
                            plu.barcode = barcode;
                            var unitprice = item.SalePrice;
                            // The price is sent in whole cents: 12.345 rounds away from zero to
                            // 12.35, times 100 is 1235.00, and ToString("0") with int.Parse gives
                            // 1235.
                            unitprice = Math.Round(decimal.Parse((unitprice).ToString().Trim()), 2, MidpointRounding.AwayFromZero) * 100;

                            plu.unitprice = int.Parse(unitprice.ToString("0"));
                            // Weighed items (Weighing "1") get unit 0x0A. Others take
                            // parameter.WeighingUnit, whose int.Parse throws on non-numeric text
                            // and ends the whole download through the outer catch.
                            if (item.Weighing == "1")
                                plu.weightunit = 0x0A;
                            else
                                plu.weightunit = int.Parse(parameter.WeighingUnit);
                            int deptment;
                            int.TryParse(item.Partno.Trim(), out deptment);
                            plu.deptment = deptment;
                            int shleftime;
                            // The parsed shelf life is kept in len and only appears in a failure
                            // message. The record itself gets shleftime 0.
                            int.TryParse(item.Usedate.Trim(), out shleftime);

                            plu.shleftime = 0;
                            len = shleftime;

                            // Package type, tare, package weight and the message and label fields
                            // are all sent as zero.
                            int packagetype;
                            int.TryParse("0", out packagetype);
                            plu.packagetype = packagetype;
                            double tare;
                            double.TryParse("0", out tare);
                            plu.tare = tare;

                            int packageweight;
                            int.TryParse("0", out packageweight);
                            unitprice = decimal.Parse("0");
                            plu.packageweight = int.Parse(unitprice.ToString("0"));
                            byte message1;
                            byte.TryParse("0".PadRight(1)[0].ToString(), out message1);
                            plu.message1 = message1;
                            byte message2;
                            byte.TryParse("0".PadRight(1)[0].ToString(), out message2);
                            plu.message2 = 0;

                            byte multilabel;
                            byte.TryParse("0".PadRight(1)[0].ToString(), out multilabel);
                            plu.multilabel = 0;
                            plus[0] = plu;

                            // If the transfer throws, result is cleared and the exception leaves
                            // both loops, so no later items or IPs are sent.
                            try
                            {
                                ret = Win32Uility.PBusTransferPLUCluster(plus);
                            }
                            catch (Exception exc)
                            {
                                result = false;
                                throw exc;
                            }
                            commandSuccessed = true;
                            // Return 0 means success. The success text replaces msg only while
                            // nothing has failed, so after any failure msg keeps only the failure
                            // lines.
                            if (ret == 0)
                            {
                                if (result)
                                    msg = "传输成功!" + Environment.NewLine;
                            }
                            else
                            {
                                result = false;
                                msg = $"{msg}{szSvrIP}传输失败，返回的错误码 - {"ll_ret_" + ret}，当前有效期 - {len}";
                            }
                        }
                        // The connection is closed once every item is sent.
                        Win32Uility.PBusDisConnectEx(szSvrIP);
                    }
                }
            }
            catch (Exception exc)
            {
                // Any exception that escapes the loop discards the earlier per-IP messages and
                // leaves only this text.
                result = false;
                msg = string.Format("传送数据发生异常（#1） - {0}", (exc.InnerException ?? exc).ToString());
            }
            finally
            {
                // This disconnect runs only when no transfer call ever returned, for example when
                // every connect failed or the first transfer threw. It targets whatever IP szSvrIP
                // last held.
                if ((!commandSuccessed) && (szSvrIP != null) && szSvrIP.Length > 0)
                {
                    try
                    {
                        int ret2 = Win32Uility.PBusDisConnectEx(szSvrIP);
                    }
                    catch (Exception exc)
                    {
                        result = false;
                        msg = string.Format("尝试关闭发生异常：{0}", (exc.InnerException ?? exc).ToString());
                    }
                }
            }

            return result;
        }

        public override string ExportFormat(List<ItemPararm> items)
        {
            StringBuilder sb = new StringBuilder();
            foreach (ItemPararm itemp in items)
            {
                // Each column is right-aligned in a fixed byte width and followed by one space, so
                // SpaceN(4, 4, "12") gives "  12". Flow is written twice, 4 wide here and 6 wide
                // two columns later.
                sb.Append(SpaceN(4, 4, itemp.Flow.ToString()) + SpaceN(1));
                sb.Append(SpaceN(36, 36, itemp.ItemName) + SpaceN(1));
                sb.Append(SpaceN(6, 6, itemp.Flow.ToString()) + SpaceN(1));
                sb.Append(SpaceN(10, 10, itemp.ItemCode.Trim()) + SpaceN(1));
                // For "07", SpaceN(2, 1, ...) keeps only the last byte, so "7" is written as a
                // one-character column. Other bar types fill two characters.
                if (itemp.BarType == "07")
                    sb.Append(SpaceN(2, 1, itemp.BarType) + SpaceN(1));
                else
                    sb.Append(SpaceN(2, 2, itemp.BarType) + SpaceN(1));
                // The price becomes 8 characters without the point. For 12.5 the text is 8 spaces
                // plus "12.50", the six characters before the point are "    12" and the two after
                // are "50", giving "    1250". Integer parts longer than six digits keep only
                // their last six.
                string salePrice = SpaceN(8) + itemp.SalePrice.ToString("0.00");
                int aa = salePrice.IndexOf(".");
                sb.Append(salePrice.Substring(aa - 6, 6) + salePrice.Substring(aa + 1, 2) + SpaceN(1));
                // The unit code is A for weighed items and 4 otherwise. Unlike Download, this does
                // not read Parameter.
                if (itemp.Weighing == "1")
                    sb.Append("A" + SpaceN(1));
                else
                    sb.Append("4" + SpaceN(1));
                sb.Append(SpaceN(2, 2, itemp.Partno.Trim()) + SpaceN(1));
                // tar cut to its last six characters is " 0.000", and it fills both the tare
                // column and a later one.
                string tar = SpaceN(6) + 0.000.ToString("0.000");
                sb.Append(tar.Substring(tar.Length - 6, 6) + SpaceN(1));
                sb.Append(SpaceN(3, 3, itemp.Usedate) + SpaceN(1));
                sb.Append("0" + SpaceN(1));
                sb.Append(tar.Substring(tar.Length - 6, 6) + SpaceN(1));
                // The remaining columns are constant zeros padded to their widths.
                sb.Append(SpaceN(2, 2, "0") + SpaceN(1));
                sb.Append(SpaceN(3, 3, "0") + SpaceN(1));
                sb.Append(SpaceN(3, 3, "0") + SpaceN(1));
                sb.Append(SpaceN(10, 10, "0") + SpaceN(1));
                sb.Append(SpaceN(3, 3, "0") + SpaceN(1));
                sb.Append(SpaceN(3, 3, "0") + SpaceN(1));
                sb.AppendLine();
            }

            return sb.ToString();
        }

        public override string GetName()
        {
            return "顶尖LS2X系列";
        }

        /// <summary>
        /// Left-pads with nums spaces, then keeps the rightmost characters that fit in cutNum bytes,
        /// so double-byte text takes half as many characters. A double-byte character that would
        /// cross the width is left out and a space pads the field to cutNum bytes.
        /// </summary>
        private string SpaceN(int nums, int cutNum, string souceStr)
        {
            string strTmp = "";
            for (int i = 0; i < nums; i++)
            {
                strTmp = strTmp + " ";
            }
            strTmp = strTmp + souceStr;
            int aa = System.Text.Encoding.Default.GetByteCount(strTmp);
            int ss = strTmp.Length;
            // For nums 4, cutNum 4 and "12", the text is "    12". The suffix "  12" fits in 4
            // bytes but "   12" needs 5, so ss stops at 2.
            while (ss > 0 && System.Text.Encoding.Default.GetByteCount(strTmp.Substring(ss - 1)) <= cutNum)
                ss--;
            strTmp = strTmp.Substring(ss);
            return SpaceN(cutNum - System.Text.Encoding.Default.GetByteCount(strTmp)) + strTmp;
        }

        /// <summary>
        /// Returns nums spaces. Zero or a negative nums gives an empty string, which the padding
        /// step in the overload above depends on.
        /// </summary>
        private string SpaceN(int nums)
        {
            string strTmp = "";
            for (int i = 0; i < nums; i++)
            {
                strTmp = strTmp + " ";
            }
            return strTmp;
        }
    }
}
