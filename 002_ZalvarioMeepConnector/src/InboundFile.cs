using System.IO;

namespace Zalvario.Meep.Connector
{
    /// <summary>
    /// Keeps a reply of the payment service in an inbound folder before it is applied.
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
    }
}
