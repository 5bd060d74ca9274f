/*
 * Builds one application tile inside a DockPanel from an IMSApplications record and handles the
 * clicks on it. onload fills dp with the id and name, the last version date, a path label and
 * three icons. The status icon, the path editor and a second click on the panel lead either to
 * launching the program or, through FTPDetails or FTPUpdateDetails, to Download or DownloadUpdate.
 * Those show a Download dialog, run, unzip or install the file, and write the changed record back
 * into App.flist. The label lbpath and the record i are shared by every handler: launches read the
 * path from lbpath.Content, so both are updated together. dp must be set before onload, and onload
 * must run before any handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.IO;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using System.Diagnostics;
using Microsoft.Win32;
using ICSharpCode.SharpZipLib.Zip;

namespace ElnoNor
{
    public class dockp
    {
        /// <summary>
        /// Status icon at the right edge. onload replaces this instance, and Download and
        /// DownloadUpdate blank its source after a successful download.
        /// </summary>
        Image myImage2 = new Image();
        /// <summary>
        /// Bitmap behind the status icon. onload calls BeginInit and EndInit on this field's own
        /// instance, so onload is meant to run once per object; a successful download swaps in a
        /// new bitmap.
        /// </summary>
        BitmapImage bi2 = new BitmapImage();        
        /// <summary>
        /// Popup that the myImage3 enter handler fills with i.appnote and the leave handler closes;
        /// one instance is reused each time.
        /// </summary>
        System.Windows.Controls.Primitives.Popup myPopupWithText = new System.Windows.Controls.Primitives.Popup();
        /// <summary>
        /// Holds the current program path. Launches, prompts and the file dialog's start folder all
        /// read it back from Content, so it must stay in step with i.apppath.
        /// </summary>
        Label lbpath = new Label();
        /// <summary>
        /// Record passed to onload. Handlers change its apppath and appstatus and then put it back
        /// into App.flist by appid.
        /// </summary>
        private IMSApplications i;

        /// <summary>
        /// Click counter for dp_MouseDown: 0 means the next click only arms the panel, 1 means the
        /// next click acts. The icon handlers and MouseLeave reset it to 0.
        /// </summary>
        int no = 0;
        /// <summary>
        /// Panel the tile is built into; onload dereferences it, so it must be assigned first.
        /// </summary>
        public DockPanel dp { get; set; }

        /// <summary>
        /// Creates every child control, docks them, attaches the event handlers and fixes the panel
        /// size; sno is not read. Any exception is shown in a message box, and the panel may then
        /// be only partly filled.
        /// </summary>
        public void onload(IMSApplications myapp, int sno)
        {            
            try
            {
                // Stored before anything else because every handler reads the record through this
                // field.
                i = myapp;
                Image helpnote = new Image();

                BitmapImage biB = new BitmapImage();

                biB.BeginInit();
                biB.UriSource = new Uri("/ElnoNor;component/Images/help1.png", UriKind.Relative);
                biB.EndInit();

                helpnote.Source = biB;
                helpnote.Stretch = Stretch.Fill;

                helpnote.Width = 30;
                helpnote.VerticalAlignment = VerticalAlignment.Top;
                // The help icon's tooltip shows the record's appnote text.
                helpnote.ToolTip = i.appnote;
                helpnote.Height = 16; ;
                helpnote.Width = 16;

                Image myImage1 = new Image();                
                BitmapImage bi1 = new BitmapImage();

                bi1.BeginInit();
                bi1.UriSource = new Uri("/ElnoNor;component/Images/edit1.png", UriKind.Relative);
                bi1.EndInit();

                myImage1.Stretch = Stretch.Fill;

                myImage1.Source = bi1;

                myImage1.HorizontalAlignment = HorizontalAlignment.Left;
                // Clicking the edit icon lets the user pick a new program path.
                myImage1.MouseDown += new MouseButtonEventHandler(myImage1_MouseDown);
                myImage1.Height = 16; ;
                myImage1.Width = 16;

                StackPanel stkimg = new StackPanel();
                stkimg.Orientation = Orientation.Horizontal;                

                myImage2 = new Image();
                bi2.BeginInit();

                // Status "N" gives the download icon and "U" the upgrade icon, ignoring case here.
                // The click handlers compare appstatus to "U" exactly, so a lowercase "u" gets the
                // upgrade icon but the download prompt.
                if (i.appstatus.ToUpper() == "N")
                {
                    bi2.UriSource = new Uri("/ElnoNor;component/Images/download_manager.png", UriKind.Relative);
                }
                else if (i.appstatus.ToUpper() == "U")
                {
                    bi2.UriSource = new Uri("/ElnoNor;component/Images/1297093374_interact.ico", UriKind.Relative);
                }
                else
                {
                    // Any other status gets an empty URI, the same value Download and
                    // DownloadUpdate use to blank the icon.
                    bi2.UriSource = new Uri("", UriKind.RelativeOrAbsolute);
                }

                bi2.EndInit();
                myImage2.Stretch = Stretch.Fill;
                myImage2.Source = bi2;

                // MouseDown is a bubbling event and this handler does not mark it handled, so
                // after it resets no to 0, dp_MouseDown also runs and raises no to 1.
                myImage2.MouseDown += new MouseButtonEventHandler(myImage2_MouseDown);
                myImage2.VerticalAlignment = VerticalAlignment.Top;
                myImage2.Height = 16; ;
                myImage2.Width = 16;

                TextBlock myText = new TextBlock();

                // Caption is appid and appname joined by a dash; for example, id 7 and name
                // "Billing" give "7-Billing".
                myText.Text = myapp.appid + "-" + myapp.appname;
                myText.TextWrapping = TextWrapping.Wrap;
                myText.FontWeight = FontWeights.Bold;
                myText.Width = 250;
                myText.Height = 200;
                myText.VerticalAlignment = VerticalAlignment.Top;
                myText.Foreground = System.Windows.Media.Brushes.Black;
                myText.FontSize = 12;

                // The unnamed labels below only act as fixed spacers or thin lines between docked
                // items.
                Label lblspace1 = new Label();
                lblspace1.Width = 15;

                Label myline = new Label();
                myline.Height = 7;

                Label myline1 = new Label();
                myline1.Height = 7;

                Label lbspace = new Label();
                lbspace.Width = 15;

                Label lbspace3 = new Label();
                lbspace3.Width = 5;

                Label lbspace4 = new Label();
                lbspace4.Width = 2;
                                
                lbpath.Name = "lbl";

                lbpath.MaxWidth = 380;
                // Shows the full path, also as a tooltip because MaxWidth 380 can cut the text
                // short.
                lbpath.Content = myapp.apppath;
                lbpath.ToolTip = myapp.apppath; ;
                lbpath.VerticalContentAlignment = VerticalAlignment.Top;


                Label lblver = new Label();
                // Last version date shown after a "#"; the same field is parsed later in
                // dp_MouseDown.
                lblver.Content = "#" + myapp.lastversiondate;
                lblver.VerticalContentAlignment = VerticalAlignment.Top;
                lblver.HorizontalAlignment = HorizontalAlignment.Left;
                lblver.VerticalAlignment = VerticalAlignment.Top;
                lblver.Padding = new Thickness(0, 0, 0, 10);


                // Path label and edit icon sit side by side in one horizontal row docked to the
                // bottom.
                stkimg.Children.Add(lbpath);
                stkimg.Children.Add(myImage1);
                stkimg.VerticalAlignment = VerticalAlignment.Top;

                // A DockPanel gives each child its edge in the order the children are added, so
                // the Add calls below decide which spacer takes which strip of space.
                DockPanel.SetDock(lblspace1, Dock.Left);
                DockPanel.SetDock(lbspace4, Dock.Left);
                DockPanel.SetDock(stkimg, Dock.Bottom);
                DockPanel.SetDock(myText, Dock.Left);
                DockPanel.SetDock(helpnote, Dock.Right);
                DockPanel.SetDock(myImage2, Dock.Right);
                DockPanel.SetDock(lblver, Dock.Left);
                DockPanel.SetDock(myline, Dock.Top);
                DockPanel.SetDock(myline1, Dock.Bottom);
                DockPanel.SetDock(lbspace, Dock.Right);
                DockPanel.SetDock(lbspace3, Dock.Right);

                // With LastChildFill off, lblver, the last child added, keeps its own width
                // instead of stretching over the remaining space.
                dp.LastChildFill = false;
                // Spacers and top and bottom lines are added first so they claim the outer edges
                // before the content items.
                dp.Children.Add(lblspace1);
                dp.Children.Add(lbspace);
                dp.Children.Add(myline1);
                dp.Children.Add(myline);

                dp.Children.Add(stkimg);
                dp.Children.Add(lbspace4);
                dp.Children.Add(helpnote);
                dp.Children.Add(lbspace3);
                dp.Children.Add(myImage2);
                dp.Children.Add(myText);
                dp.Children.Add(lblver);

                // Leaving the panel resets the click counter, and a click on the panel runs the
                // two-click launch logic.
                dp.MouseLeave += new MouseEventHandler(dp_MouseLeave);
                dp.MouseDown += new MouseButtonEventHandler(dp_MouseDown);
                // Fixed tile size of 425 by 67; myText's 250 by 200 request is cut down to what
                // the panel leaves it.
                dp.Height = 67;
                dp.Width = 425;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, MainWindow.strMessageTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// Resets the counter so that both clicks of a launch must happen without the mouse leaving
        /// the tile.
        /// </summary>
        private void dp_MouseLeave(object sender, MouseEventArgs e)
        {
            no = 0;
        }

        /// <summary>
        /// Checks ftppath, ftppass, ftpuser and filename in that order and reports only the first
        /// empty one. Comparison is with "", so a null field passes this check. Only when all four
        /// are non-empty does it run Download.
        /// </summary>
        private void FTPDetails()
        {
            if (i.ftppath == "")
            {
                MessageBox.Show("FTP path is not specified.", MainWindow.strMessageTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
            else if (i.ftppass == "")
            {
                MessageBox.Show("FTP Password is not specified.", MainWindow.strMessageTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
            else if (i.ftpuser == "")
            {
                MessageBox.Show("FTP User is not specified.", MainWindow.strMessageTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
            else if (i.filename == "")
            {
                MessageBox.Show("Download file is not specified.", MainWindow.strMessageTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
            else
            {
                Download();
                // Runs the dispatcher once more after the download flow so pending layout and
                // render work is processed.
                ForceUIToUpdate();
            }
        }

        /// <summary>
        /// Same checks as FTPDetails, but on success it runs DownloadUpdate, which fetches a zip
        /// version of the file.
        /// </summary>
        private void FTPUpdateDetails()
        {
            if (i.ftppath == "")
            {
                MessageBox.Show("FTP path is not specified.", MainWindow.strMessageTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
            else if (i.ftppass == "")
            {
                MessageBox.Show("FTP Password is not specified.", MainWindow.strMessageTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
            else if (i.ftpuser == "")
            {
                MessageBox.Show("FTP User is not specified.", MainWindow.strMessageTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
            else if (i.filename == "")
            {
                MessageBox.Show("Download file is not specified.", MainWindow.strMessageTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
            else
            {
                DownloadUpdate();
                ForceUIToUpdate();
            }
        }

        /// <summary>
        /// Both branches end in FTPDetails; only the prompt text differs, "upgrade" for status "U"
        /// and "download" for the rest.
        /// </summary>
        private void myImage2_MouseDown(object sender, MouseButtonEventArgs e)
        {
            no = 0;
            // Name for the prompt is the file name without its extension; for example,
            // "C:\Apps\Tool.exe" gives "Tool".
            string appname = Path.GetFileNameWithoutExtension(Convert.ToString(lbpath.Content));
            if (i.appstatus == "U")
            {
                MessageBoxResult mbResult = MessageBox.Show("Do you want to upgrade " + appname + " application?", MainWindow.strMessageTitle, MessageBoxButton.YesNo, MessageBoxImage.Question);
                if (mbResult == MessageBoxResult.Yes)
                    FTPDetails();
            }
            else
            {
                MessageBoxResult mbResult = MessageBox.Show("Do you want to download " + appname + " application?", MainWindow.strMessageTitle, MessageBoxButton.YesNo, MessageBoxImage.Question);
                if (mbResult == MessageBoxResult.Yes)
                    FTPDetails();
            }
        }

        /// <summary>
        /// Opens a file dialog that starts in the folder of the current path and stores the chosen
        /// file as the new path.
        /// </summary>
        private void myImage1_MouseDown(object sender, MouseButtonEventArgs e)
        {
            no = 0;
            System.Windows.Forms.OpenFileDialog opf = new System.Windows.Forms.OpenFileDialog();
            // GetDirectoryName of "C:\Apps\Tool.exe" gives "C:\Apps", so the dialog opens where
            // the current program lies.
            opf.InitialDirectory = System.IO.Path.GetDirectoryName(Convert.ToString(lbpath.Content));
            string FileName = "";
            System.Windows.Forms.DialogResult result = opf.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                if (opf.FileName == "")
                {
                    MessageBox.Show("Application name can not be blank.", MainWindow.strMessageTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                {
                    FileName = opf.FileName;
                    lbpath.Content = FileName;                    
                    // The label and the record are updated together because launches read lbpath
                    // while App.flist keeps i.
                    i.apppath = FileName;

                    // An entry with the same appid must already be in App.flist, or lstapp[0]
                    // throws. Only the first match is removed, and the record is added again at
                    // the end of the list.
                    List<IMSApplications> lstapp = App.flist.FindAll(s => s.appid == i.appid);
                    App.flist.Remove(lstapp[0]);
                    App.flist.Add(i);
                }
            }
        }

        /// <summary>
        /// Hides the note popup and returns focus to the panel.
        /// </summary>
        private void myImage3_MouseLeave(object sender, MouseEventArgs e)
        {
            myPopupWithText.IsOpen = false;
            dp.Focus();
        }

        /// <summary>
        /// Builds a two-border bubble around a label with i.appnote and opens it at the mouse
        /// pointer.
        /// </summary>
        private void myImage3_MouseEnter(object sender, MouseEventArgs e)
        {
            Border border1 = new Border();
            Border border2 = new Border();

            //The content of the popup
            Label mylabel = new Label();
            //Specify content appearance 
            mylabel.Content = i.appnote;            
            mylabel.Background = System.Windows.Media.Brushes.White;
            mylabel.Height = 50;

            //Specify border bevel
            border1.BorderThickness = new Thickness(3, 3, 0, 0);
            border1.BorderBrush = System.Windows.Media.Brushes.White;
            border1.CornerRadius = new CornerRadius(25);

            //For popup effect
            border2.BorderThickness = new Thickness(1, 1, 3, 3);
            border2.BorderBrush = System.Windows.Media.Brushes.Black;
            border2.CornerRadius = new CornerRadius(25);
            // Height becomes 50 plus 40, so 90. The label's Width is never set and stays NaN, so
            // NaN plus 50 is NaN and the border sizes its width automatically.
            border2.Height = mylabel.Height + 40;
            border2.Width = mylabel.Width + 50;
            border2.Child = mylabel;
            border1.Child = border2;

            myPopupWithText.AllowsTransparency = true;
            myPopupWithText.Child = border1;
            myPopupWithText.Placement = System.Windows.Controls.Primitives.PlacementMode.Mouse;
            // StaysOpen false closes the popup on any click outside it, in addition to the leave
            // handler.
            myPopupWithText.StaysOpen = false;
            myPopupWithText.IsOpen = true;
        }

        /// <summary>
        /// Launches the program shown in lbpath, or offers to download it when the file does not
        /// exist. It follows the same rules as the non-upgrade branch of dp_MouseDown, without the
        /// version check.
        /// </summary>
        private void lb_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                string appname = Path.GetFileNameWithoutExtension(Convert.ToString(lbpath.Content));
                if (File.Exists(Convert.ToString(lbpath.Content)))
                {
                    // Paths containing the setup file name named in the string are started without
                    // command-line arguments, unlike StartProcess.
                    if (Convert.ToString(lbpath.Content).ToLower().Contains("sure scripts setup.exe"))
                    {
                        Process proc = new Process();
                        proc.EnableRaisingEvents = false;
                        proc.StartInfo.FileName = Convert.ToString(lbpath.Content);
                        proc.StartInfo.WorkingDirectory = Path.GetDirectoryName(Convert.ToString(lbpath.Content));
                        try
                        {
                            // Process names carry no extension, so the check uses the file name
                            // without ".exe"; if one with that name is already running, nothing is
                            // started.
                            Process[] prs = Process.GetProcessesByName(appname);
                            if (prs.Length > 0)
                            {
                                return;
                            }
                            proc.Start();
                        }
                        catch
                        {
                            // Any failure while checking or starting the process turns into an
                            // offer to download the program.
                            MessageBoxResult mbResult = MessageBox.Show("Do you want to download " + appname + " application?", MainWindow.strMessageTitle, MessageBoxButton.YesNo, MessageBoxImage.Question);
                            if (mbResult == MessageBoxResult.Yes)
                                FTPDetails();
                        }
                    }
                    else
                        StartProcess(Convert.ToString(lbpath.Content));
                }
                else
                {
                    MessageBoxResult mbResult = MessageBox.Show("Do you want to download " + appname + " application?", MainWindow.strMessageTitle, MessageBoxButton.YesNo, MessageBoxImage.Question);
                    if (mbResult == MessageBoxResult.Yes)
                        FTPDetails();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, MainWindow.strMessageTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// A launch needs two clicks: a click with no at 0 only raises it to 1, and a click with no
        /// at 1 acts. In the upgrade branch no is reset to 0; in the other branches it stays 1, so
        /// later single clicks act until the mouse leaves or an icon is clicked.
        /// </summary>
        private void dp_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (no == 1)
                {
                    if (i.appstatus == "U")
                    {
                        no = 0;
                        string appname="";
                        // The prompt is the same in both branches, but the migration program named
                        // here is fetched as a zip through FTPUpdateDetails, and every other
                        // program goes through FTPDetails.
                        if (Convert.ToString(lbpath.Content).Contains("IMSSP1Migration.exe"))
                        {
                            appname = Path.GetFileNameWithoutExtension(Convert.ToString(lbpath.Content));
                            MessageBoxResult mbResult = MessageBox.Show("Please download the latest version of " + appname + " application.", MainWindow.strMessageTitle, MessageBoxButton.OKCancel, MessageBoxImage.Asterisk);
                            if (mbResult == MessageBoxResult.OK)
                                FTPUpdateDetails();
                        }
                        else
                        {
                            appname = Path.GetFileNameWithoutExtension(Convert.ToString(lbpath.Content));
                            MessageBoxResult mbResult = MessageBox.Show("Please download the latest version of " + appname + " application.", MainWindow.strMessageTitle, MessageBoxButton.OKCancel, MessageBoxImage.Asterisk);
                            if (mbResult == MessageBoxResult.OK)
                                FTPDetails();
                        }
                    }
                    else
                    {
                        // A program that exists on disk is launched; a missing one leads to the
                        // download offer at the end.
                        if (File.Exists(Convert.ToString(lbpath.Content)))
                        {
                            if (Convert.ToString(lbpath.Content).ToLower().Contains("sure scripts setup.exe"))
                            {

                                Process proc = new Process();
                                // Unlike the other launches, events are turned on here, but no
                                // Exited handler is attached in this method.
                                proc.EnableRaisingEvents = true;
                                proc.StartInfo.FileName = Convert.ToString(lbpath.Content);
                                proc.StartInfo.WorkingDirectory = Path.GetDirectoryName(Convert.ToString(lbpath.Content));
                                try
                                {
                                    string appname = Path.GetFileNameWithoutExtension(Convert.ToString(lbpath.Content));
                                    // Launch is skipped when a process with the same file name is
                                    // already running.
                                    Process[] prs = Process.GetProcessesByName(appname);
                                    if (prs.Length > 0)
                                    {
                                        return;
                                    }
                                    proc.Start();
                                }
                                catch
                                {
                                    string appname = Path.GetFileNameWithoutExtension(Convert.ToString(lbpath.Content));
                                    MessageBoxResult mbResult = MessageBox.Show("Do you want to download " + appname + " application?", MainWindow.strMessageTitle, MessageBoxButton.YesNo, MessageBoxImage.Question);
                                    if (mbResult == MessageBoxResult.Yes)
                                        FTPDetails();
                                }
                            }
                            else if (Convert.ToString(lbpath.Content).ToLower().Contains("imssp1migration.exe"))
                            {
                                // lastversiondate is parsed with the current culture and the
                                // cutoff with the invariant culture. A record older than the
                                // cutoff is told to reinstall and is not started, and a value that
                                // cannot be parsed ends in the outer catch.
                                DateTime datAppVer = Convert.ToDateTime(i.lastversiondate);
                                DateTime datDownVer = Convert.ToDateTime("09/26/2012", System.Globalization.CultureInfo.InvariantCulture);
                                if (datAppVer < datDownVer)
                                {
                                    MessageBox.Show("Please un-install current version of SP1 Migration application and install latest version.", MainWindow.strMessageTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                                    
                                    return;
                                }
                                StartProcess(Convert.ToString(lbpath.Content));
                            }
                            else
                                StartProcess(Convert.ToString(lbpath.Content));
                        }
                        else
                        {
                            string appname = Path.GetFileNameWithoutExtension(Convert.ToString(lbpath.Content));
                            MessageBoxResult mbResult = MessageBox.Show("Do you want to download " + appname + " application?", MainWindow.strMessageTitle, MessageBoxButton.YesNo, MessageBoxImage.Question);
                            if (mbResult == MessageBoxResult.Yes)
                                FTPDetails();
                        }
                    }
                }
                else
                {
                    // First click only arms the panel and returns.
                    no++;
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, MainWindow.strMessageTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// Looks up the install folder for i.appfile under the App Paths key in HKEY_LOCAL_MACHINE.
        /// It returns "" when the key or its Path value is missing.
        /// </summary>
        public string Getpath()
        {
            RegistryKey rk = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\" + i.appfile);
            string path = "";

            if (rk != null)
            {
                if (rk.GetValue("Path") != null)
                {
                    path = Convert.ToString(rk.GetValue("Path"));
                    // Keeps the text before the first ';'; for example, "C:\Prog\Tool;C:\Other"
                    // gives "C:\Prog\Tool". Because the test is greater than 0, a value that
                    // starts with ';' is kept whole.
                    path = path.IndexOf(';') > 0 ? path.Substring(0, path.IndexOf(';')) : path;
                }
                else
                {
                    // A key without a Path value is only logged, and the caller gets "".
                    App.WriteLog("In registry path is not defined for " + i.appfile);
                }
                rk.Close();
            }
            return path;
        }

        /// <summary>
        /// Upgrade path: fetches a zip version of the program, unpacks it next to i.apppath, copies
        /// the files for the current bitness over it, and offers to run the result.
        /// </summary>
        private void DownloadUpdate()
        {
            try
            {
                Download d = new Download();
                d.ftppath = "https://" + i.ftppath.Replace("ftp://", string.Empty);
                // For filename "Tool.exe" this gives "/ExecutionLogTool.zip"; the local target
                // gets the same .exe-to-.zip change.
                d.filename = "/ExecutionLog" + i.filename.Replace(".exe",".zip");
                d.ftpuser = i.ftpuser;
                d.ftppass = i.ftppass;

                d.apppath = i.downloadpath.Replace(".exe", ".zip");

                // Modal dialog; the code below runs only after it closes and then reads
                // d.bIsError.
                d.ShowDialog();
                string upperpath = Convert.ToString(Directory.GetParent(i.downloadpath.Replace(".exe", ".zip")));
                // Status is cleared on the record before the outcome is known, so it is cleared
                // even when the download fails.
                i.appstatus = "";
                if (d.bIsError == false)
                {
                    // Blanks the status icon once the download succeeded.
                    bi2 = new BitmapImage(new Uri("", UriKind.RelativeOrAbsolute));
                    myImage2.Source = bi2;

                    List<IMSApplications> lstapp = App.flist.FindAll(s => s.appid == i.appid);
                    App.flist.Remove(lstapp[0]);
                    App.flist.Add(i);

                    MessageBox.Show("Download Complete." + Environment.NewLine + "The file you have downloaded is zip file. Please wait while extracting.", MainWindow.strMessageTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    // Unpacks into the folder of the current program path, which is expected to
                    // contain 32bit and 64bit subfolders.
                    ZipUtil.UnZipFiles(d.apppath, Path.GetDirectoryName(i.apppath), "", true);

                    // PROCESSOR_ARCHITEW6432 is set only for a 32-bit process running under WOW64
                    // on 64-bit Windows, so only that case copies from the 64bit folder.
                    bool isWow64Process = !String.IsNullOrEmpty(Environment.GetEnvironmentVariable("PROCESSOR_ARCHITEW6432"));

                    if (isWow64Process)//if 64bit OS
                    {
                        CopyFolder(Path.GetDirectoryName(i.apppath) + "\\64bit", Path.GetDirectoryName(i.apppath));
                    }
                    else
                    {
                        CopyFolder(Path.GetDirectoryName(i.apppath) + "\\32bit", Path.GetDirectoryName(i.apppath));
                    }

                    // Both bitness folders are removed after copying; errors are ignored, and if
                    // the first Delete throws, the second one is skipped.
                    try
                    {
                        Directory.Delete(Path.GetDirectoryName(i.apppath) + "\\32bit", true);
                        Directory.Delete(Path.GetDirectoryName(i.apppath) + "\\64bit", true);
                    }
                    catch
                    {
                    }

                    // apppath is taken back from the label, which still holds the program path,
                    // and the record is stored again.
                    i.apppath = Convert.ToString(lbpath.Content);
                    List<IMSApplications> lstapp1 = App.flist.FindAll(s => s.appid == i.appid);
                    App.flist.Remove(lstapp1[0]);
                    App.flist.Add(i);

                    MessageBoxResult mbResult = MessageBox.Show("Extraction Complete." + Environment.NewLine + "Do you want to run this application?", MainWindow.strMessageTitle, MessageBoxButton.YesNo, MessageBoxImage.Question);
                    if (mbResult == MessageBoxResult.Yes)
                    {
                        ForceUIToUpdate();
                        Process proc = new Process();
                        proc.EnableRaisingEvents = false;
                        proc.StartInfo.FileName = Convert.ToString(lbpath.Content);
                        proc.StartInfo.WorkingDirectory = Path.GetDirectoryName(Convert.ToString(lbpath.Content));

                        if (!Convert.ToString(lbpath.Content).ToLower().Contains("sure scripts setup.exe"))
                        {
                            // Arguments are tab-separated: empid, arg, mempassword, the full path
                            // of DoctorList.txt in this application's base folder, memid and
                            // isVar. The setup file named in the string gets none.
                            proc.StartInfo.Arguments = App.empid + "\t" + App.arg + "\t" + App.mempassword + "\t" + AppDomain.CurrentDomain.BaseDirectory + "DoctorList.txt" + "\t" + App.memid + "\t" + App.isVar;
                        }
                        proc.Start();
                    }
                }
                else
                {
                    // On failure the flag is reset and the dialog reference dropped; the record
                    // keeps the cleared status.
                    d.bIsError = false;

                    d = null;
                }
            }
            catch (Exception ex)
            {
                // User sees a generic message while the exception text goes to the log.
                MessageBox.Show("Unexpected error occured while running file." + Environment.NewLine + "Please contact your software vendor.", MainWindow.strMessageTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                App.WriteLog("Error in file download" + ex.Message);
            }            
        }

        /// <summary>
        /// Creates the folder if it is missing; any error is ignored, so callers find out only
        /// through later file operations.
        /// </summary>
        public static void CreateDirectory(string strDirectoryPath)
        {
            try
            {
                if (!Directory.Exists(strDirectoryPath))
                {
                    Directory.CreateDirectory(strDirectoryPath);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies a folder tree recursively, overwriting files with the same name. For example,
        /// src\a.dll and src\sub\b.dll become dest\a.dll and dest\sub\b.dll. The source is created
        /// first, so a missing source gives an empty copy instead of an error. It returns false
        /// only if enumerating or recursing throws, because errors on single files are swallowed in
        /// CopyFiles.
        /// </summary>
        public static bool CopyFolder(string sourceFolder, string destFolder)
        {
            try
            {
                CreateDirectory(destFolder);
                CreateDirectory(sourceFolder);

                string[] files = Directory.GetFiles(sourceFolder);

                foreach (string file in files)
                {
                    string name = Path.GetFileName(file);
                    string dest = Path.Combine(destFolder, name);
                    
                    CopyFiles(file, dest, false);
                }

                string[] folders = Directory.GetDirectories(sourceFolder);

                foreach (string folder in folders)
                {
                    string name = Path.GetFileName(folder);
                    string dest = Path.Combine(destFolder, name);
                    CopyFolder(folder, dest);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Resets the source's attributes to Normal, then copies with overwrite on. When
        /// bIsSourceDelete is true it also deletes the source. Any exception is ignored.
        /// </summary>
        private static void CopyFiles(string SourcePath, string DestinationPath, bool bIsSourceDelete)
        {
            try
            {
                File.SetAttributes(SourcePath, FileAttributes.Normal);
                File.Copy(SourcePath, DestinationPath, true);
                if (bIsSourceDelete == true)
                {
                    File.SetAttributes(SourcePath, FileAttributes.Normal);
                    File.Delete(SourcePath);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Main download flow. d.bIsError decides success. filetype "I" runs the downloaded file
        /// itself with arguments. "S" runs it as a setup, waits, then finds the installed program
        /// through proc_Exited. "Z" unpacks it and runs the exe beside it. Any other type only
        /// updates the record and the icon.
        /// </summary>
        void Download()
        {
            try
            {
                Download d = new Download();
                d.ftppath = "https://" + i.ftppath.Replace("ftp://", string.Empty);
                // No extension change here, unlike DownloadUpdate; the local target is
                // i.downloadpath as is.
                d.filename = "/ExecutionLog" + i.filename;
                d.ftpuser = i.ftpuser;
                d.ftppass = i.ftppass;

                d.apppath = i.downloadpath;
                
                d.ShowDialog();
                // Parent folder of the download target; the zip branch unpacks there.
                string upperpath = Convert.ToString(Directory.GetParent(i.downloadpath));
                i.appstatus = "";
                if (d.bIsError == false)
                {
                    bi2 = new BitmapImage(new Uri("", UriKind.RelativeOrAbsolute));
                    myImage2.Source = bi2;

                    // Record is stored again after the status was cleared, so App.flist sees the
                    // new status.
                    List<IMSApplications> lstapp = App.flist.FindAll(s => s.appid == i.appid);
                    App.flist.Remove(lstapp[0]);
                    App.flist.Add(i);

                    if (i.filetype == "I")
                    {
                        MessageBoxResult mbResult = MessageBox.Show("Download is complete." + Environment.NewLine + "Do you want to run this application?", MainWindow.strMessageTitle, MessageBoxButton.YesNo, MessageBoxImage.Question);
                        if (mbResult == MessageBoxResult.Yes)
                        {
                            ForceUIToUpdate();
                            Process proc = new Process();                            
                            proc.EnableRaisingEvents = false;
                            // Type "I" starts the downloaded file in place with the usual
                            // tab-separated arguments.
                            proc.StartInfo.FileName = i.downloadpath;
                            proc.StartInfo.Arguments = App.empid + "\t" + App.arg + "\t" + App.mempassword + "\t" + AppDomain.CurrentDomain.BaseDirectory + "DoctorList.txt" + "\t" + App.memid + "\t" + App.isVar;
                            proc.StartInfo.WorkingDirectory = Path.GetDirectoryName(Convert.ToString(i.downloadpath));
                            proc.Start();
                        }
                    }
                    else if (i.filetype == "S")
                    {
                        MessageBox.Show("Download is complete." + Environment.NewLine + "The file you have downloaded is setup file. Press OK to start the exe.", MainWindow.strMessageTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                       
                        Process proc = new Process();
                        proc.EnableRaisingEvents = false;
                        proc.StartInfo.FileName = i.downloadpath;
                        proc.Start();
                        // WaitForExit blocks the UI thread until the setup ends. proc_Exited is
                        // then called directly, and the installer file is deleted afterwards.
                        proc.WaitForExit();
                        proc_Exited();
                        File.Delete(i.downloadpath);
                    }
                    else if (i.filetype == "Z")
                    {
                        MessageBox.Show("Download Complete." + Environment.NewLine + "The file you have downloaded is zip file. Please wait while extracting.", MainWindow.strMessageTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);

                        string zipptxt = Path.GetFileNameWithoutExtension(Convert.ToString(lbpath.Content));
                        zipptxt = zipptxt + ".zip";
                        // Archive is unpacked into the parent folder of the download target,
                        // overwriting files there.
                        ZipUtil.UnZipFiles(d.apppath, upperpath, "", true);

                        char[] charsToTrim = { 'p', 'i', 'z' };

                        // TrimEnd removes any trailing run of 'p', 'i' and 'z' characters, and the
                        // dot stops it. For example, "C:\Apps\Tool.zip" gives "C:\Apps\Tool.", and
                        // adding "exe" gives "C:\Apps\Tool.exe".
                        string result = Convert.ToString(i.downloadpath).TrimEnd(charsToTrim);
                        lbpath.Content = result + "exe";
                        i.apppath = Convert.ToString(lbpath.Content);

                        List<IMSApplications> lstapp1 = App.flist.FindAll(s => s.appid == i.appid);
                        App.flist.Remove(lstapp1[0]);
                        App.flist.Add(i);

                        MessageBoxResult mbResult = MessageBox.Show("Extraction Complete." + Environment.NewLine + "Do you want to run this application?", MainWindow.strMessageTitle, MessageBoxButton.YesNo, MessageBoxImage.Question);
                        if (mbResult == MessageBoxResult.Yes)
                        {
                            ForceUIToUpdate();
                            Process proc = new Process();                            
                            proc.EnableRaisingEvents = false;
                            proc.StartInfo.FileName = Convert.ToString(lbpath.Content);
                            proc.StartInfo.WorkingDirectory = Path.GetDirectoryName(Convert.ToString(lbpath.Content));

                            if (!Convert.ToString(lbpath.Content).ToLower().Contains("sure scripts setup.exe"))
                            {
                                proc.StartInfo.Arguments = App.empid + "\t" + App.arg + "\t" + App.mempassword + "\t" + AppDomain.CurrentDomain.BaseDirectory + "DoctorList.txt" + "\t" + App.memid + "\t" + App.isVar;
                            }
                            proc.Start();

                        }
                    }
                }
                else
                {
                    try
                    {
                        // Failed download: a partial file at the target is deleted if one exists,
                        // and errors from that are ignored.
                        if (File.Exists(d.apppath))
                        {
                            File.Delete(d.apppath);
                        }
                    }
                    catch (Exception)
                    {
                    }

                    d.bIsError = false;
                   
                    d = null;                    
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Unexpected error occured while running file." + Environment.NewLine + "Please contact your software vendor.", MainWindow.strMessageTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                App.WriteLog("Error in file download" + ex.Message);
            }            
        }

        /// <summary>
        /// Called right after the setup process exits, not as an event handler. It finds the
        /// install folder through Getpath, points the label and record at appfile inside it, and
        /// offers to run it. If Getpath returns "", nothing changes.
        /// </summary>
        void proc_Exited()
        {
            try
            {
                string path = Getpath();
                if (path != "")
                {
                    // For example, path "C:\Prog\Tool" and appfile "Tool.exe" give
                    // "C:\Prog\Tool\Tool.exe".
                    lbpath.Content = Path.Combine(path, i.appfile);
                    i.apppath = Convert.ToString(lbpath.Content);
                    i.appstatus = "";
                    List<IMSApplications> lstapp1 = App.flist.FindAll(s => s.appid == i.appid);
                    App.flist.Remove(lstapp1[0]);
                    App.flist.Add(i);
                    MessageBoxResult mbResult = MessageBox.Show("Setup is complete." + Environment.NewLine + "Do you want to run this application?", MainWindow.strMessageTitle, MessageBoxButton.YesNo, MessageBoxImage.Question);
                    if (mbResult == MessageBoxResult.Yes)
                    {
                        ForceUIToUpdate();
                        Process proc = new Process();
                        
                        proc.EnableRaisingEvents = false;
                        proc.StartInfo.FileName = Convert.ToString(lbpath.Content);
                        // The same message is shown whether the installed file is missing or fails
                        // to start.
                        if (File.Exists(Convert.ToString(lbpath.Content)))
                        {
                            try
                            {
                                proc.StartInfo.Arguments = App.empid + "\t" + App.arg + "\t" + App.mempassword + "\t" + AppDomain.CurrentDomain.BaseDirectory + "DoctorList.txt" + "\t" + App.memid + "\t" + App.isVar;
                                proc.StartInfo.WorkingDirectory = Path.GetDirectoryName(Convert.ToString(lbpath.Content));
                                proc.Start();
                            }
                            catch
                            {
                                MessageBox.Show("System can not run the application. Please install it properly.", MainWindow.strMessageTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                            }
                        }
                        else
                        {
                            MessageBox.Show("System can not run the application. Please install it properly.", MainWindow.strMessageTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, MainWindow.strMessageTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// Starts strFileName with the tab-separated arguments unless a process with the same file
        /// name is already running. Any exception, such as a missing file, turns into an offer to
        /// download.
        /// </summary>
        private void StartProcess(string strFileName)
        {
            try
            {
                Process proc = new Process();                
                proc.EnableRaisingEvents = false;
                proc.StartInfo.FileName = strFileName;
                proc.StartInfo.Arguments = App.empid + "\t" + App.arg + "\t" + App.mempassword + "\t" + AppDomain.CurrentDomain.BaseDirectory + "DoctorList.txt" + "\t" + App.memid + "\t" + App.isVar;
                proc.StartInfo.WorkingDirectory = Path.GetDirectoryName(strFileName);

                // Process names have no extension, so "C:\Apps\Tool.exe" is matched against
                // running processes named "Tool".
                Process[] prs = Process.GetProcessesByName(Path.GetFileNameWithoutExtension(strFileName));
                if (prs.Length > 0)
                {
                    return;
                }

                proc.Start();
            }
            catch
            {
                string appname = Path.GetFileNameWithoutExtension(strFileName);
                MessageBoxResult mbResult = MessageBox.Show("Do you want to download " + appname + " application?", MainWindow.strMessageTitle, MessageBoxButton.YesNo, MessageBoxImage.Question);
                if (mbResult == MessageBoxResult.Yes)
                    FTPDetails();
            }
        }

        /// <summary>
        /// Pushes a nested dispatcher frame and queues a callback at Render priority that ends it.
        /// Work queued at Render priority or higher, including a pending render, runs before this
        /// returns. It uses the current thread's dispatcher, so it must be called on the UI thread.
        /// </summary>
        public static void ForceUIToUpdate()
        {
            DispatcherFrame frame = new DispatcherFrame();
            Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.Render, new DispatcherOperationCallback(delegate(object parameter)
            {
                frame.Continue = false;

                return null;
            }), null);
            Dispatcher.PushFrame(frame);
        }
    }
}
