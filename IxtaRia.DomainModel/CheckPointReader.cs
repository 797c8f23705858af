/*
 * Reads a check point file as Windows-1251 text and passes it to CheckPointParser; a null or empty
 * path yields an empty sequence without touching the file system.
 */
using System.IO;
using System.Text;

namespace IxtaRia.DomainModel
{
    public class CheckPointReader
    {
        private CheckPointParser parser = new CheckPointParser();

        public System.Collections.Generic.IEnumerable<IxtaRia.DomainModel.CheckPoint> Read(string filePath)
        {
            if (string.IsNullOrEmpty(filePath))
            {
                return new IxtaRia.DomainModel.CheckPoint[] { };
            }
            string fileContent = File.ReadAllText(filePath, Encoding.GetEncoding(1251));
            return parser.Import(fileContent);
        }
    }
}
