namespace MellaFen.Common
{
    /// <summary>
    /// Describes the maker's file a scale driver needs: which file, in which folder beside the
    /// program, packed in which zip, and whether it may be downloaded.
    /// </summary>
    public class DownloadBalanceFile
    {
        public string BalanceType { get; set; }
        public string Folder { get; set; }
        public string FileName { get; set; }
        public string ZipName { get; set; }
        public bool IsCanDownload { get; set; }
        public byte Type { get; set; }
    }

    /// <summary>
    /// Kind of a downloaded device file (DownloadBalanceFile.Type).
    /// </summary>
    public enum DeviceDownloadType
    {
        None = 0,
        DLL = 1
    }
}
