using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using Zalvario.Classes.HelperClasses;
using Zalvario.Common.Classes.HelperClasses;

namespace Zalvario.Common.Classes.ExtensionMethods
{
    public static class CommonExtensions
    {
        /// <summary>
        /// The exception's message followed by those of its inner exceptions.
        /// </summary>
        public static string GetMessageRecursively(this Exception exception)
        {
            var messages = new List<string>();
            for (var inner = exception; inner != null; inner = inner.InnerException)
                messages.Add(inner.Message);
            return string.Join(" ", messages);
        }

        public static bool IsNullOrWhiteSpace(this string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }

        /// <summary>
        /// Null when the value equals the given one, otherwise the value.
        /// </summary>
        public static string NullIf(this string value, string nullValue)
        {
            return value == nullValue ? null : value;
        }

        /// <summary>
        /// Runs the action on the item and hands the item on.
        /// </summary>
        public static T DoFirst<T>(this T item, Action<T> action)
        {
            action(item);
            return item;
        }
    }
}

namespace Zalvario.ExtensionMethods
{
    public static class GpExtensions
    {
        private static readonly string[] Ones = { "Zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten",
            "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
        private static readonly string[] Tens = { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };
        private static readonly string[] Scales = { "", " Thousand", " Million", " Billion", " Trillion" };

        /// <summary>
        /// The amount as a check writes it, for example 1234.56 as
        /// "One Thousand Two Hundred Thirty-Four and 56/100".
        /// </summary>
        public static string ToAmountWords(this decimal amount)
        {
            var value = Math.Abs(Math.Round(amount, 2));
            var whole = (long)Math.Truncate(value);
            var cents = (int)((value - whole) * 100);
            var words = new List<string>();
            for (var scale = 0; whole > 0; scale++, whole /= 1000)
                if (whole % 1000 > 0)
                    words.Insert(0, HundredsToWords((int)(whole % 1000)) + Scales[scale]);
            var text = words.Count == 0 ? Ones[0] : string.Join(" ", words);
            return (amount < 0 ? "Minus " : "") + text + " and " + cents.ToString("00", CultureInfo.InvariantCulture) + "/100";
        }

        private static string HundredsToWords(int number)
        {
            var parts = new List<string>();
            if (number >= 100)
                parts.Add(Ones[number / 100] + " Hundred");
            number %= 100;
            if (number >= 20)
                parts.Add(Tens[number / 10] + (number % 10 > 0 ? "-" + Ones[number % 10] : ""));
            else if (number > 0)
                parts.Add(Ones[number]);
            return string.Join(" ", parts);
        }

        /// <summary>
        /// The host's decimal symbol setting: 1 period, 2 comma.
        /// </summary>
        public static string GetDecimalSymbolValue(this short decimalSymbol)
        {
            return decimalSymbol == 2 ? "," : ".";
        }

        /// <summary>
        /// The host's negative symbol setting: 1 minus sign, 2 parentheses, 3 CR.
        /// </summary>
        public static string GetNegativeSymbolValue(this short negativeSymbol)
        {
            switch (negativeSymbol)
            {
                case 2:
                    return "()";
                case 3:
                    return "CR";
                default:
                    return "-";
            }
        }

        /// <summary>
        /// The host's thousands separator setting: 1 comma, 2 period, 3 space, 4 apostrophe, 5 none.
        /// </summary>
        public static string GetThousandsSymbolValue(this short thousandsSymbol)
        {
            switch (thousandsSymbol)
            {
                case 2:
                    return ".";
                case 3:
                    return " ";
                case 4:
                    return "'";
                case 5:
                    return "";
                default:
                    return ",";
            }
        }

        /// <summary>
        /// The host stores decimal places counted from 1 (1 is none, 3 is two places).
        /// </summary>
        public static short GetDecimalPlacesCurrencyValue(this short decimalPlacesCurrency)
        {
            return (short)Math.Max(0, decimalPlacesCurrency - 1);
        }

        /// <summary>
        /// Inserts the row, or updates it where a row with its key exists.
        /// </summary>
        public static void MergeItem<T>(this T item, SqlConnection conx)
        {
            new[] { item }.MergeItems(conx);
        }

        /// <summary>
        /// Inserts each row, or updates it where a row with its key exists; the key and column
        /// names come from the entity's mapping attributes. A closed connection is opened for the
        /// merge and closed again.
        /// </summary>
        public static void MergeItems<T>(this IEnumerable<T> items, SqlConnection conx)
        {
            var table = ObjectHelpers.GetClassTableName<T>();
            var columns = ObjectHelpers.MappedProperties(typeof(T)).Where(p => !ObjectHelpers.IsGenerated(p)).ToList();
            var keys = columns.Where(ObjectHelpers.IsKey).ToList();
            var values = columns.Where(p => !ObjectHelpers.IsKey(p)).ToList();
            var stm = "update [" + table + "] set " + string.Join(", ", values.Select(p => "[" + ObjectHelpers.ColumnName(p) + "] = @" + p.Name)) + Environment.NewLine +
                      "where " + string.Join(" and ", keys.Select(p => "[" + ObjectHelpers.ColumnName(p) + "] = @" + p.Name)) + Environment.NewLine +
                      "if @@ROWCOUNT = 0" + Environment.NewLine +
                      "    insert into [" + table + "] (" + string.Join(", ", columns.Select(p => "[" + ObjectHelpers.ColumnName(p) + "]")) + ")" + Environment.NewLine +
                      "    values (" + string.Join(", ", columns.Select(p => "@" + p.Name)) + ")" + Environment.NewLine;
            SQLHelpers.WhileOpen(conx, () =>
            {
                foreach (var item in items)
                    using (var cmd = conx.CreateCommand())
                    {
                        cmd.CommandText = stm;
                        foreach (var column in columns)
                        {
                            var value = column.GetValue(item);
                            cmd.Parameters.AddWithValue("@" + column.Name, value is Enum ? Convert.ToInt32(value) : value ?? DBNull.Value);
                        }
                        cmd.ExecuteNonQuery();
                    }
                return items;
            });
        }
    }
}
