/*
 * Row of the Soporte table, which lists engineers for the form's drop-down.
 */
namespace BasicReport
{
    public class IngAtencion
    {
        public long Id_soporte { get; set; }
        public string Nombre_ing { get; set; }
    }
}
