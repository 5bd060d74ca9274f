/*
 * Runs a block of code as another Windows user: the constructor logs the user on and impersonates
 * the resulting token, and Dispose undoes the impersonation, so an instance belongs in a using
 * block.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Principal;

namespace MedCommonLib
{
    /// <summary>
    /// Runs the code inside its using block as another Windows user (LogonUser). Where the
    /// logon cannot be made, the constructor throws.
    /// </summary>
    public class Impersonator : IDisposable
    {
        /// <summary>
        /// Logon type 9 (new credentials) keeps the local identity and uses the given credentials
        /// only for outgoing network access, such as another machine's shares.
        /// </summary>
        private const int LOGON32_LOGON_NEW_CREDENTIALS = 9;
        private const int LOGON32_PROVIDER_DEFAULT = 0;

        /// <summary>
        /// SetLastError lets Marshal.GetLastWin32Error report why LogonUser failed.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool LogonUser(string lpszUsername, string lpszDomain, string lpszPassword, int dwLogonType, int dwLogonProvider, out IntPtr phToken);

        [DllImport("kernel32.dll")]
        private static extern bool CloseHandle(IntPtr hObject);

        private readonly WindowsImpersonationContext impersonationContext;

        public Impersonator(string strUserName, string strDomainName, string strPassword)
        {
            IntPtr token;
            if (!LogonUser(strUserName, strDomainName, strPassword, LOGON32_LOGON_NEW_CREDENTIALS, LOGON32_PROVIDER_DEFAULT, out token))
            {
                throw new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error());
            }
            try
            {
                impersonationContext = WindowsIdentity.Impersonate(token);
            }
            finally
            {
                // The token handle is closed in finally, so it is released even when Impersonate
                // throws.
                CloseHandle(token);
            }
        }

        public void Dispose()
        {
            impersonationContext.Undo();
        }
    }
}
