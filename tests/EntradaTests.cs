/*
 * Drives the Entrada form end to end against a fresh test database. Its combo boxes must list the
 * catalogs. Clicking Guardar must store the typed and chosen values and put the new record at the
 * top of the grid, and Buscar must fill the grid with the services of whole days between the two
 * date pickers.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BasicReport.Tests
{
    public class EntradaTests
    {
        [Fact]
        public void LaVentanaGuardaUnServicioYBuscaPorFechas()
        {
            BaseDePrueba.Crear();
            // Rows one second either side of midnight on the 5th and the 7th test the day
            // boundaries of the search below; the status row supplies the Estat value 9 checked
            // later.
            BaseDePrueba.Ejecutar(@"INSERT INTO Estatus_Servicio VALUES (4, 'Cancelado', 9);
                INSERT INTO Servicio_Soport (fecha_Servicio, nombre_colab, estat) VALUES ('2001-03-04 23:59:59', 'Antes', 1),
                ('2001-03-05 00:00:00', 'Primero', 1), ('2001-03-06 23:59:59', 'Ultimo', 1), ('2001-03-07 00:00:00', 'Despues', 1);");
            using (var entrada = new Entrada())
            {
                entrada.Show();
                // Finds a control by name among the form's direct children and casts it to the
                // expected type.
                T Control<T>(string nombre) where T : Control => (T)entrada.Controls[nombre];
                string Elegir(string nombre, int indice)
                {
                    var lista = Control<ComboBox>(nombre);
                    lista.SelectedIndex = indice;
                    return lista.GetItemText(lista.SelectedItem);
                }
                // Returns the assigned text, so the expected record is built from exactly what was
                // typed.
                string Escribir(string nombre, string texto) => Control<TextBox>(nombre).Text = texto;
                string[] Textos(string nombre)
                {
                    var lista = Control<ComboBox>(nombre);
                    return lista.Items.Cast<object>().Select(lista.GetItemText).ToArray();
                }

                Assert.Equal(ControllerDB.ObtenerIng().Select(i => i.Nombre_ing), Textos("cmbIngeniero"));
                Assert.Equal(ControllerDB.ObtenerTipoDeAtencion().Select(t => t.Nombre), Textos("cmbTipoTicket"));
                Assert.Equal(ControllerDB.ObtenerTipoCategoria().Select(c => c.Nombre), Textos("cmbCategoria"));
                Assert.Equal(ControllerDB.ObtenerCategoria().Select(c => c.Nombre), Textos("cmbSubcategoria"));
                Assert.Equal(ControllerDB.ObtenerLocalidad().Select(l => l.Nombre), Textos("cmbLocalidad"));
                Assert.Equal(ControllerDB.ObtenerEstatus().Select(e => e.NomEstatus), Textos("cmbEstatus"));

                // Choosing index 3 of cmbEstatus is expected to store Estat 9, the value of the
                // status row inserted above.
                var esperado = new SoporteTecnico
                {
                    Nombres = Escribir("txtNombres", "Pedro López"), Puesto = Escribir("txtPuesto", "Cajero"),
                    Problem = Escribir("txtProblema", "Pantalla negra"), Solu = Escribir("txtSolucion", "Cable nuevo"),
                    Comen = Escribir("txtComentario", "Listo"), Atening = Elegir("cmbIngeniero", 1),
                    Categ = Elegir("cmbTipoTicket", 1), Realcateg = Elegir("cmbCategoria", 1), Subcateg = Elegir("cmbSubcategoria", 1),
                    Locali = Elegir("cmbLocalidad", 1), Est = Elegir("cmbEstatus", 3), Estat = 9
                };
                // Taken before the click so the stored time can be checked to fall between it and
                // the moment after saving.
                var antes = DateTime.Now;
                Control<Button>("btnGuardar").PerformClick();

                var guardado = ControllerDB.ObtenerSoporteTecnico()[0];
                Assert.InRange(guardado.FechaActual, antes, DateTime.Now);
                // Saving sets the Id and the date, so they are copied in before every other
                // property is compared.
                esperado.Id = guardado.Id;
                esperado.FechaActual = guardado.FechaActual;
                foreach (var propiedad in typeof(SoporteTecnico).GetProperties())
                    Assert.Equal(propiedad.GetValue(esperado), propiedad.GetValue(guardado));
                var grid = Control<DataGridView>("dgvServicios");
                Assert.Equal(guardado.Id, ((SoporteTecnico)grid.Rows[0].DataBoundItem).Id);

                // The times of day are ignored: the search covers all of the 5th and the 6th, so
                // 'Primero' at 00:00:00 and 'Ultimo' at 23:59:59 are found while 'Antes' and
                // 'Despues' are not, with the newest first.
                Control<DateTimePicker>("dtpDesde").Value = new DateTime(2001, 3, 5, 15, 0, 0);
                Control<DateTimePicker>("dtpHasta").Value = new DateTime(2001, 3, 6, 8, 0, 0);
                Control<Button>("btnBuscar").PerformClick();

                Assert.Equal(new[] { "Ultimo", "Primero" }, grid.Rows.Cast<DataGridViewRow>().Select(r => ((SoporteTecnico)r.DataBoundItem).Nombres));
            }
        }
    }
}
