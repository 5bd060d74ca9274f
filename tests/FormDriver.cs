using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Runs the 007 program the way its README starts it (Program.Main on its own thread, under
    /// the test run's X display) and works its windows from the test thread.
    /// </summary>
    static class FormDriver
    {
        /// <summary>
        /// Runs the body in a new application domain that has the program's config file, as the
        /// program would have it; what the body throws comes back to the test.
        /// </summary>
        public static void InProgramDomain(string strExeName, CrossAppDomainDelegate body)
        {
            string strBinPath = Path.GetDirectoryName(typeof(FormDriver).Assembly.Location);
            AppDomain domain = AppDomain.CreateDomain(strExeName, null, new AppDomainSetup { ApplicationBase = strBinPath, ConfigurationFile = Path.Combine(strBinPath, strExeName + ".config") });
            try
            {
                domain.SetData("body", body);
                domain.DoCallBack(RunBody);
                if (domain.GetData("failure") != null)
                {
                    throw new Exception((string)domain.GetData("failure"));
                }
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        private static void RunBody()
        {
            try
            {
                ((CrossAppDomainDelegate)AppDomain.CurrentDomain.GetData("body"))();
            }
            catch (Exception ex)
            {
                AppDomain.CurrentDomain.SetData("failure", ex.ToString());
                // The program is ended, so that its domain can be unloaded.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    form.BeginInvoke((Action)Application.ExitThread);
                }
                if (program != null && !program.Join(10000))
                {
                    program.Abort();
                }
            }
        }

        private static Thread program;
        private static readonly System.Collections.Generic.List<Form> answered = new System.Collections.Generic.List<Form>();
        private static Exception uiException;

        /// <summary>
        /// Starts the program (its Main, as the exe's start) and returns its thread.
        /// </summary>
        public static Thread StartProgram()
        {
            // An exception on the program's thread is kept for the test's message instead of
            // opening the exception dialog.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += (sender, e) => uiException = e.Exception;
            program = new Thread(() => AppDomain.CurrentDomain.ExecuteAssembly(typeof(ApplicationConfiguration.frmSetup).Assembly.Location));
            program.SetApartmentState(ApartmentState.STA);
            program.Start();
            return program;
        }

        public static T WaitFor<T>(Func<T> find, int iSeconds = 60) where T : class
        {
            for (int i = 0; i < iSeconds * 10; i++)
            {
                T result = find();
                if (result != null)
                {
                    return result;
                }
                Thread.Sleep(100);
            }
            throw new TimeoutException("Waited in vain for " + typeof(T).Name + (uiException != null ? "; the program threw " + uiException : ""));
        }

        public static TForm OpenForm<TForm>() where TForm : Form
        {
            return WaitFor(() => Application.OpenForms.OfType<TForm>().FirstOrDefault());
        }

        /// <summary>
        /// Ends the program as its own close does (CloseApplication), once the message boxes a
        /// step left open are answered, and waits for its thread.
        /// </summary>
        public static bool Close(Form form)
        {
            Thread.Sleep(1000);
            while (Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm" && f.Visible && !answered.Contains(f)))
            {
                Answer(DialogResult.OK);
                Thread.Sleep(1000);
            }
            Post(form, () => Call(form, "CloseApplication"));
            return program.Join(20000);
        }

        /// <summary>
        /// Answers the message box that is open (waiting for one) and returns its text.
        /// </summary>
        public static string Answer(DialogResult result)
        {
            Form messageBox = WaitFor(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible && !answered.Contains(f)));
            answered.Add(messageBox);
            string strText = (string)messageBox.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(messageBox);
            messageBox.Invoke((Action)(() => messageBox.DialogResult = result));
            return strText;
        }

        /// <summary>
        /// Runs the action on the window's thread without waiting, as a click would (it may open
        /// a message box).
        /// </summary>
        public static void Post(Control control, Action action)
        {
            control.BeginInvoke(action);
        }

        /// <summary>
        /// A left click (or double-click) in the middle of a grid's cell (row -1: its column
        /// header), handed to the grid's own handling of the mouse messages, as a click of the
        /// user's is routed; iCellX, when given, is the click's distance from the cell's left edge.
        /// </summary>
        public static void Click(DataGridView grid, int iColumn, int iRow, bool bDouble = false, int iCellX = -1)
        {
            System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(iColumn, iRow, false);
            IntPtr lParam = (IntPtr)(((cell.Y + cell.Height / 2) << 16) | (cell.X + (iCellX >= 0 ? iCellX : cell.Width / 2)));
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            // WM_LBUTTONDOWN with the left button (MK_LBUTTON), then WM_LBUTTONUP; a double-click
            // goes on with WM_LBUTTONDBLCLK and WM_LBUTTONUP, as Windows sends it.
            foreach (int iMessage in bDouble ? new[] { 0x201, 0x202, 0x203, 0x202 } : new[] { 0x201, 0x202 })
            {
                wndProc.Invoke(grid, new object[] { Message.Create(grid.Handle, iMessage, (IntPtr)(iMessage == 0x202 ? 0 : 1), lParam) });
            }
        }

        /// <summary>
        /// One statement against the stand-in database, as its dba.
        /// </summary>
        public static string Sql(string strQuery)
        {
            using (System.Data.Odbc.OdbcConnection con = new System.Data.Odbc.OdbcConnection("DSN=IMS; uid=dba; pwd=sql;"))
            using (System.Data.Odbc.OdbcCommand command = new System.Data.Odbc.OdbcCommand(strQuery, con))
            {
                con.Open();
                return Convert.ToString(command.ExecuteScalar());
            }
        }

        public static object Field(object form, string strName)
        {
            return form.GetType().GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        public static void Call(object form, string strMethod, params object[] args)
        {
            form.GetType().GetMethod(strMethod, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(form, args);
        }
    }
}
