using System;
using System.Configuration;
using System.IO;
using Microsoft.Data.Sqlite;
using Xunit;

// ConectaDB shares one connection, so no two tests may use it at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BasicReport.Tests
{
    /// <summary>
    /// The test database named by rutaAccess, made anew from stubs/soporte.sql.
    /// </summary>
    static class BaseDePrueba
    {
        public static void Crear()
        {
            File.Delete(ConfigurationManager.AppSettings["rutaAccess"]);
            Ejecutar(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "soporte.sql")));
        }

        public static void Ejecutar(string sql)
        {
            using (var conexion = new SqliteConnection($"Data Source={ConfigurationManager.AppSettings["rutaAccess"]};Pooling=False"))
            {
                conexion.Open();
                var comando = conexion.CreateCommand();
                comando.CommandText = sql;
                comando.ExecuteNonQuery();
            }
        }
    }
}
