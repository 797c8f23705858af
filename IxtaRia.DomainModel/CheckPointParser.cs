/*
 * Turns a text listing of points into CheckPoint objects by scanning key=value lines in order.
 * Name, Addr and Cmnt lines update running values, and each PExt line holding a coordinate pair
 * emits a CheckPoint built from the values seen so far. Lines that do not match, and unknown keys,
 * are ignored.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace IxtaRia.DomainModel
{
    public class CheckPointParser
    {
        /// <summary>
        /// The key is everything before the first '=' and contains no whitespace; the value is the
        /// rest of the line. For example, 'Addr=Main St 1' gives key Addr and value 'Main St 1'.
        /// </summary>
        private readonly Regex rxNAME = new Regex(@"(\S+?)=(.*)", RegexOptions.None);
        /// <summary>
        /// Matches '(lat lng Rx)': '(55.75 37.61 R100)' gives Lat 55.75 and Lng 37.61. The third
        /// group is matched but never read, and a non-numeric coordinate makes Double.Parse throw.
        /// </summary>
        private readonly Regex rxTYPE_POINT = new Regex(@"\((\S+)\s+(\S+)\s+R(\S+)\)", RegexOptions.None);

        public IEnumerable<CheckPoint> Import(String Content)
        {
            var CPList = new List<CheckPoint>();

            int RecordIndex = 0;

            // These values are not reset after a point is emitted, so a later PExt line with no
            // new Name, Addr or Cmnt lines reuses the previous values.
            String Name = string.Empty;
            String Address = string.Empty;
            String Description = string.Empty;

            string[] Records = Content.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).ToArray();

            while (RecordIndex < Records.Length)
            {
                Match m1 = rxNAME.Match(Records[RecordIndex]);
                if (m1.Success)
                {
                    switch (m1.Groups[1].Value)
                    {
                        case "Name":
                            Name = m1.Groups[2].Value;
                            break;
                        case "Addr":
                            Address = m1.Groups[2].Value;
                            break;
                        case "Cmnt":
                            Description = m1.Groups[2].Value;
                            break;
                        case "PExt":
                            Match m2 = rxTYPE_POINT.Match(m1.Groups[2].Value);
                            if (m2.Success)
                            {
                                CPList.Add(new CheckPoint
                                {
                                    Name = Name,
                                    Address = Address,
                                    Description = Description,
                                    Location = new PNT
                                    {
                                        Lat = Double.Parse(m2.Groups[1].Value, CultureInfo.InvariantCulture),
                                        Lng = Double.Parse(m2.Groups[2].Value, CultureInfo.InvariantCulture)
                                    }
                                });
                            }
                            break;
                    }
                }
                ++RecordIndex;
            }

            return CPList;
        }
    }
}
