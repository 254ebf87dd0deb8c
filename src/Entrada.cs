/*
 * Fills the entry form's drop-downs and grid from ControllerDB when it loads. It also saves a new
 * record from the form's fields and filters the grid by a date range.
 */
using System;
using System.Windows.Forms;

namespace BasicReport
{
    public partial class Entrada : Form
    {
        public Entrada()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each list becomes a DataSource, so each drop-down shows the property named by its
        /// DisplayMember. The database calls run one after another on the shared connection.
        /// </summary>
        private void Entrada_Load(object sender, EventArgs e)
        {
            cmbIngeniero.DataSource = ControllerDB.ObtenerIng();
            cmbTipoTicket.DataSource = ControllerDB.ObtenerTipoDeAtencion();
            cmbCategoria.DataSource = ControllerDB.ObtenerTipoCategoria();
            cmbSubcategoria.DataSource = ControllerDB.ObtenerCategoria();
            cmbLocalidad.DataSource = ControllerDB.ObtenerLocalidad();
            cmbEstatus.DataSource = ControllerDB.ObtenerEstatus();
            dgvServicios.DataSource = ControllerDB.ObtenerSoporteTecnico();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Every drop-down must have a selection, because a null SelectedItem makes the member
            // access below throw. Only names are stored, except Estat, which takes the status
            // identifier.
            EstatusServicio estatus = (EstatusServicio)cmbEstatus.SelectedItem;
            SoporteTecnico sop = new SoporteTecnico()
            {
                FechaActual = DateTime.Now,
                Nombres = txtNombres.Text,
                Puesto = txtPuesto.Text,
                Atening = ((IngAtencion)cmbIngeniero.SelectedItem).Nombre_ing,
                Categ = ((TipoTicket)cmbTipoTicket.SelectedItem).Nombre,
                Realcateg = ((CategoriaAtencion)cmbCategoria.SelectedItem).Nombre,
                Subcateg = ((Categoria)cmbSubcategoria.SelectedItem).Nombre,
                Problem = txtProblema.Text,
                Solu = txtSolucion.Text,
                Comen = txtComentario.Text,
                Locali = ((Localidad)cmbLocalidad.SelectedItem).Nombre,
                Est = estatus.NomEstatus,
                Estat = (int)estatus.Id_estatus
            };
            // The grid is reloaded from the database only after a save reports true.
            if (ControllerDB.GuardarEnBase(sop))
            {
                dgvServicios.DataSource = ControllerDB.ObtenerSoporteTecnico();
            }
        }

        /// <summary>
        /// For example, with Desde picked at 15:30 and Hasta on the same day, the bounds are
        /// 00:00:00 and 23:59:59.9999999 of that day.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            // From the start of the first day to the last moment of the second.
            dgvServicios.DataSource = ControllerDB.ObtenerSoportePorFecha(dtpDesde.Value.Date, dtpHasta.Value.Date.AddDays(1).AddTicks(-1));
        }
    }
}
