/*
 * Wraps one file behind a private Contract chosen by the constructor: LocalContract for a file on
 * disk, ByteArrayContract for in-memory bytes, StreamContract for a stream. Every query and Write
 * forwards to that contract, so length, name, MIME type and validity are decided there.
 */
namespace MellaFen.AuthorizePay.Util
{
    using System.IO;

    public class FileItem
    {
        private Contract contract;

        public FileItem(FileInfo fileInfo)
        {
            this.contract = new LocalContract(fileInfo);
        }

        /// <summary>
        /// The path overload wraps the path in a FileInfo. The shorter byte and stream overloads
        /// pass a null mimeType on.
        /// </summary>
        public FileItem(string filePath) : this(new FileInfo(filePath))
        {
        }

        public FileItem(string fileName, byte[] content) : this(fileName, content, null)
        {
        }

        public FileItem(string fileName, byte[] content, string mimeType)
        {
            this.contract = new ByteArrayContract(fileName, content, mimeType);
        }

        public FileItem(string fileName, Stream stream) : this(fileName, stream, null)
        {
        }

        public FileItem(string fileName, Stream stream, string mimeType)
        {
            this.contract = new StreamContract(fileName, stream, mimeType);
        }

        public long GetFileLength()
        {
            return this.contract.GetFileLength();
        }

        public string GetFileName()
        {
            return this.contract.GetFileName();
        }

        public string GetMimeType()
        {
            return this.contract.GetMimeType();
        }

        public bool IsValid()
        {
            return this.contract.IsValid();
        }

        public void Write(Stream output)
        {
            this.contract.Write(output);
        }
    }
}
