using System;
using System.Data.SQLite;
using System.IO;
using Autofac;
using Bootstrap;
using Bootstrap.Autofac;
using Bootstrap.AutoMapper;
using IxtaRia.DXWinApp.Infrastructure;
using IxtaRia.DXWinApp.MainBootstrapper;

namespace IxtaRia.Tests.UI
{
    /// <summary>
    /// The program's boot (Program.cs) in a temporary working folder: its settings folder and
    /// database are new, and the presentation models come from the container it builds.
    /// </summary>
    public sealed class ProgramContainer : IDisposable
    {
        private readonly string _previousFolder = Environment.CurrentDirectory;
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "ixtaria-ui-" + Guid.NewGuid());

        public ProgramContainer()
        {
            // Under MONO_IOMAP=all the settings files land in Settings/ only when it exists.
            Directory.CreateDirectory(Path.Combine(_folder, "Settings"));
            Environment.CurrentDirectory = _folder;
            // A started program has this assembly as its entry assembly; here the first use loads it.
            GC.KeepAlive(typeof(AutofacBootstrapper));
            Bootstrapper.With.AutoMapper().And.Autofac().Start();
        }

        public T Resolve<T>()
        {
            return IoC.Resolve<T>();
        }

        public void Dispose()
        {
            ((IContainer)Bootstrapper.Container).Dispose();
            SQLiteConnection.ClearAllPools();
            Environment.CurrentDirectory = _previousFolder;
            try
            {
                Directory.Delete(_folder, true);
            }
            catch (IOException)
            {
                // Under MONO_IOMAP=all the names holding a backslash (Settings\CarBase.db3) are
                // not deleted by name; the folder then stays in the temporary folder.
            }
        }
    }
}
