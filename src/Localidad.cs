/*
 * Row of the Localidad table, as loaded by ControllerDB.ObtenerLocalidad.
 */
namespace BasicReport
{
    public class Localidad
    {
        public long Id { get; set; }
        public string Nombre { get; set; }
    }
}
