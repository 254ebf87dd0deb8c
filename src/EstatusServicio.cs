/*
 * Row of Estatus_Servicio. The form saves NomEstatus and Id_estatus with each record.
 */
namespace BasicReport
{
    public class EstatusServicio
    {
        public long Id_servicio { get; set; }
        public string NomEstatus { get; set; }
        public long Id_estatus { get; set; }
    }
}
