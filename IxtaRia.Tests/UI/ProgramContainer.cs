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
            Directory.CreateDirectory(_folder);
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
            Directory.Delete(_folder, true);
        }
    }
}
