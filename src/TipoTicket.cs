/*
 * Row of the Ticket table, as loaded by ControllerDB.ObtenerTipoDeAtencion.
 */
namespace BasicReport
{
    public class TipoTicket
    {
        public long Id_ticket { get; set; }
        public string Nombre { get; set; }
    }
}
