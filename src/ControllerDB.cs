/*
 * Reads the lookup tables and the service records from the Access database, and writes new service
 * records. Each operation is one static method that uses the single connection held by ConectaDB.
 * Every method gets the shared connection, opens it and runs one command. It then either maps each
 * row into a model object or binds the model's fields as parameters, and it closes the connection
 * in a finally block. Because one connection is opened per call, calls must run one after another.
 * Provider errors are rethrown unchanged to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;

namespace BasicReport
{
    public class ControllerDB
    {
        /// <summary>
        /// Holds whatever ConectaDB.ObtenerConexion returned last. That call hands back the same
        /// instance each time, so every method here works on one shared connection.
        /// </summary>
        static OleDbConnection connection = null;
        /// <summary>
        /// Returns one Localidad per row of Localidad, or an empty list when the table has no rows.
        /// A DBNull name becomes an empty string through ToString, while a DBNull id makes
        /// Convert.ToInt64 throw InvalidCastException.
        /// </summary>
        public static List<Localidad> ObtenerLocalidad()
        {
            List<Localidad> loc = new List<Localidad>();
            connection = ConectaDB.ObtenerConexion();
            string query = "Select id_localidad,nombre_localidad from Localidad";
            try
            {
                // The connection is opened here and closed in finally, so it must be closed on
                // entry. Opening an OleDbConnection that is already open throws
                // InvalidOperationException.
                connection.Open();
                OleDbCommand command = new OleDbCommand(query);
                command.Connection = connection;
                OleDbDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    loc.Add(new Localidad()
                    {
                        Id = Convert.ToInt64(reader["id_localidad"]),
                        Nombre = reader["nombre_localidad"].ToString()
                    });
                }
            }
            catch (Exception)
            {
                // A bare throw keeps the original exception and its stack trace, and the finally
                // block still closes the connection as the exception propagates.
                throw;
            }
            finally
            {
                // Closing here on both success and failure leaves the shared connection ready for
                // the next Open by any method in this class.
                connection.Close();
            }
            return loc;
        }
        /// <summary>
        /// Maps Soporte rows to IngAtencion from id_soporte and nombre_ing. The form binds this
        /// list to its engineer drop-down and later stores the chosen Nombre_ing.
        /// </summary>
        public static List<IngAtencion> ObtenerIng()
        {
            List<IngAtencion> ingats = new List<IngAtencion>();
            connection = ConectaDB.ObtenerConexion();
            string query = "Select id_soporte,nombre_ing from Soporte";
            try
            {
                connection.Open();
                OleDbCommand command = new OleDbCommand(query);
                command.Connection = connection;
                OleDbDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    ingats.Add(new IngAtencion()
                    {
                        Id_soporte = Convert.ToInt64(reader["id_soporte"]),
                        Nombre_ing = reader["nombre_ing"].ToString()
                    });
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                connection.Close();
            }
            return ingats;
        }
        /// <summary>
        /// Selects every column of Ticket but reads only id_ticket and nombre. Extra columns are
        /// ignored, while a missing one of these two makes the reader's name indexer throw.
        /// </summary>
        public static List<TipoTicket> ObtenerTipoDeAtencion()
        {
            List<TipoTicket> tipoTickets = new List<TipoTicket>();
            connection = ConectaDB.ObtenerConexion();
            string query = "Select * from Ticket";
            try
            {
                connection.Open();
                OleDbCommand command = new OleDbCommand(query);
                command.Connection = connection;
                OleDbDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    tipoTickets.Add(new TipoTicket()
                    {
                        Id_ticket = Convert.ToInt64(reader["id_ticket"]),
                        Nombre = reader["nombre"].ToString()
                    });
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                connection.Close();
            }
            return tipoTickets;
        }
        /// <summary>
        /// Reads the Categoria table, whose name column is nom_ten, into CategoriaAtencion objects.
        /// The reader looks columns up by name, so these names must match the table exactly.
        /// </summary>
        public static List<CategoriaAtencion> ObtenerTipoCategoria()
        {
            List<CategoriaAtencion> tipoCateg = new List<CategoriaAtencion>();            
            connection = ConectaDB.ObtenerConexion();
            string query = "Select id_catencion,nom_ten from Categoria";
            try
            {
                connection.Open();
                OleDbCommand command = new OleDbCommand(query);
                command.Connection = connection;
                OleDbDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    tipoCateg.Add(new CategoriaAtencion
                    {
                        Id_catencion = Convert.ToInt64(reader["id_catencion"]),
                        Nombre = reader["nom_ten"].ToString()
                    });
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                connection.Close();
            }
            return tipoCateg;
        }
        /// <summary>
        /// Reads Categoria_Soporte and carries its identificador column into Id_iden alongside the
        /// id and name.
        /// </summary>
        public static List<Categoria> ObtenerCategoria()
        {
            List<Categoria> categ = new List<Categoria>();

            connection = ConectaDB.ObtenerConexion();
            string query = "Select * from Categoria_Soporte";
            try
            {
                connection.Open();
                OleDbCommand command = new OleDbCommand(query);
                command.Connection = connection;
                OleDbDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    categ.Add(new Categoria()
                    {
                        Id_categoria = Convert.ToInt64(reader["id_categoria"]),
                        Nombre = reader["nombre"].ToString(),
                        Id_iden = Convert.ToInt64(reader["identificador"])
                    });
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                connection.Close();
            }
            return categ;
        }
        /// <summary>
        /// Reads Estatus_Servicio into EstatusServicio, putting the estatus text in NomEstatus and
        /// identificador in Id_estatus. The form saves both of these with each new record.
        /// </summary>
        public static List<EstatusServicio> ObtenerEstatus()
        {
            List<EstatusServicio> stats = new List<EstatusServicio>();
            connection = ConectaDB.ObtenerConexion();
            string query = "Select * from Estatus_Servicio";
            try
            {
                connection.Open();
                OleDbCommand command = new OleDbCommand(query);
                command.Connection = connection;
                OleDbDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    stats.Add(new EstatusServicio()
                    {
                        Id_servicio = Convert.ToInt64(reader["id_servicio"]),
                        NomEstatus = reader["estatus"].ToString(),
                        Id_estatus = Convert.ToInt64(reader["identificador"])
                    });
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                connection.Close();
            }
            return stats;
        }
        /// <summary>
        /// Inserts one service record built from sop and returns true once ExecuteNonQuery
        /// completes. Any failure reaches the caller as an exception, so the caller sees either
        /// true or an exception. The Id of sop is not part of the insert.
        /// </summary>
        public static bool GuardarEnBase(SoporteTecnico sop)
        {
            bool resp = false;
            connection = ConectaDB.ObtenerConexion();
            // The thirteen target columns pair one to one, in order, with the thirteen
            // placeholders in the VALUES list.
            string query = "Insert into Servicio_Soport " +
                "(fecha_Servicio,nombre_colab,puesto,ing_atendio,categoria,realcateg,subcateg,problemat,solucion,comentario,localidad,est,estat)" +
                " Values (@fechaServ,@nombre,@puesto,@ingAtn,@categ,@reaidc,@subct,@problem,@solution,@comentario,@loc,@est,@estado)";
            try
            {
                connection.Open();
                OleDbCommand command = new OleDbCommand(query, connection)
                {
                    Connection = connection
                };
                // OleDb binds parameters by position, not by name, so these Add calls must follow
                // the placeholder order of the VALUES list. Swapping two lines would store each
                // value in the other's column even though the names still appear to match.
                command.Parameters.Add("@fechaServ", OleDbType.Date).Value = sop.FechaActual;
                command.Parameters.Add("@nombre", OleDbType.VarChar).Value = sop.Nombres;
                command.Parameters.Add("@puesto", OleDbType.VarChar).Value = sop.Puesto;
                command.Parameters.Add("@ingAtn", OleDbType.VarChar).Value = sop.Atening;
                command.Parameters.Add("@categ", OleDbType.VarChar).Value = sop.Categ;
                command.Parameters.Add("@reaidc", OleDbType.VarChar).Value = sop.Realcateg;
                command.Parameters.Add("@subct", OleDbType.VarChar).Value = sop.Subcateg;
                command.Parameters.Add("@problem", OleDbType.VarChar).Value = sop.Problem;
                command.Parameters.Add("@solution", OleDbType.VarChar).Value = sop.Solu;
                command.Parameters.Add("@comentario", OleDbType.VarChar).Value = sop.Comen;
                command.Parameters.Add("@loc", OleDbType.VarChar).Value = sop.Locali;
                command.Parameters.Add("@est", OleDbType.VarChar).Value = sop.Est;
                // Estat is the only integer value written. Every other value except the date goes
                // in as text.
                command.Parameters.Add("@estado", OleDbType.Integer).Value = sop.Estat;
                command.ExecuteNonQuery();
                resp = true;
            }
            catch (Exception)
            {

                throw;
            }
            finally
            {
                connection.Close();
            }
            return resp;
        }
        /// <summary>
        /// Returns at most 100 records for the grid, which is filled on load and after each
        /// successful save. Text columns that are DBNull become empty strings, while a DBNull in
        /// id, fecha_Servicio or estat makes the conversion throw.
        /// </summary>
        public static List<SoporteTecnico> ObtenerSoporteTecnico()
        {
            List<SoporteTecnico> soportes = new List<SoporteTecnico>();
            connection = ConectaDB.ObtenerConexion();
            // TOP 100 with ORDER BY id DESC keeps the highest ids. For example, with ids 1 to 250
            // the rows with ids 250 down to 151 are returned.
            string query = "Select TOP 100 * from Servicio_Soport ORDER BY id DESC";            
            OleDbDataReader reader;
            try
            {
                connection.Open();
                OleDbCommand command = new OleDbCommand(query);
                command.Connection = connection;
                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    // The column names read here mirror those written by GuardarEnBase, plus id.
                    // Est and estat come back as the status name and its identifier.
                    soportes.Add(new SoporteTecnico()
                    {
                        Id = Convert.ToInt64(reader["id"]),
                        FechaActual = Convert.ToDateTime(reader["fecha_Servicio"]),
                        Nombres = reader["nombre_colab"].ToString(),
                        Puesto = reader["puesto"].ToString(),
                        Atening = reader["ing_atendio"].ToString(),
                        Categ = reader["categoria"].ToString(),
                        Realcateg = reader["realcateg"].ToString(),
                        Subcateg = reader["subcateg"].ToString(),
                        Problem = reader["problemat"].ToString(),
                        Solu = reader["solucion"].ToString(),
                        Comen = reader["comentario"].ToString(),
                        Est = reader["est"].ToString(),
                        Estat = Convert.ToInt32(reader["estat"]),
                        Locali =reader["localidad"].ToString(),
                    });
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                connection.Close();
            }
            // This line is reached only when the try block finished without an exception, which
            // also guarantees that reader was assigned.
            reader.Close();
            return soportes;
        }
        /// <summary>
        /// Returns every record whose fecha_Servicio lies in the given range, highest id first,
        /// with no row limit. The caller chooses the bounds, and Entrada passes midnight of the
        /// first day and the last tick of the second.
        /// </summary>
        public static List<SoporteTecnico> ObtenerSoportePorFecha(DateTime fechaInicial, DateTime fechaFinal)
        {
            List<SoporteTecnico> soportes = new List<SoporteTecnico>();
            connection = ConectaDB.ObtenerConexion();
            // BETWEEN includes both ends, so a record stamped exactly at fechaFinal is returned. A
            // fechaInicial later than fechaFinal yields no rows.
            string query = "Select * from Servicio_Soport where fecha_Servicio between @fechaInicial and @fechaFinal ORDER BY id DESC";
            OleDbDataReader reader;
            try
            {
                connection.Open();
                OleDbCommand command = new OleDbCommand(query);
                // The parameters are added in the order their placeholders appear in the query,
                // because OleDb binds by position.
                command.Parameters.Add("@fechaInicial", OleDbType.Date).Value = fechaInicial;
                command.Parameters.Add("@fechaFinal", OleDbType.Date).Value = fechaFinal;
                command.Connection = connection;
                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    soportes.Add(new SoporteTecnico()
                    {
                        Id = Convert.ToInt64(reader["id"]),
                        FechaActual = Convert.ToDateTime(reader["fecha_Servicio"]),
                        Nombres = reader["nombre_colab"].ToString(),
                        Puesto = reader["puesto"].ToString(),
                        Atening = reader["ing_atendio"].ToString(),
                        Categ = reader["categoria"].ToString(),
                        Realcateg = reader["realcateg"].ToString(),
                        Subcateg = reader["subcateg"].ToString(),
                        Problem = reader["problemat"].ToString(),
                        Solu = reader["solucion"].ToString(),
                        Comen = reader["comentario"].ToString(),
                        Est = reader["est"].ToString(),
                        Estat = Convert.ToInt32(reader["estat"]),
                        Locali = reader["localidad"].ToString(),
                    });
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                connection.Close();
            }
            reader.Close();
            return soportes;
        }
    }
}
