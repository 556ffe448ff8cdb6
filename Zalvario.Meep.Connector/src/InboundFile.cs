using System.Globalization;
using System.IO;

namespace Zalvario.Meep.Connector
{
    /// <summary>
    /// Keeps a reply of the payment service in an inbound folder before it is applied, and reads
    /// its lines.
    /// </summary>
    internal static class InboundFile
    {
        internal static string Save(Stream stream, string folder, string fileName)
        {
            Directory.CreateDirectory(folder);
            var inputFile = Path.Combine(folder, fileName);
            using (var file = new FileStream(inputFile, FileMode.Create, FileAccess.Write))
                stream.CopyTo(file);
            stream.Position = 0;
            return inputFile;
        }

        /// <summary>
        /// A reply line of a record id and a text, comma-separated; a header, a blank line, a bad
        /// id or an empty text is rejected.
        /// </summary>
        internal static bool TryParseLine(string line, out int id, out string text)
        {
            var fields = (line ?? "").Split(',');
            text = fields.Length == 2 ? fields[1].Trim() : "";
            return int.TryParse(fields[0].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out id) && text != "";
        }
    }
}
