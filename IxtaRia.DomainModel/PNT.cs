/*
 * PNT is a latitude and longitude point in degrees. Each instance gets a UID from a static
 * counter, and DistanceTo measures the great-circle distance to another point on a sphere of
 * radius RADIUS.
 */
using System;

namespace IxtaRia.DomainModel
{
    public class PNT
    {
        const double RADIUS = 6378137.0; // радиус Earth 

        /// <summary>
        ///  to track Shared Referenced objects.
        /// </summary>
        static private Int64 UIDCounter = 0;

        /// <summary>
        /// A number for tracking shared Referenced objects.
        /// </summary>
        internal Int64 UID;

        public int ID { get; set; }

        public double Distance { get; set; }

        public double Lat { get; set; }

        public double Lng { get; set; }

        public PNT()
        {
            UID = UIDCounter++;
        }

        public PNT(double []values)
        {
            // values needs at least two elements: index 0 is the latitude and index 1 the
            // longitude.
            Lat = values[0];
            Lng = values[1];
            UID = UIDCounter++;
        }

        public PNT(double _Lat, double _Lng)
        {
            Lat = _Lat;
            Lng = _Lng;
            UID = UIDCounter++;
        }

        /// <summary>
        /// Degrees to Radians conversion.
        /// </summary>
        /// <param name="deg">Degrees</param>
        /// <returns>Radians</returns>
        public static double DegToRad(double deg)
        {
            return deg / 180.0 * Math.PI;
        }

        /// <summary>
        /// Radians to Degrees conversion.
        /// </summary>
        /// <param name="rad">Radians</param>
        /// <returns>Degrees</returns>
        public static double RadToDeg(double rad)
        {
            return rad / Math.PI * 180;
        }

        public bool IsSame(PNT p1)
        {
            // Compares both coordinates by exact floating-point equality; p1 must not be null.
            return p1.Lat == this.Lat && p1.Lng == this.Lng;
        }
     
        public double DistanceTo(PNT toPoint)
        { 
            if (toPoint == null) return 100000000;

            double alpha1 = DegToRad(Lat);
            double alpha2 = DegToRad(toPoint.Lat);
            double delta = DegToRad(toPoint.Lng - Lng);
            double c1 = Math.Cos(alpha1);
            double c2 = Math.Cos(alpha2);
            double s1 = Math.Sin(alpha1);
            double s2 = Math.Sin(alpha2);
            double cd = Math.Cos(delta);
            double sd = Math.Sin(delta);
            // The spherical distance in atan2 form, scaled by RADIUS, so the result is in metres
            // for 6378137. For (0, 0) to (0, 1), the expression reduces to atan2(sin δ, cos δ) = δ
            // ≈ 0.017453 rad, and multiplying by RADIUS gives about 111319 m.
            return Math.Atan2(Math.Sqrt(Math.Pow(c2 * sd, 2) + Math.Pow(c1 * s2 - s1 * c2 * cd, 2)), s1 * s2 + c1 * c2 * cd) * RADIUS;
        }
    }
}
