/*
 * Checks ControllerDB against a SQLite test database rebuilt before each test. The catalog readers
 * must map columns to properties, and a saved service must come back whole and first among the
 * newest hundred. A date search must keep both ends of its range, and a failed query must leave
 * the shared connection closed for the next one.
 */
using System;
using System.Linq;
using Xunit;

namespace BasicReport.Tests
{
    public class ControllerDBTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from a freshly made
        /// database and sees no rows left by another.
        /// </summary>
        public ControllerDBTests()
        {
            BaseDePrueba.Crear();
        }

        /// <summary>
        /// Fills every property, so the property-by-property comparisons below check each column,
        /// not just a few.
        /// </summary>
        static SoporteTecnico Servicio(DateTime fecha, string nombre)
        {
            return new SoporteTecnico
            {
                FechaActual = fecha, Nombres = nombre, Puesto = "Contador", Atening = "Eva Gil", Categ = "Incidente",
                Realcateg = "Hardware", Subcateg = "Impresora", Problem = "No imprime", Solu = "Cambio de tóner",
                Comen = "Sin costo", Locali = "Planta norte", Est = "Cerrado", Estat = 3
            };
        }

        [Fact]
        public void LasListasDeCatalogoTraenSusColumnas()
        {
            // Each row gets an id not used elsewhere so the assertions can pick it out; the third
            // column of Categoria_Soporte (94) points at the Categoria row and reads back as
            // Id_iden, and that of Estatus_Servicio (7) reads back as Id_estatus.
            BaseDePrueba.Ejecutar(@"INSERT INTO Localidad VALUES (91, 'Bodega');
                INSERT INTO Soporte VALUES (92, 'Eva Gil');
                INSERT INTO Ticket VALUES (93, 'Consulta');
                INSERT INTO Categoria VALUES (94, 'Telefonía');
                INSERT INTO Categoria_Soporte VALUES (95, 'Extensión', 94);
                INSERT INTO Estatus_Servicio VALUES (96, 'Cancelado', 7);");

            Assert.Contains(ControllerDB.ObtenerLocalidad(), l => l.Id == 91 && l.Nombre == "Bodega");
            Assert.Contains(ControllerDB.ObtenerIng(), i => i.Id_soporte == 92 && i.Nombre_ing == "Eva Gil");
            Assert.Contains(ControllerDB.ObtenerTipoDeAtencion(), t => t.Id_ticket == 93 && t.Nombre == "Consulta");
            Assert.Contains(ControllerDB.ObtenerTipoCategoria(), c => c.Id_catencion == 94 && c.Nombre == "Telefonía");
            Assert.Contains(ControllerDB.ObtenerCategoria(), c => c.Id_categoria == 95 && c.Nombre == "Extensión" && c.Id_iden == 94);
            Assert.Contains(ControllerDB.ObtenerEstatus(), e => e.Id_servicio == 96 && e.NomEstatus == "Cancelado" && e.Id_estatus == 7);
        }

        [Fact]
        public void ElServicioGuardadoVienePrimeroEntreLosCienMasNuevos()
        {
            // Inserts ids 1 to 100, all with the same 2020 date, so the saved row becomes id 101
            // and is the only newer one.
            BaseDePrueba.Ejecutar(@"WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < 100)
                INSERT INTO Servicio_Soport (id, fecha_Servicio, nombre_colab, estat) SELECT i, '2020-01-01 08:00:00', 'Viejo', 1 FROM n;");
            var guardado = Servicio(new DateTime(2026, 12, 13, 10, 30, 15), "Marta Ruiz");

            Assert.True(ControllerDB.GuardarEnBase(guardado));
            var soportes = ControllerDB.ObtenerSoporteTecnico();

            // Of 101 rows only 100 come back: the saved one first, then ids 2 to 100, with id 1
            // left out.
            Assert.Equal(100, soportes.Count);
            Assert.DoesNotContain(soportes, s => s.Id == 1);
            var primero = soportes[0];
            Assert.Equal(101, primero.Id);
            guardado.Id = 101;
            foreach (var propiedad in typeof(SoporteTecnico).GetProperties())
                Assert.Equal(propiedad.GetValue(guardado), propiedad.GetValue(primero));
        }

        [Fact]
        public void LaBusquedaPorFechaIncluyeAmbosExtremos()
        {
            // Each record's name is its own date text, so the result can be checked by name; the
            // dates sit one second either side of both ends of the range.
            foreach (var fecha in new[] { "2001-03-04 23:59:59", "2001-03-05 00:00:00", "2001-03-06 10:00:00", "2001-03-07 00:00:00", "2001-03-07 00:00:01" })
                ControllerDB.GuardarEnBase(Servicio(DateTime.Parse(fecha), fecha));

            var soportes = ControllerDB.ObtenerSoportePorFecha(new DateTime(2001, 3, 5), new DateTime(2001, 3, 7));

            // Both endpoints are kept, so 00:00:00 on the 7th is included but 00:00:01 is not, and
            // results come newest first.
            Assert.Equal(new[] { "2001-03-07 00:00:00", "2001-03-06 10:00:00", "2001-03-05 00:00:00" }, soportes.Select(s => s.Nombres));
        }

        [Fact]
        public void UnaConsultaQueFallaNoDejaAbiertaLaConexion()
        {
            // After each failing query the next one, on an intact table, must succeed; if the
            // failure had left the shared connection open, OleDbConnection.Open would throw
            // because it refuses an open connection.
            BaseDePrueba.Ejecutar("DROP TABLE Localidad; DROP TABLE Servicio_Soport;");

            Assert.ThrowsAny<Exception>(() => ControllerDB.ObtenerLocalidad());
            Assert.NotEmpty(ControllerDB.ObtenerIng());
            Assert.ThrowsAny<Exception>(() => ControllerDB.ObtenerSoportePorFecha(DateTime.Today, DateTime.Today));
            Assert.NotEmpty(ControllerDB.ObtenerEstatus());
        }
    }
}
