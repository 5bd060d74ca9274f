using System;
using System.ServiceProcess;

namespace MedCommonLib
{
    public class ServiceCommonFunctions
    {
        /// <summary>
        /// Starts or stops a Windows service of this machine and waits for it; false when that
        /// fails.
        /// </summary>
        public bool ActivateDeactiveService(string strServiceName, WindowsServiceStatus status)
        {
            return ChangeServiceStatus(".", strServiceName, status);
        }

        /// <summary>
        /// The same for a service of another machine, as that machine's user.
        /// </summary>
        public bool RemoteServiceActivateDeactive(string strMachineName, string strDomainName, string strPassword, string strUserName, string strServiceName, WindowsServiceStatus status)
        {
            using (new Impersonator(strUserName, strDomainName, strPassword))
            {
                return ChangeServiceStatus(strMachineName, strServiceName, status);
            }
        }

        public bool CheckwhetherLocalWindowsServiceIsRunning(string strServiceName)
        {
            try
            {
                using (ServiceController service = new ServiceController(strServiceName))
                {
                    return service.Status == ServiceControllerStatus.Running;
                }
            }
            catch (Exception ex)
            {
                FileOperations.LevelWriteLog(Level.Error, "Unable to read the status of the service " + strServiceName + ": " + ex.Message);
                return false;
            }
        }

        private bool ChangeServiceStatus(string strMachineName, string strServiceName, WindowsServiceStatus status)
        {
            ServiceController service = null;
            try
            {
                // Mono cannot finalize a controller whose constructor refused the name, so a blank one is refused first.
                if (strServiceName.Trim() == "")
                {
                    throw new ArgumentException("The service name is blank.");
                }
                service = new ServiceController(strServiceName, strMachineName);
                using (service)
                {
                    if (status == WindowsServiceStatus.Start)
                    {
                        if (service.Status != ServiceControllerStatus.Running)
                        {
                            service.Start();
                            service.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromMinutes(1));
                        }
                    }
                    else if (service.Status != ServiceControllerStatus.Stopped)
                    {
                        service.Stop();
                        service.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromMinutes(1));
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                FileOperations.LevelWriteLog(Level.Error, "Unable to " + status.ToString().ToLower() + " the service " + strServiceName + ": " + ex.Message);
                return false;
            }
            finally
            {
                // Mono's controller throws in Dispose when it has no service manager; its finalizer would throw again.
                if (service != null)
                {
                    GC.SuppressFinalize(service);
                }
            }
        }
    }
}
