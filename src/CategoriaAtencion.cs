/*
 * Row of the Categoria table, as read by ControllerDB.ObtenerTipoCategoria.
 */
namespace BasicReport
{
    public class CategoriaAtencion
    {
        public long Id_catencion { get; set; }
        public string Nombre { get; set; }
    }
}
