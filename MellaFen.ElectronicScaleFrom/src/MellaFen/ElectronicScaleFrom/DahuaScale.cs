/*
 * Hands the items to an external program instead of talking to the scales directly. Download
 * writes the comma-separated export to plu.txt and the scale IPs, one per line, to dahua.ini in
 * the application directory, then starts dhbzdnplu.exe. Both files are overwritten on each call,
 * and true only means the program was started.
 */
namespace MellaFen.ElectronicScaleFrom
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Text;
    using System.IO;

    public class DahuaScale : ScalesBase
    {
        public override string GetName()
        {
            return "大华TM系列";
        }

        public override string ExportFormat(List<ItemPararm> items)
        {
            StringBuilder sb = new StringBuilder();
            foreach (ItemPararm itemp in items)
            {
                sb.Append(itemp.Partno);
                // Partno is followed directly by Flow right-aligned to 5 characters, so Partno
                // "01" and Flow "12" give "01   12". A Flow longer than 5 keeps its first 5
                // characters.
                sb.Append(itemp.Flow.PadLeft(5).Substring(0, 5));
                sb.Append(",");
                sb.Append(itemp.Weighing);
                sb.Append(",");
                sb.Append(",");
                sb.Append(",");
                sb.Append(itemp.SalePrice);
                sb.Append(",");
                sb.Append(",");
                sb.Append(",");
                sb.Append(itemp.ItemName);
                sb.AppendLine();
            }
            return sb.ToString();
        }

        public override bool Download(List<Scales> scales, List<ItemPararm> items, Parameter parameter, out string msg)
        {
            string fileName = Path + "plu.txt";
            string export = ExportFormat(items);
            File.WriteAllText(fileName, export);
            msg = string.Empty;
            string iniName = Path + "dahua.ini";
            File.WriteAllLines(iniName, scales.Select(n => n.Ip));
            string fullName = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "dhbzdnplu.exe";
            // If the program is missing, nothing is started, false is returned and msg says so,
            // though both files have already been written.
            if (File.Exists(fullName))
            {
                Process.Start(Path + "dhbzdnplu.exe");
                return true;
            }
            msg = "dhbzdnplu.exe 不存在！\n\n请从驱动软件安装目录下把 DhPluDownload.exe 复制到程序安装目录下。";
            return false;
        }
    }
}
