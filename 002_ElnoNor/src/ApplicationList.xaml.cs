/*
 * Builds a per-user list of applications for this window and keeps it between sessions. On load,
 * WindowsLoad sends a request to a web service through ims and parses the XML reply into applist.
 * It then merges that list with an XML file saved by an earlier session and chooses a local path,
 * a download path and a status letter for each entry. The results go into App.flist, with one
 * bordered row per entry added to stackPanel2. App.flist is the shared state: the search box
 * filters it to rebuild the rows, and Window_Closing writes it back to the same file before
 * shutting the application down.
 */
using System;
using System.IO;
using System.Xml;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Net;
using System.Configuration;
using System.Reflection;
using System.Diagnostics;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Controls;
using System.Xml.Serialization;
using System.Data;

namespace ElnoNor
{
    /// <summary>
    /// Interaction logic for ApplicationList.xaml
    /// </summary>
    public partial class ApplicationList : Window
    {
        /// <summary>
        /// Proxy for the list request; WindowsLoad sets its Url from ProductID before calling
        /// getData, so any other ProductID leaves Url as it was.
        /// </summary>
        IMS ims = new IMS();
        /// <summary>
        /// Entries parsed from the server reply, in reply order; only those that pass the access,
        /// type and path checks in WindowsLoad move on to App.flist.
        /// </summary>
        List<IMSApplications> applist = new List<IMSApplications>();
        /// <summary>
        /// The row DockPanels in display order; striping and dp_MouseDown both walk it, so it must
        /// hold exactly the rows now in stackPanel2, which is why txtSearch_KeyUp replaces it on
        /// every rebuild.
        /// </summary>
        List<DockPanel> dlist = new List<DockPanel>();
        /// <summary>
        /// Appended to label1 in WindowsLoad, so it must be assigned before the Loaded event fires
        /// for it to show.
        /// </summary>
        public string tiltle="";
        /// <summary>
        /// Only entries whose isappsforsp1 equals this value get a row; entries restored from the
        /// saved file are stamped with it.
        /// </summary>
        public string isForSP1 = "Y";
        /// <summary>
        /// File version of the running assembly; it is shown in the title for ProductID 2 and sent
        /// as the Version element of the request.
        /// </summary>
        private string exeVersion = "";
        public ApplicationList()
        {
            InitializeComponent();
            txtSearch.Focus();
        }
     #region methods
        /// <summary>
        /// Runs from Window_Loaded. It reads the version, sets the title and URL, requests and
        /// parses the list, reads the saved file, merges into App.flist, then builds rows. A failed
        /// request shows a message and returns before App.flist is touched, so no rows appear.
        /// App.flist is only appended to here, so a second call would add each entry again.
        /// </summary>
        public void WindowsLoad()
        {          
            Assembly thisExe;
            thisExe = System.Reflection.Assembly.GetExecutingAssembly();
            FileVersionInfo file = FileVersionInfo.GetVersionInfo(thisExe.Location);
            exeVersion = file.FileVersion;

            // ProductID "1" sets a fixed title, "2" a title with the version; any other value
            // leaves the XAML title.
            if (Convert.ToString(ConfigurationManager.AppSettings["ProductID"]) == "1")
            {
                this.Title = "IPS Gateway";
            }
            else if (Convert.ToString(ConfigurationManager.AppSettings["ProductID"]) == "2")
            {
                this.Title = "IMS Gateway " + exeVersion;
                lblVersionInfo.Content = "Version " +exeVersion;
            }
            if (Convert.ToString(ConfigurationManager.AppSettings["ProductID"]) == "1")
            {
                if (Convert.ToString(ConfigurationManager.AppSettings["MOSDown"]) == "" || Convert.ToString(ConfigurationManager.AppSettings["MOSDown"]).ToLower() == "false")
                {
                    ims.Url = "https://mos.gateway.example/webservice/apps.php";
                }
                else
                {
                    ims.Url = "https://mos.gateway.example/webservice/apps.php";
                }
            }
            else if (Convert.ToString(ConfigurationManager.AppSettings["ProductID"]) == "2")
            {
                if (Convert.ToString(ConfigurationManager.AppSettings["MOSDown"]) == "" || Convert.ToString(ConfigurationManager.AppSettings["MOSDown"]).ToLower() == "false")
                {
                    ims.Url = "https://webservice.gateway.example/apps.php";
                }
                else
                {
                    ims.Url = "https://webservice.gateway.example/apps.php";
                }
            }
            // This setting is process-wide and applies to every later ServicePointManager
            // connection, not only this request.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3 | SecurityProtocolType.Tls
                                       | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            this.label1.Content = this.label1.Content + tiltle;
            App.WriteLog("Command Entered:");
            // Element order is AppType, CommandType, UserID, Version; the values are concatenated
            // in as they stand.
            String cmd = "<Request><AppType>"+App.as_for+"</AppType><CommandType>GET_APP_LIST_BY_VERSION</CommandType><UserID>" + App.empid + "</UserID><Version>" + exeVersion + "</Version></Request>";

            App.WriteLog(cmd);
            String res = "";
            try
            {
                res = ims.getData(cmd);
                App.WriteLog("res=" + res);
            }
            catch (Exception ex)
            {
                // The stack trace goes to the log and the user sees only a connectivity message.
                App.WriteLog("Error in getting result" + ex.StackTrace);
                MessageBox.Show("Downloading of application list failed. Please check internet connectivity.", MainWindow.strMessageTitle,MessageBoxButton.OK,MessageBoxImage.Information);
                return;
            }
            XmlDocument doc = new XmlDocument();
            // With no resolver, LoadXml does not fetch external DTDs or entities named in the
            // reply.
            doc.XmlResolver = null;
            try
            {
                // Expected shape: a root whose AppList children each hold one element per
                // application, with each field as a child element. Other root children are
                // ignored, so a reply with no AppList yields an empty list.
                doc.LoadXml(res.Trim());
                string DocName = doc.DocumentElement.Name;
                int len = doc.DocumentElement.ChildNodes.Count;
                for (int i = 0; i < len; i++)
                {
                    switch (doc.DocumentElement.ChildNodes[i].Name)
                    {
                        case "AppList":
                            int j = 0;                            
                            while (j < doc.DocumentElement.ChildNodes[i].ChildNodes.Count)                            
                            {
                                IMSApplications a = new IMSApplications();
                                for (int k = 0; k < doc.DocumentElement.ChildNodes[i].ChildNodes[j].ChildNodes.Count; k++)
                                {
                                    // Names are lower-cased, so AppId and APPID both match.
                                    // Unknown names are ignored and missing ones leave the
                                    // property null. ftppassword maps to ftppass,
                                    // latestversiondate to lastversiondate and isappsforsp to
                                    // isappsforsp1.
                                    switch (doc.DocumentElement.ChildNodes[i].ChildNodes[j].ChildNodes[k].Name.ToLower())
                                    {
                                        case "appid":
                                            {
                                                a.appid = doc.DocumentElement.ChildNodes[i].ChildNodes[j].ChildNodes[k].InnerText.Trim();
                                                break;
                                            }
                                        case "appname":
                                            {
                                                a.appname = doc.DocumentElement.ChildNodes[i].ChildNodes[j].ChildNodes[k].InnerText.Trim();
                                                break;
                                            }
                                        case "appnote":
                                            {
                                                a.appnote = doc.DocumentElement.ChildNodes[i].ChildNodes[j].ChildNodes[k].InnerText.Trim();
                                                break;
                                            }
                                        case "appfile":
                                            {
                                                a.appfile = doc.DocumentElement.ChildNodes[i].ChildNodes[j].ChildNodes[k].InnerText.Trim();
                                                break;
                                            }
                                        case "ftppath":
                                            {
                                                a.ftppath = doc.DocumentElement.ChildNodes[i].ChildNodes[j].ChildNodes[k].InnerText.Trim();
                                                break;
                                            }
                                        case "ftpuser":
                                            {
                                                a.ftpuser = doc.DocumentElement.ChildNodes[i].ChildNodes[j].ChildNodes[k].InnerText.Trim();
                                                break;
                                            }
                                        case "ftppassword":
                                            {
                                                a.ftppass = doc.DocumentElement.ChildNodes[i].ChildNodes[j].ChildNodes[k].InnerText.Trim();
                                                break;
                                            }
                                        case "filetype":
                                            {
                                                a.filetype = doc.DocumentElement.ChildNodes[i].ChildNodes[j].ChildNodes[k].InnerText.Trim();
                                                break;
                                            }
                                        case "filename":
                                            {
                                                a.filename = doc.DocumentElement.ChildNodes[i].ChildNodes[j].ChildNodes[k].InnerText.Trim();
                                                break;
                                            }
                                        case "apptype":
                                            {
                                                a.apptype = doc.DocumentElement.ChildNodes[i].ChildNodes[j].ChildNodes[k].InnerText.Trim();
                                                break;
                                            }
                                        case "latestversiondate":
                                            {
                                                a.lastversiondate = doc.DocumentElement.ChildNodes[i].ChildNodes[j].ChildNodes[k].InnerText.Trim();
                                                break;
                                            }
                                        case "access":
                                            {
                                                a.access = doc.DocumentElement.ChildNodes[i].ChildNodes[j].ChildNodes[k].InnerText.Trim();
                                                break;
                                            }
                                        case "isappsforsp":
                                            {
                                                a.isappsforsp1 = doc.DocumentElement.ChildNodes[i].ChildNodes[j].ChildNodes[k].InnerText.Trim();
                                                break;
                                            }
                                    }
                                }

                                // Added whatever fields were found, even none.
                                applist.Add(a);
                                j++;
                            }
                            break;

                    }
                }
            }
            catch (Exception ex)
            {
                // A parse error is only logged; entries added before it stay in applist and go
                // through the rest of the method.
                App.WriteLog("Error while creating applist" + ex.StackTrace);
            }
            //Get Save XMl
            List<IMSApplications> tlist = new List<IMSApplications>();
            // The saved file is named by employee id in the base directory, e.g. empid 123 gives
            // "<base>123_ElnoNor.xml"; Window_Closing writes it with the same name.
            if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + App.empid + "_ElnoNor.xml"))
            {
                string savefilepath = AppDomain.CurrentDomain.BaseDirectory + App.empid +  "_ElnoNor.xml";
                XmlDocument mydocument = new XmlDocument();
                try
                {
                    XmlTextReader reader = new XmlTextReader(savefilepath);
                    reader.XmlResolver = null;
                    mydocument.Load(reader);
                    // Every listed child must exist: a missing one makes node[...] null, InnerText
                    // throws, and the catch shows the message; entries read before that stay in
                    // tlist.
                    XmlNodeList nodeList = mydocument.DocumentElement.SelectNodes("/ApplicationList/Application");
                    foreach (XmlNode node in nodeList)
                    {
                        IMSApplications app = new IMSApplications();
                        app.appid = node["AppId"].InnerText.Trim();
                        app.appname = node["AppName"].InnerText.Trim();
                        app.apppath = node["AppPath"].InnerText.Trim();
                        app.downloadpath = node["DownloadPath"].InnerText.Trim();
                        app.lastversiondate = node["LastVersionDate"].InnerText.Trim();
                        app.appnote = node["Note"].InnerText.Trim();
                        app.appstatus = node["AppStatus"].InnerText.Trim();
                        // The saved isappsforsp1 element is not read; only the saved AppPath is
                        // used later, in the merge.
                        app.isappsforsp1 = isForSP1;
                        tlist.Add(app);
                    }
                    reader.Close();
                }
                catch (Exception ex)
                {
                    App.WriteLog(ex.Message);
                    MessageBox.Show(ex.Message,MainWindow.strMessageTitle,MessageBoxButton.OK,MessageBoxImage.Information);
                }
            }
            foreach (IMSApplications a in applist)
            {
                //check status of product for particular user 
                if (a.access.ToLower() == "no")
                    continue;
                // AppType must equal App.as_for ignoring case, or be "B"; entries with Access "no"
                // were already skipped above.
                if (a.apptype.ToUpper() != App.as_for.ToUpper() && a.apptype.ToUpper() != "B")
                {
                    continue;
                }
                // The built path must resolve inside the base directory, e.g. appid "1" with
                // appfile "..\\..\\x.exe" points above the base and is logged and skipped.
                if (!IsInsideBaseDirectory(AppDomain.CurrentDomain.BaseDirectory + "App" + a.appid + "\\" + a.appfile))
                {
                    App.WriteLog("Application path outside of base directory skipped for :" + a.appid);
                    continue;
                }
                // Only the first saved entry with the same appid is used.
                List<IMSApplications> ilist = tlist.FindAll(delegate(IMSApplications app)
                {
                    return app.appid == a.appid;
                });
                if (ilist.Count > 0)
                {
                    // Entry known from the saved file: its saved AppPath is kept, while the
                    // download path is always "<base>App<appid>\\<appfile>".
                    a.apppath = ilist[0].apppath;
                    a.downloadpath = AppDomain.CurrentDomain.BaseDirectory + "App" + a.appid + "\\" + a.appfile;
                    // A file at the download path is deleted unless it is the same path as the
                    // saved AppPath, compared ignoring case, so the copy the entry points at is
                    // kept.
                    if (File.Exists(a.downloadpath) && !a.downloadpath.Equals(a.apppath, StringComparison.OrdinalIgnoreCase))
                    {
                        File.Delete(a.downloadpath);
                    }
                    // Status comes from the file at AppPath. "U" if its last write time is older
                    // than the server's latestversiondate, or if the path contains imsgosetup.exe.
                    // "" if it is current, and "N" if the file is gone. Convert.ToDateTime uses
                    // the current culture; a null date gives DateTime.MinValue, so the age test is
                    // false.
                    if (File.Exists(a.apppath))
                    {
                        DateTime dt = File.GetLastWriteTime(a.apppath);
                        DateTime dt1 = Convert.ToDateTime(a.lastversiondate);
                        if (dt < dt1)
                            a.appstatus = "U";
                        else if (a.apppath.ToLower().Contains("imsgosetup.exe"))
                        {
                            // A path containing imsgosetup.exe always gets "U", whatever its
                            // timestamp.
                            a.appstatus = "U";
                        }
                        else
                        {
                            a.appstatus = "";
                        }
                    }
                    else
                    {
                        a.appstatus = "N";
                    }
                    // Both branches end in App.flist, the list the rows and the saved file are
                    // built from.
                    App.flist.Add(a);
                }
                else
                {
                    // Entry not in the saved file: filetype picks how to find it. "I" looks in the
                    // App folder, "S" in the registry App Paths entry, and "Z" for an .exe beside
                    // the zip. Any other value is always "N".
                    switch (a.filetype)
                    {
                        case "I":
                            if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "App" + a.appid + "\\" + a.appfile))
                            {
                                a.appstatus = "";
                            }
                            else
                            {
                                a.appstatus = "N";
                            }
                            a.apppath = AppDomain.CurrentDomain.BaseDirectory + "App" + a.appid + "\\" + a.appfile;
                            a.downloadpath = AppDomain.CurrentDomain.BaseDirectory + "App" + a.appid + "\\" + a.appfile;
                            break;
                        case "S":
                            // Getpath returns "" when no registry path exists, and
                            // Path.Combine("", appfile) is just appfile, so the check is then made
                            // relative to the current directory.
                            if (File.Exists(Path.Combine(Getpath(a.appfile), a.appfile)))
                            {
                                a.apppath = Path.Combine(Getpath(a.appfile), a.appfile);
                                a.appstatus = "";
                            }
                            else
                            {
                                // Not found: apppath falls back to the App folder path with status
                                // "N".
                                a.apppath = AppDomain.CurrentDomain.BaseDirectory + "App" + a.appid + "\\" + a.appfile;
                                a.appstatus = "N";
                            }
                            a.downloadpath = AppDomain.CurrentDomain.BaseDirectory + "App" + a.appid + "\\" + a.appfile;
                            break;
                        case "Z":
                            {
                                string pa = AppDomain.CurrentDomain.BaseDirectory + "App" + a.appid + "\\" + a.appfile;
                                a.downloadpath = AppDomain.CurrentDomain.BaseDirectory + "App" + a.appid + "\\" + a.appfile;
                                // Replace is case-sensitive and hits every ".zip": "tool.zip"
                                // becomes "tool.exe", but "Tool.ZIP" is unchanged, so the zip
                                // itself is then checked.
                                pa = pa.Replace(".zip", ".exe");
                                if (File.Exists(pa))
                                {
                                    a.apppath = pa;
                                    a.appstatus = "";
                                }
                                else
                                {
                                    // apppath points at the zip while status is "N".
                                    a.apppath = AppDomain.CurrentDomain.BaseDirectory + "App" + a.appid + "\\" + a.appfile;
                                    a.appstatus = "N";
                                }
                                a.downloadpath = AppDomain.CurrentDomain.BaseDirectory + "App" + a.appid + "\\" + a.appfile;
                                break;
                            }
                        default:
                            // Unknown filetype: both paths are the App folder path and status is
                            // always "N".
                            a.apppath = AppDomain.CurrentDomain.BaseDirectory + "App" + a.appid + "\\" + a.appfile;
                            a.downloadpath = AppDomain.CurrentDomain.BaseDirectory + "App" + a.appid + "\\" + a.appfile;
                            a.appstatus = "N";
                            break;
                    }
                    App.flist.Add(a);
                }
                
            }
            // 1-based number of the shown row, passed to onload; it counts only rows that pass the
            // isForSP1 test.
            int tcount = 1;
            try
            {                
                foreach (IMSApplications a in App.flist)
                {
                    // Server entries with no isappsforsp element have null here and never match.
                    if (a.isappsforsp1 == isForSP1)
                    {
                        dockp adp = new dockp();
                        adp.dp = new DockPanel();
                        // WPF names must be valid identifiers; an appid that is still invalid
                        // without spaces throws here, and the catch logs it and stops adding the
                        // remaining rows.
                        adp.dp.Name = a.appid.Replace(" ", "");

                        // 20-pixel spacer added after each row; it is not in dlist, so striping
                        // skips it.
                        DockPanel ad = new DockPanel();
                        ad.Name = "Empty";
                        ad.Height = 20;
                        Border myBorder = new Border();
                        // Runs before the border copies dp's Height and Width, so the border takes
                        // whatever size dp has after this call.
                        adp.onload(a, tcount);
                        myBorder.Height = adp.dp.Height;
                        myBorder.Width = adp.dp.Width;
                        myBorder.BorderThickness = new Thickness(1);
                        myBorder.CornerRadius = new CornerRadius(2.0);
                        Color c = Color.FromRgb(186, 209, 250);
                        SolidColorBrush br = new SolidColorBrush(c);
                        myBorder.BorderBrush = br;
                        dlist.Add(adp.dp);
                        myBorder.Child = adp.dp;

                        // The handler is on the DockPanel, so sender in dp_MouseDown is this row's
                        // panel.
                        adp.dp.MouseDown += new MouseButtonEventHandler(dp_MouseDown);
                        stackPanel2.Children.Add(myBorder);
                        stackPanel2.Children.Add(ad);
                        tcount++;
                    }
                }
                // Rows alternate colours starting with 213,222,255 for the first; dp_MouseDown
                // repaints in the same order so stripes stay put.
                bool blackbg = true;
                foreach (DockPanel dp in dlist)
                {
                    Color c;

                    if (blackbg)
                    {
                        c = Color.FromRgb(213, 222, 255);
                        blackbg = false;
                    }
                    else
                    {
                        c = Color.FromRgb(248, 243, 245);
                        blackbg = true;
                    }
                    SolidColorBrush br = new SolidColorBrush(c);
                    dp.Background = br;
                }
            }
            catch (Exception ex)
            {
                App.WriteLog("Error while creating front end " + ex.StackTrace);
            }
        }        
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            WindowsLoad();         
        }
        /// <summary>
        /// Normalises both paths with GetFullPath and compares prefixes ignoring case. The added
        /// trailing separator stops a base of "C:\\Tool" from matching "C:\\Tool2\\x". Any
        /// exception, such as an invalid path character, returns false, so the entry is skipped.
        /// </summary>
        private static bool IsInsideBaseDirectory(string path)
        {
            try
            {
                string baseDir = Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory);
                if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    baseDir += Path.DirectorySeparatorChar;
                return Path.GetFullPath(path).StartsWith(baseDir, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion
        #region getPathNode
        /// <summary>
        /// Reads the Path value of the HKLM App Paths key named by file and returns the part before
        /// the first ';'. It returns "" when the key or value is missing. E.g. "C:\\Prog;C:\\Other"
        /// gives "C:\\Prog"; a value starting with ';' is kept whole, since IndexOf must be above
        /// 0.
        /// </summary>
        public string Getpath(string file)
        {
            Microsoft.Win32.RegistryKey appPath = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\" + @file);
            string mypath = "";
            try
            {
                if (appPath != null)
                {
                    if (appPath.GetValue("Path") != null)
                    {
                        mypath = Convert.ToString(appPath.GetValue("Path"));
                        mypath = mypath.IndexOf(';') > 0 ? mypath.Substring(0, mypath.IndexOf(';')) : mypath;
                    }
                    else
                    {
                        App.WriteLog("In registry path is not defined for :" + file);
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message,MainWindow.strMessageTitle,MessageBoxButton.OK,MessageBoxImage.Information); }
            // The key is closed whether or not reading threw.
            if (appPath != null) appPath.Close();
            return mypath;
        }
        #endregion

        /// <summary>
        /// Resets every row to its stripe colour and black text, then paints the clicked row dark
        /// with white text. It needs each row to have a Label at child 0, a StackPanel with a Label
        /// first at child 4, a TextBlock at 9 and a Label at 10. Otherwise the cast or index
        /// throws, and the catch shows the message.
        /// </summary>
        private void dp_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                bool blackbg = true;
                foreach (DockPanel dp in dlist)
                {                   
                    Color c;
                    if (blackbg)
                    {
                        c = Color.FromRgb(213, 222, 255);
                    }
                    else
                    {
                        c = Color.FromRgb(248, 243, 245);
                    }
                    SolidColorBrush br = new SolidColorBrush(c);
                    dp.Background = br;

                    Label l = (dp.Children[0]) as Label;
                    l.Foreground = System.Windows.Media.Brushes.Black;

                    TextBlock l1 = (dp.Children[9]) as TextBlock;
                    l1.Foreground = System.Windows.Media.Brushes.Black;

                    Label l2 = (dp.Children[10]) as Label;
                    l2.Foreground = System.Windows.Media.Brushes.Black;

                    StackPanel l3 = (dp.Children[4]) as StackPanel;
                    Label l4 = l3.Children[0] as Label;
                    l4.Foreground = System.Windows.Media.Brushes.Black;
                    // Toggled at the end of each pass, so the first row gets the first stripe
                    // colour, as in WindowsLoad.
                    blackbg = !blackbg;

                }
                DockPanel c1 = new DockPanel();
                c1 = (DockPanel)sender;
                // Applied after the reset loop, so only the clicked row stays highlighted.
                Color co = Color.FromRgb(41, 57, 85);
                SolidColorBrush b = new SolidColorBrush(co);
                c1.Background = b;
                Label l12 = (c1.Children[0]) as Label;
                l12.Foreground = System.Windows.Media.Brushes.White;
                TextBlock l11 = (c1.Children[9]) as TextBlock;
                l11.Foreground = System.Windows.Media.Brushes.White;
                Label l13 = (c1.Children[10]) as Label;
                l13.Foreground = System.Windows.Media.Brushes.White;
                StackPanel l31 = (c1.Children[4]) as StackPanel;
                Label l41 = l31.Children[0] as Label;
                l41.Foreground = System.Windows.Media.Brushes.White;
            }
            catch (Exception ex) { MessageBox.Show(ex.Message,MainWindow.strMessageTitle,MessageBoxButton.OK,MessageBoxImage.Information); }
        }

        /// <summary>
        /// Overwrites the per-user file with every entry in App.flist, using the element names
        /// WindowsLoad reads back, plus isappsforsp1, which it ignores. A null encoding means UTF-8
        /// is written. Shutdown then ends the whole application. On an error the message is shown
        /// and Shutdown is skipped, but the close is not cancelled.
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                string savefilepath = AppDomain.CurrentDomain.BaseDirectory + App.empid + "_ElnoNor.xml";
                XmlTextWriter tw = new XmlTextWriter(savefilepath, null);
                tw.WriteStartElement("ApplicationList");
                foreach (IMSApplications app in App.flist)
                {
                    tw.WriteStartElement("Application");
                    tw.WriteElementString("AppId", app.appid);
                    tw.WriteElementString("AppName", app.appname);
                    tw.WriteElementString("AppPath", app.apppath);
                    tw.WriteElementString("DownloadPath", app.downloadpath);
                    tw.WriteElementString("LastVersionDate", app.lastversiondate);
                    tw.WriteElementString("Note", app.appnote);
                    tw.WriteElementString("isappsforsp1", app.isappsforsp1);
                    tw.WriteElementString("AppStatus", app.appstatus);
                    tw.WriteEndElement();
                }
                tw.WriteEndElement();
                tw.Close();
                System.Windows.Application.Current.Shutdown();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message,MainWindow.strMessageTitle,MessageBoxButton.OK,MessageBoxImage.Information); }
        }

        /// <summary>
        /// Only closes the window; Window_Closing then saves the list and shuts the application
        /// down.
        /// </summary>
        private void logout_mousedown(object sender, MouseButtonEventArgs e)
        {            
            try 
            {
                if (MessageBox.Show("Do you want to logout from " + MainWindow.strMessageTitle + "?",MainWindow.strMessageTitle,MessageBoxButton.YesNo,MessageBoxImage.Question) == MessageBoxResult.Yes)
                {
                    this.Close();
                }                                 
            }
            catch (Exception ex) { MessageBox.Show(ex.Message,MainWindow.strMessageTitle,MessageBoxButton.OK,MessageBoxImage.Information); }
        }      

        /// <summary>
        /// Opens DoctorList modally, passing the current label1 text and flagging that it came from
        /// this window.
        /// </summary>
        private void changedoctorlist_mousedown(object sender, MouseButtonEventArgs e)
        {
            try 
            {
                DoctorList p = new DoctorList();
                p.isFromAppList = true;
                p.t = Convert.ToString(this.label1.Content);
                p.ShowDialog();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, MainWindow.strMessageTitle, MessageBoxButton.OK, MessageBoxImage.Information); }
        }

        private void imglogout_ImageFailed(object sender, ExceptionRoutedEventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds all rows on each key release, as in WindowsLoad. Empty text or the word
        /// "SEARCH" shows every entry; other text keeps entries whose appid contains it, ignoring
        /// case. E.g. "ab" keeps "XAB1". Row numbers restart at 1, and any highlight is lost.
        /// </summary>
        private void txtSearch_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                stackPanel2.Children.Clear();
                dlist = new List<DockPanel>();
                int tcount = 1;
                List<IMSApplications> l;
                if (txtSearch.Text != string.Empty && txtSearch.Text.ToUpper().Trim() != "SEARCH")
                {
                    l = App.flist.FindAll(delegate(IMSApplications app)
                    {
                        return app.appid.ToLower().Contains(txtSearch.Text.Trim().ToLower());
                    });
                }
                else
                {
                    // The same list object as App.flist, only read here.
                    l = App.flist;
                }
                foreach (IMSApplications a in l)
                {
                    if (a.isappsforsp1 == isForSP1)
                    {
                        dockp adp = new dockp();
                        adp.dp = new DockPanel();
                        adp.dp.Name = a.appid.Replace(" ", "");

                        DockPanel ad = new DockPanel();
                        ad.Name = "Empty";
                        ad.Height = 20;
                        Border myBorder = new Border();
                        adp.onload(a, tcount);
                        myBorder.Height = adp.dp.Height;
                        myBorder.Width = adp.dp.Width;
                        myBorder.BorderThickness = new Thickness(1);
                        myBorder.CornerRadius = new CornerRadius(2.0);
                        Color c = Color.FromRgb(186, 209, 250);
                        SolidColorBrush br = new SolidColorBrush(c);
                        myBorder.BorderBrush = br;
                        dlist.Add(adp.dp);
                        myBorder.Child = adp.dp;

                        adp.dp.MouseDown += new MouseButtonEventHandler(dp_MouseDown);
                        stackPanel2.Children.Add(myBorder);
                        stackPanel2.Children.Add(ad);
                        tcount++;
                    }
                }
                bool blackbg = true;
                foreach (DockPanel dp in dlist)
                {
                    Color c;

                    if (blackbg)
                    {
                        c = Color.FromRgb(213, 222, 255);
                        blackbg = false;
                    }
                    else
                    {
                        c = Color.FromRgb(248, 243, 245);
                        blackbg = true;
                    }
                    SolidColorBrush br = new SolidColorBrush(c);
                    dp.Background = br;
                }
            }
            catch (Exception ex)
            {
                App.WriteLog("Error while creating front end " + ex.StackTrace);
            }
        }
    }
   
    /// <summary>
    /// Plain holder for one application; every property is a string and starts null until
    /// WindowsLoad or the saved file sets it.
    /// </summary>
    public class IMSApplications 
    {
        public string appid { get; set; }
        public string appname { get; set; }
        public string appnote { get; set; }
        public string appfile { get; set; }
        public string ftppath { get; set; }
        public string ftpuser { get; set; }
        public string ftppass { get; set; }
        public string filetype { get; set; }
        public string filename { get; set; }
        public string apptype { get; set; }
        public string lastversiondate { get; set; }
        public string access { get; set; }
        /// <summary>
        /// Set in WindowsLoad to "", "U" or "N" under the rules there, and saved as AppStatus.
        /// </summary>
        public string appstatus { get; set; }
        /// <summary>
        /// Path the entry resolves to locally; for known entries it comes from the saved file.
        /// </summary>
        public string apppath { get; set; }
        /// <summary>
        /// Always the App folder path "&lt;base&gt;App&lt;appid&gt;\\&lt;appfile&gt;".
        /// </summary>
        public string downloadpath { get; set; }
        public string isappsforsp1 { get; set; }
        public IMSApplications()
        {
            
        }
    }
}
