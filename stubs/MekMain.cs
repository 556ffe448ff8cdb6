// Stand-in for the print engine ZalvarioPE.MekMain, a renderer that is not on these machines. It
// keeps what it is sent for each check and writes it, as plain lines of text on one PDF page, to
// the path it is given. It holds no stub layouts, so it reports no stub fields.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace ZalvarioPE
{
    public class MekMain
    {
        private readonly List<string> general = new List<string>();
        private readonly Dictionary<(int Queue, int Check), List<string>> checks = new Dictionary<(int, int), List<string>>();
        private readonly HashSet<int> printedQueues = new HashSet<int>();
        private List<string> current;

        public MekMain()
        {
            current = general;
        }

        public bool Initialize(string traceFileName, string traceLevel, string automatedTesting, bool includeProcessId)
        {
            return true;
        }

        public void SetCredentials(string systemDatabaseName, string databaseName, string serverName, string userId, string password)
        {
        }

        /// <summary>
        /// The fields (category, name) that a stub prints; none, since no stub layouts are here.
        /// </summary>
        public IEnumerable<(string Category, string Field)> GetStubFields(int queueId, string attachmentId)
        {
            return Enumerable.Empty<(string, string)>();
        }

        public void BeginCheck(int queueId, int checkId)
        {
            checks[(queueId, checkId)] = current = new List<string>();
        }

        public void SendCategory(string category)
        {
            current.Add("[" + category + "]");
        }

        public void SendFieldValue(string fieldName, string value)
        {
            current.Add(fieldName + ": " + value);
        }

        public void SendFieldDateValue(string fieldName, string month, string day, string year)
        {
            current.Add(fieldName + ": " + year + "-" + month.PadLeft(2, '0') + "-" + day.PadLeft(2, '0'));
        }

        public void SendAmountFormat(string currencySymbol, bool symbolBefore, bool includeSpace, int decimalPlaces, string decimalSymbol,
            string thousandsSymbol, string negativeSymbol, bool negativeSymbolBefore, bool negativeSymbolBeforeAmount)
        {
            general.Add(string.Format(CultureInfo.InvariantCulture, "Amount format: {0} {1} {2} {3} '{4}' '{5}' {6} {7} {8}", currencySymbol,
                symbolBefore, includeSpace, decimalPlaces, decimalSymbol, thousandsSymbol, negativeSymbol, negativeSymbolBefore, negativeSymbolBeforeAmount));
        }

        /// <summary>
        /// Writes the general information and the check's fields to folder\fileName.pdf.
        /// </summary>
        public bool PrintCopyToPDF(int queueId, int checkId, string series, string folder, string fileName, string checkStubId, string overflowStubId, string nonNegotiableWord)
        {
            if (!checks.TryGetValue((queueId, checkId), out var lines))
                return false;
            var text = new[] { series + " " + nonNegotiableWord, "Stubs: " + checkStubId + " " + overflowStubId }.Concat(general).Concat(lines);
            File.WriteAllBytes(Path.Combine(folder, fileName + ".pdf"), Pdf(text));
            printedQueues.Add(queueId);
            return true;
        }

        public bool PrintQueue(int queueId)
        {
            return printedQueues.Contains(queueId);
        }

        private static byte[] Pdf(IEnumerable<string> lines)
        {
            var content = "BT /F1 10 Tf 50 750 Td 12 TL" + string.Concat(lines.Select(l => " (" + l.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ") '")) + " ET";
            var objects = new[]
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 612 792] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
                "<< /Length " + Encoding.ASCII.GetByteCount(content) + " >>\nstream\n" + content + "\nendstream",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>"
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (var i = 0; i < objects.Length; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            var xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Length + 1).Append("\n0000000000 65535 f \n");
            foreach (var offset in offsets)
                pdf.Append(offset.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objects.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }
    }
}
