using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using MedCommonLib;

namespace ElnoNor
{
    /// <summary>
    /// Interaction logic for DoctorList.xaml: the IMS databases of this machine's SQL Anywhere
    /// services (MedCommonLib's doctor list). The ticked ones are saved to doctorlist.txt beside
    /// the exe, one "engine name TAB database name" a line, which the started applications get as
    /// an argument. After the login the application list follows; from the application list it
    /// only saves.
    /// </summary>
    public partial class DoctorList : Window
    {
        public string t = "";
        public bool isFromAppList = false;
        bool bIsSaved = false;
        string strDoctorListPath = AppDomain.CurrentDomain.BaseDirectory + "doctorlist.txt";

        public DoctorList()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                label1.Content = t;
                List<string> lstSaved = new List<string>();
                if (File.Exists(strDoctorListPath))
                {
                    lstSaved.AddRange(File.ReadAllLines(strDoctorListPath));
                }

                DataTable dtDatabaseList = new DataTable();
                new CommonFunctions().BindDoctorListwithBranezaID(ref dtDatabaseList, false);
                foreach (DataRow drDatabase in dtDatabaseList.Rows)
                {
                    CheckBox chkDoctor = new CheckBox();
                    chkDoctor.Content = drDatabase["EngineName"] + ", " + drDatabase["DBName"];
                    chkDoctor.Tag = drDatabase["EngineName"] + "\t" + drDatabase["DBName"];
                    chkDoctor.IsChecked = lstSaved.Contains(Convert.ToString(chkDoctor.Tag));
                    lstDoctorList.Items.Add(chkDoctor);
                }
            }
            catch (Exception ex)
            {
                App.WriteLog("Error in loading doctor list: " + ex.Message);
                MessageBox.Show(ex.Message, MainWindow.strMessageTitle, MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                List<string> lstDoctors = new List<string>();
                foreach (CheckBox chkDoctor in lstDoctorList.Items)
                {
                    if (chkDoctor.IsChecked == true)
                    {
                        lstDoctors.Add(Convert.ToString(chkDoctor.Tag));
                    }
                }
                if (lstDoctors.Count == 0)
                {
                    MessageBox.Show("Please select at least one doctor.", MainWindow.strMessageTitle, MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }
                File.WriteAllLines(strDoctorListPath, lstDoctors);
                bIsSaved = true;

                if (!isFromAppList)
                {
                    // As the login window opens the list, with the version chosen there.
                    ApplicationList al = new ApplicationList();
                    al.isForSP1 = ((MainWindow)System.Windows.Application.Current.MainWindow).rbVersion14SP1.IsChecked == true ? "Y" : "N";
                    al.tiltle = t;
                    al.Show();
                }
                this.Close();
            }
            catch (Exception ex)
            {
                App.WriteLog("Error in saving doctor list: " + ex.Message);
                MessageBox.Show(ex.Message, MainWindow.strMessageTitle, MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // After the login the hidden login window is all that is left: closing the list
            // without saving ends the program.
            if (!isFromAppList && !bIsSaved)
            {
                System.Windows.Application.Current.Shutdown();
            }
        }
    }
}
