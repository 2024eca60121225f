// Stand-in for the central server's PED service: serves malpractice files from its folder.
using System.IO;
using System.Linq;
using System.ServiceModel;
using AlmeZa.localhost.examsvc;

namespace AlmeZa.Server
{
    [ServiceBehavior(IncludeExceptionDetailInFaults = true)]
    public class PEDService : IPEDService
    {
        /// <summary>
        /// Serves PEDFolder\FileName, or the first file of that name with any extension.
        /// </summary>
        public RemoteFileInfo DownloadMalpFile(DownloadRequest request)
        {
            string name = Path.GetFileName(request.FileName ?? "");
            string path = Path.Combine(Program.PEDFolder, name);
            if (name == "" || !File.Exists(path))
                path = Directory.GetFiles(Program.PEDFolder, name + ".*").OrderBy(f => f).FirstOrDefault();
            if (name == "" || path == null)
                throw new FaultException("There is no malpractice file named " + request.FileName + " on the server");
            FileInfo info = new FileInfo(path);
            return new RemoteFileInfo(info.Name, info.Length, info.OpenRead());
        }
    }
}
