/*
 * Builds the single OleDbConnection to the Access database. It uses the ACE OLE DB 12.0 provider
 * and takes the data source from the rutaAccess app setting, or from a built-in path when that
 * setting is absent. The first call creates the connection without opening it. Later calls return
 * that same instance, so callers open and close it themselves.
 */
using System;
using System.Data.OleDb;

namespace BasicReport
{
    public class ConectaDB
    {
        private static OleDbConnection coneccion;
        private static string _rutaAccess = System.Configuration.ConfigurationManager.AppSettings["rutaAccess"] ?? @"\\10.4.9.234\Compartido$\Program Files (x86)\Microsoft Access\soporte.accdb";
        public static OleDbConnection ObtenerConexion()
        {
            if (coneccion == null)
            {
                try
                {
                    coneccion = new OleDbConnection();
                    coneccion.ConnectionString = $"Provider=Microsoft.Ace.OLEDB.12.0;Data Source={_rutaAccess}";
                    return coneccion;
                }
                catch (Exception)
                {
                    return null;
                }
            }
            else
            {
                return coneccion;
            }
        }
    }
}
