/*
 * Downloads one file asynchronously while a progress bar tracks it, then closes itself. The caller
 * fills the public fields before showing the window and reads bIsError after it closes. Loaded
 * starts the transfer, the WebClient's events update the bar and close the window, and Closing
 * cancels a transfer still running.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Windows;

namespace ElnoNor
{
    /// <summary>
    /// Interaction logic for Download.xaml: downloads ftppath + filename with the credentials
    /// into apppath and closes; bIsError is set when that fails or the window is closed first.
    /// </summary>
    public partial class Download : Window
    {
        public string ftppath = "";
        public string filename = "";
        public string ftpuser = "";
        public string ftppass = "";
        public string apppath = "";
        public bool bIsError = false;
        /// <summary>
        /// One client per window, kept as a field so Window_Closing can check and cancel the same
        /// transfer.
        /// </summary>
        WebClient objWebClient = new WebClient();

        public Download()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // The target folder is created first so the download has a directory to write
                // into.
                dockp.CreateDirectory(Path.GetDirectoryName(apppath));
                objWebClient.Credentials = new NetworkCredential(ftpuser, ftppass);
                objWebClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(objWebClient_DownloadProgressChanged);
                objWebClient.DownloadFileCompleted += new AsyncCompletedEventHandler(objWebClient_DownloadFileCompleted);
                objWebClient.DownloadFileAsync(new Uri(ftppath + filename), apppath);
            }
            catch (Exception ex)
            {
                App.WriteLog("Error in file download: " + ex.Message);
                // Covers failures before the transfer starts, such as a malformed address, where
                // no completion event will follow.
                bIsError = true;
                this.Close();
            }
        }

        private void objWebClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }

        private void objWebClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // Cancelled only by Window_Closing, when the window is already closing.
            if (e.Cancelled)
            {
                return;
            }
            if (e.Error != null)
            {
                App.WriteLog("Error in file download: " + e.Error.Message);
                bIsError = true;
            }
            this.Close();
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            if (objWebClient.IsBusy)
            {
                // Closing mid-transfer counts as failure; the cancelled completion then returns
                // early without touching bIsError.
                bIsError = true;
                objWebClient.CancelAsync();
            }
        }
    }
}
