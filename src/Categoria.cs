/*
 * Row of Categoria_Soporte, as read by ControllerDB.ObtenerCategoria.
 */
namespace BasicReport
{
    public class Categoria
    {
        public long Id_categoria { get; set; }
        public string Nombre { get; set; }
        public long Id_iden { get; set; }
    }
}
