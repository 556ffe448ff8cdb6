using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Zalvario.Meep.Libraries.CsvFile
{
    /// <summary>
    /// Writes one CSV line per call from an object's properties, in declaration order. A property
    /// that holds a list is not a column. Each line is flushed to the stream before the call
    /// returns, so the stream can be copied or sent while the writer is still open.
    /// </summary>
    public class CsvFileWriter : IDisposable
    {
        private readonly StreamWriter writer;

        public CsvFileWriter(Stream stream)
        {
            writer = new StreamWriter(stream, new UTF8Encoding(false), 1024, true);
        }

        public void WriteHeaderRow(Type type, BindingFlags bindingFlags, IEnumerable<string> excludedProperties)
        {
            WriteRow(Columns(type, bindingFlags, excludedProperties).Select(p => p.Name));
        }

        public void WriteDataRow(object row, BindingFlags bindingFlags, IEnumerable<string> excludedProperties)
        {
            WriteRow(Columns(row.GetType(), bindingFlags, excludedProperties).Select(p => Format(p.GetValue(row))));
        }

        public void Dispose()
        {
            writer.Dispose();
        }

        private static IEnumerable<PropertyInfo> Columns(Type type, BindingFlags bindingFlags, IEnumerable<string> excludedProperties)
        {
            return type.GetProperties(bindingFlags)
                .Where(p => p.GetIndexParameters().Length == 0)
                .Where(p => p.PropertyType == typeof(string) || !typeof(IEnumerable).IsAssignableFrom(p.PropertyType))
                .Where(p => excludedProperties == null || !excludedProperties.Contains(p.Name));
        }

        private static string Format(object value)
        {
            if (value is DateTime date)
                return date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            return Convert.ToString(value, CultureInfo.InvariantCulture) ?? "";
        }

        private void WriteRow(IEnumerable<string> fields)
        {
            writer.Write(string.Join(",", fields.Select(Quote)) + "\r\n");
            writer.Flush();
        }

        private static string Quote(string field)
        {
            if (field.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0)
                return field;
            return "\"" + field.Replace("\"", "\"\"") + "\"";
        }
    }
}
