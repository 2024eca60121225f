// Stand-in for the examination body's central online server: a console program that hosts the
// data, PED and user services the venue program calls, so uploads, the malpractice download and
// the online sign-in can run without the real server.
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.ServiceModel;
using AlmeZa.localhost.examinersvc;
using AlmeZa.localhost.examsvc;

namespace AlmeZa.Server
{
    class Program
    {
        public static string DataFolder, PEDFolder;

        /// <summary>
        /// Arguments (all optional): base address, data folder, PED folder, internet-check prefix. It stops when its input
        /// ends or a line is entered.
        /// </summary>
        static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["Address"];
            DataFolder = Path.GetFullPath(args.Length > 1 ? args[1] : ConfigurationManager.AppSettings["DataFolder"]);
            PEDFolder = Path.GetFullPath(args.Length > 2 ? args[2] : ConfigurationManager.AppSettings["PEDFolder"]);
            Directory.CreateDirectory(DataFolder);
            Directory.CreateDirectory(PEDFolder);
            if (!address.EndsWith("/")) address += "/";

            BasicHttpBinding files = new BasicHttpBinding { MaxReceivedMessageSize = 67108864 };
            ServiceHost data = new ServiceHost(typeof(DataService));
            data.AddServiceEndpoint(typeof(IDataService), files, address + "DataService");
            ServiceHost ped = new ServiceHost(typeof(PEDService));
            ped.AddServiceEndpoint(typeof(IPEDService), files, address + "PEDService");
            ServiceHost user = new ServiceHost(typeof(UserService));
            user.AddServiceEndpoint(typeof(IUserService), new BasicHttpBinding(), address + "UserService");
            data.Open(); ped.Open(); user.Open();
            // The program checks the internet by opening a public page through the proxy its
            // config names; this answers that check so the online paths run without internet.
            HttpListener web = new HttpListener();
            web.Prefixes.Add(args.Length > 3 ? args[3] : ConfigurationManager.AppSettings["InternetCheck"]);
            web.Start();
            web.BeginGetContext(AnswerInternetCheck, web);

            Console.WriteLine("Listening at {0} (received files: {1}, PED files: {2})", address, DataFolder, PEDFolder);
            Console.ReadLine();
            user.Close(); ped.Close(); data.Close(); web.Stop();
        }

        static void AnswerInternetCheck(IAsyncResult result)
        {
            HttpListener web = (HttpListener)result.AsyncState;
            HttpListenerContext context = web.EndGetContext(result);
            web.BeginGetContext(AnswerInternetCheck, web);
            context.Response.StatusCode = 200;
            context.Response.Close();
        }
    }
}
