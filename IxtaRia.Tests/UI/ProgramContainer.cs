using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Autofac;
using Bootstrap;
using Bootstrap.Autofac;
using Bootstrap.AutoMapper;
using IxtaRia.DomainModel;
using IxtaRia.DXWinApp.Infrastructure;
using IxtaRia.DXWinApp.MainBootstrapper;
using IxtaRia.DXWinApp.PresentationModels;

namespace IxtaRia.Tests.UI
{
    /// <summary>
    /// The program's boot (Program.cs) in a temporary working folder: its settings folder and
    /// database are new (or the settings file has the given text), and the presentation models come
    /// from the container it builds.
    /// </summary>
    public sealed class ProgramContainer : IDisposable
    {
        private readonly string _previousFolder = Environment.CurrentDirectory;
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "ixtaria-ui-" + Guid.NewGuid());

        public ProgramContainer(string settingsXml = null)
        {
            Directory.CreateDirectory(_folder);
            Environment.CurrentDirectory = _folder;
            if (settingsXml != null)
            {
                Directory.CreateDirectory("Settings");
                File.WriteAllText(Path.Combine("Settings", "Settings.xml"), settingsXml);
            }
            // A started program has this assembly as its entry assembly; here the first use loads it.
            GC.KeepAlive(typeof(AutofacBootstrapper));
            Bootstrapper.With.AutoMapper().And.Autofac().Start();
        }

        public T Resolve<T>()
        {
            return IoC.Resolve<T>();
        }

        /// <summary>
        /// Adds a car of an AutoGRAPH device to the initialized car tree under the parent (the
        /// root when none), as AddCarDialog does, and gives the car as the tree now holds it.
        /// </summary>
        public Car AddCar(string name, int device, Car parent = null)
        {
            var cars = Resolve<CarPresentationModel>();
            var car = cars.CreateCar(device);
            car.Name = name;
            cars.SelectedItem = parent ?? cars.RootCar;
            cars.AddCar(car);
            return cars.Items.Single(c => c.Name == name);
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
