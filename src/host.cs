// Self-host standing in for IIS, which hosts this service on Windows.
using System;
using System.ServiceModel;

namespace WcfService1
{
    public static class Host
    {
        /// <summary>
        /// Returns the host already open, with one BasicHttpBinding endpoint at url; the caller
        /// owns it and must close or dispose it.
        /// </summary>
        public static ServiceHost Open(string url)
        {
            ServiceHost host = new ServiceHost(typeof(PersoonSvc));
            host.AddServiceEndpoint(typeof(IPersoonSvc), new BasicHttpBinding(), url);
            host.Open();
            return host;
        }

        public static void Main(string[] args)
        {
            string url = args.Length > 0 ? args[0] : "http://localhost:8080/PersoonSvc";
            Open(url);
            Console.WriteLine("PersoonSvc runs at " + url);
            // Blocks on input so the service keeps running.
            Console.ReadLine();
        }
    }
}
