/*
 * Starts a Windows Forms app with Russian culture, hooks handlers for uncaught exceptions, and
 * runs AutoMapper and Autofac bootstrapping on a background thread while the main form opens. Any
 * unhandled exception is logged with its stack trace to a daily file, shown in an error dialog,
 * and then the application exits.
 */
namespace IxtaRia.DXWinApp
{
    using Bootstrap;
    using Bootstrap.AutoMapper;
    using Bootstrap.Autofac;
    using System;
    using System.Globalization;
    using System.IO;
    using System.Security.Permissions;
    using System.Threading;
    using System.Windows.Forms;

    internal static class Program
    {
        [STAThread, SecurityPermission(SecurityAction.Demand, Flags=SecurityPermissionFlag.ControlAppDomain)]
        private static void Main()
        {
            // Number and date formatting follow ru-RU, while the UI culture uses neutral "ru" for
            // resource lookup.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ru-RU");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("ru");
            AppDomain currentDomain = AppDomain.CurrentDomain;
            // Catches exceptions from non-UI threads, such as the bootstrap thread started below.
            currentDomain.UnhandledException += new UnhandledExceptionEventHandler(Program.currentDomain_UnhandledException);
            // Catches exceptions raised while Windows Forms handles UI-thread messages.
            Application.ThreadException += new ThreadExceptionEventHandler(Program.Application_ThreadException);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Bootstrapping runs off the UI thread so the form can appear at once, and MainForm
            // receives this thread.
            Thread startUpThread = new Thread(() => Bootstrapper.With.AutoMapper().And.Autofac().Start());
            startUpThread.Start();
            Application.Run(new MainForm(startUpThread));
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs args)
        {
            ProcessException(args.Exception);
        }

        private static void currentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs args)
        {
            ProcessException(args.ExceptionObject as Exception);
        }

        private static void ProcessException(Exception e)
        {
            string log = DateTime.Now.ToString() + Environment.NewLine + e.Message + Environment.NewLine + e.StackTrace + Environment.NewLine;
            LogUnhandledExceptionInFile(log);
            ShowExceptionDialog("IxtaRia", log);
            Application.Exit();
        }

        private static DialogResult ShowExceptionDialog(string title, string log)
        {
            IxtaRia.DXWinApp.Dialogs.ErrorMessageDialog showError = new IxtaRia.DXWinApp.Dialogs.ErrorMessageDialog(log);
            showError.ShowDialog();
            return showError.DialogResult;
        }

        private static void LogUnhandledExceptionInFile(string log)
        {
            if (!Directory.Exists("LogsException"))
            {
                Directory.CreateDirectory("LogsException");
            }
            // The file name uses the ru-RU short date, and the writer appends, so every exception
            // on one day goes to the same file under the working directory's LogsException folder.
            StreamWriter txtFile = new StreamWriter(Path.Combine("LogsException", DateTime.Now.ToString("d", CultureInfo.CreateSpecificCulture("ru-RU")) + "-UnhandledExceptionLog.txt"), true);
            txtFile.WriteLine(log);
            txtFile.Close();
        }
    }
}
