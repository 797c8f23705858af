/*
 * Checks two things: that the check-point reader parses a file written in code page 1251 into
 * points, and that DistanceTo measures metres along a great circle.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using IxtaRia.DomainModel;
using Xunit;

namespace IxtaRia.Tests.DomainModel
{
    public class CheckPointTests
    {
        [Fact]
        public void ReaderParsesACheckpointFileInCodePage1251()
        {
            var path = Path.GetTempFileName();
            try
            {
                var nl = Environment.NewLine;
                // Two records follow the header with a blank line between them; the second has no
                // Cmnt line, and the trailing PExt=bad line adds no third point, as the count of 2
                // shows.
                File.WriteAllText(path,
                    "[Point]" + nl + "Name=Автосервис Север" + nl + "Addr=Москва, Ленинградское ш., 1" + nl +
                    "Cmnt=Шиномонтаж" + nl + "PExt=(55.8512 37.4581 R100)" + nl + nl +
                    "Name=Автосервис Юг" + nl + "Addr=Москва, Варшавское ш., 2" + nl +
                    "PExt=(55.6100 37.6200 R50)" + nl + "PExt=bad" + nl,
                    Encoding.GetEncoding(1251));

                var points = new CheckPointReader().Read(path).ToList();

                Assert.Equal(2, points.Count);
                Assert.Equal("Автосервис Север", points[0].Name);
                Assert.Equal("Москва, Ленинградское ш., 1", points[0].Address);
                Assert.Equal(55.8512, points[0].Location.Lat);
                Assert.Equal(37.4581, points[0].Location.Lng);
                Assert.Equal("Автосервис Юг", points[1].Name);
                // The comment carries over from the point before.
                Assert.Equal("Шиномонтаж", points[1].Description);
                // An empty path yields an empty sequence rather than an exception.
                Assert.Empty(new CheckPointReader().Read(""));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void DistanceIsTheGreatCircleInMetres()
        {
            // One degree of longitude on the equator, compared to two decimals; against a null
            // target the method returns 100000000.
            Assert.Equal(111319.49, new PNT(0, 0).DistanceTo(new PNT(0, 1)), 2);
            Assert.Equal(100000000, new PNT(0, 0).DistanceTo(null));
        }
    }
}
