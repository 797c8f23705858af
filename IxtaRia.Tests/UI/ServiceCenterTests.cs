/*
 * Tests of the service-centre model. Each test gets a new ProgramContainer and an initialized
 * AutographApi. The first test writes a point file in the temporary working folder, loads it
 * through the settings and searches from a car's last AutoGRAPH position. It expects the points
 * nearest first, with their addresses and distances. The second test checks the error message for
 * an address without a comma.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using IxtaRia.AGAccessLayer;
using IxtaRia.DomainModel;
using IxtaRia.DXWinApp;
using IxtaRia.DXWinApp.PresentationModels;
using Xunit;

namespace IxtaRia.Tests.UI
{
    /// <summary>
    /// The service centres' model as the program's container gives it, over the AutoGRAPH
    /// stand-in's sample data.
    /// </summary>
    [Collection("AutographApi")]
    public class ServiceCenterTests : IDisposable
    {
        private readonly ProgramContainer _program = new ProgramContainer();

        public ServiceCenterTests()
        {
            Environment.SetEnvironmentVariable("IXTARIA_AUTOGRAPH_DATA", null);
            AutographApi.InitializeAsync().Wait();
        }

        public void Dispose()
        {
            _program.Dispose();
        }

        /// <summary>
        /// Reads a property by name through reflection; GetProperty gives null for an unknown name,
        /// and the call then throws.
        /// </summary>
        private static object Value(object point, string name)
        {
            return point.GetType().GetProperty(name).GetValue(point, null);
        }

        [Fact]
        public void NearestPointsComeFirstFromTheCarsLastPosition()
        {
            // The relative path resolves inside the container's temporary folder, so the file is
            // deleted with it.
            var file = Path.GetFullPath("Точки.txt");
            // Each point takes three lines: name, comment with the address, and position. The file
            // is written in code page 1251.
            File.WriteAllText(file, string.Join(Environment.NewLine,
                "Name=Юг", "Cmnt=Москва, Варшавское шоссе, 150", "PExt=(55.60 37.60 R100)",
                "Name=Север", "Cmnt=Москва, Ленинградский проспект, 80", "PExt=(55.80 37.52 R100)",
                "Name=Центр", "Cmnt=Москва, Тверская, 12", "PExt=(55.75 37.62 R100)"), Encoding.GetEncoding(1251));
            // The path is set before SettingsManager.Load runs.
            SettingsManager.Settings.CheckPointFilePath = file;
            SettingsManager.Load();
            var serviceCenters = _program.Resolve<ServiceCenterPM>();

            // Device 1005's last record is at 55.9665, 37.5787.
            serviceCenters.SearchNearServiceCenter(new Car { AutographData = new AutographCarData { CarDevice = 1005 } });

            var points = serviceCenters.Items.ToList();
            Assert.Equal(new[] { "Север", "Центр", "Юг" }, points.Select(p => Value(p, "Name")));
            Assert.Equal("Москва, Ленинградский проспект, 80", Value(points[0], "Address"));
            // The expected distance is PNT.DistanceTo divided by 1000, checked to six decimal
            // places.
            Assert.Equal(new PNT(55.9665, 37.5787).DistanceTo(new PNT(55.80, 37.52)) / 1000, (double)Value(points[0], "Distance"), 6);
            Assert.True(serviceCenters.HightlightFistRow);
        }

        [Fact]
        public void AddressWithoutCommaIsReportedAsError()
        {
            var serviceCenters = _program.Resolve<ServiceCenterPM>();
            string message = null;
            // The handler keeps the last error message raised.
            serviceCenters.onErrorMessage += (sender, e) => message = e.Message;

            // The address has spaces but no comma, and that alone triggers the error.
            serviceCenters.ShowAddressOnMap("Москва Тверская 12");

            Assert.Equal("Адрес точки введён неправильно!", message);
        }
    }
}
