using System.ServiceProcess;

namespace LannoTra
{
    static class Program
    {
        private static Service0 service;

        /// <summary>
        /// The main entry point: runs the service. Service0.OnStart calls it again with the
        /// service's arguments; the service is then running already and is not run twice.
        /// </summary>
        public static void Main(string[] args)
        {
            if (service == null)
            {
                service = new Service0();
                ServiceBase.Run(new ServiceBase[] { service });
            }
        }
    }
}
