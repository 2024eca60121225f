// Stand-in for the central server's data service: keeps each uploaded file under its venue folder.
using System;
using System.IO;
using System.ServiceModel;
using AlmeZa.localhost.examinersvc;

namespace AlmeZa.Server
{
    [ServiceBehavior(IncludeExceptionDetailInFaults = true)]
    public class DataService : IDataService
    {
        public FileUploadReturnMessage UploadFile(FileUploadMessage request) { return Store(request, "Examiner data"); }

        public FileUploadReturnMessage UploadBiometricFile(FileUploadMessage request) { return Store(request, "Biometric data"); }

        public FileUploadReturnMessage UploadFinanceFile(FileUploadMessage request) { return Store(request, "Finance data"); }

        public FileUploadReturnMessage UploadQCSFile(FileUploadMessage request) { return Store(request, "Quality control data"); }

        public FileUploadReturnMessage UploadMalpFile(FileUploadMessage request) { return Store(request, "Malpractice data"); }

        public FileUploadReturnMessage UploadCentralFile(FileUploadMessage request) { return Store(request, "Central data"); }

        public FileDownloadReturnMessage DownloadFile(FileDownloadMessage request)
        {
            string path = PathOf(request.FileMetaData);
            if (!File.Exists(path))
                throw new FaultException("No file " + request.FileMetaData.remoteFilename + " was uploaded for venue " + request.FileMetaData.MVCode);
            return new FileDownloadReturnMessage(request.FileMetaData, File.OpenRead(path));
        }

        public GenerateVerifierMessage GenerateVerifier(GenerateVerifierRequest request)
        {
            throw new FaultException("This server does not generate verifiers");
        }

        /// <summary>
        /// Writes the stream to DataFolder\MVCode\remoteFilename, replacing an earlier upload.
        /// </summary>
        static FileUploadReturnMessage Store(FileUploadMessage request, string kind)
        {
            FileMetaData meta = request.Metadata;
            if (meta == null || string.IsNullOrEmpty(meta.remoteFilename))
                throw new FaultException("The upload carries no file name");
            string path = PathOf(meta);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            long length;
            using (FileStream file = File.Create(path))
            {
                request.FileByteStream.CopyTo(file);
                length = file.Length;
            }
            Console.WriteLine("{0}: {1} ({2} bytes) from user {3}", kind, path, length, meta.UserId);
            return new FileUploadReturnMessage(string.Format("{0} file {1} ({2}) was received: {3} bytes for marking venue {4}.", kind, meta.remoteFilename, meta.localFilename, length, meta.MVCode));
        }

        static string PathOf(FileMetaData meta)
        {
            return Path.Combine(Program.DataFolder, meta.MVCode.ToString(), Path.GetFileName(meta.remoteFilename));
        }
    }
}
