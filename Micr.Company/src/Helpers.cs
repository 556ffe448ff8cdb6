using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using Zalvario.Common.Classes.HelperClasses;

namespace Zalvario.Common.Classes.HelperClasses
{
    public static class HelperClasses
    {
        /// <summary>
        /// The host's empty date, 1900-01-01.
        /// </summary>
        public static DateTime SqlEmptyDateTime { get; } = new DateTime(1900, 1, 1);
    }

    /// <summary>
    /// Reads an entity's table and column names from its mapping attributes.
    /// </summary>
    public static class ObjectHelpers
    {
        public static string GetClassTableName<T>()
        {
            return typeof(T).GetCustomAttribute<TableAttribute>()?.Name ?? typeof(T).Name;
        }

        public static string GetClassColumnName<T>(string propertyName)
        {
            return ColumnName(typeof(T).GetProperty(propertyName));
        }

        internal static string ColumnName(PropertyInfo property)
        {
            return property.GetCustomAttribute<ColumnAttribute>()?.Name ?? property.Name;
        }

        /// <summary>
        /// The mapped columns of an entity: its public properties that are not marked NotMapped.
        /// </summary>
        internal static IEnumerable<PropertyInfo> MappedProperties(Type type)
        {
            return type.GetProperties(BindingFlags.Instance | BindingFlags.Public)
                .Where(p => p.CanWrite && p.GetCustomAttribute<NotMappedAttribute>() == null);
        }

        internal static bool IsKey(PropertyInfo property)
        {
            return property.GetCustomAttribute<KeyAttribute>() != null;
        }

        internal static bool IsGenerated(PropertyInfo property)
        {
            return property.GetCustomAttribute<DatabaseGeneratedAttribute>()?.DatabaseGeneratedOption == DatabaseGeneratedOption.Identity;
        }

        /// <summary>
        /// Copies the values of the properties that two entities share by name, as a live row and
        /// its history twin do.
        /// </summary>
        internal static TTarget CopyTo<TTarget>(object source, TTarget target)
        {
            foreach (var property in MappedProperties(typeof(TTarget)))
            {
                var from = source.GetType().GetProperty(property.Name);
                if (from != null && !IsGenerated(property))
                    property.SetValue(target, from.GetValue(source));
            }
            return target;
        }
    }
}

namespace Zalvario.Classes.HelperClasses
{
    public static class SQLHelpers
    {
        /// <summary>
        /// The host keeps times as 1900-01-01 with the time of day, to the second.
        /// </summary>
        public static DateTime GetGpNowTime()
        {
            var now = DateTime.Now;
            return Zalvario.Common.Classes.HelperClasses.HelperClasses.SqlEmptyDateTime.Add(new TimeSpan(now.Hour, now.Minute, now.Second));
        }

        /// <summary>
        /// Runs a query and reads each row.
        /// </summary>
        internal static List<T> Read<T>(SqlConnection conx, string stm, Func<SqlDataReader, T> read, params SqlParameter[] parameters)
        {
            return WhileOpen(conx, () =>
            {
                using (var cmd = conx.CreateCommand())
                {
                    cmd.CommandText = stm;
                    cmd.Parameters.AddRange(parameters);
                    var rows = new List<T>();
                    using (var reader = cmd.ExecuteReader())
                        while (reader.Read())
                            rows.Add(read(reader));
                    return rows;
                }
            });
        }

        /// <summary>
        /// Does the work on the connection: a closed connection is opened for it and closed again,
        /// an open one stays open.
        /// </summary>
        internal static T WhileOpen<T>(SqlConnection conx, Func<T> work)
        {
            var opened = conx.State == ConnectionState.Closed;
            if (opened)
                conx.Open();
            try
            {
                return work();
            }
            finally
            {
                if (opened)
                    conx.Close();
            }
        }

        /// <summary>
        /// A char column without the host's trailing blanks.
        /// </summary>
        internal static string Text(SqlDataReader reader, string column)
        {
            return reader[column] is string text ? text.TrimEnd() : string.Empty;
        }

        /// <summary>
        /// The prefix of the tables of the system database that the company database names in
        /// SY00100, for a query on the company connection.
        /// </summary>
        internal static string SystemTables(SqlConnection conx)
        {
            var systemDb = Read(conx, @"select DBNAME from dbo.SY00100", r => Text(r, "DBNAME")).FirstOrDefault();
            if (string.IsNullOrEmpty(systemDb))
                throw new Exception("The company database names no system database (SY00100).");
            return "[" + systemDb.Replace("]", "]]") + "].dbo.";
        }
    }

    public static class AssemblyHelpers
    {
        /// <summary>
        /// The version of the host program (the entry assembly).
        /// </summary>
        public static int GetVersionMajor()
        {
            return HostVersion().Major;
        }

        public static int GetVersionMinor()
        {
            return HostVersion().Minor;
        }

        private static Version HostVersion()
        {
            return (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Version;
        }
    }
}
