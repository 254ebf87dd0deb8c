/*
 * One row of Servicio_Soport, written by ControllerDB.GuardarEnBase and read back by the two query
 * methods, which also fill Id.
 */
using System;

namespace BasicReport
{
    public class SoporteTecnico
    {
        public long Id { get; set; }
        public DateTime FechaActual { get; set; }
        public string Nombres { get; set; }
        public string Puesto { get; set; }
        public string Atening { get; set; }
        public string Categ { get; set; }
        public string Realcateg { get; set; }
        public string Subcateg { get; set; }
        public string Problem { get; set; }
        public string Solu { get; set; }
        public string Comen { get; set; }       
        public string Locali { get; set; }
        public string Est { get; set; }
        /// <summary>
        /// Holds the status identifier as an int, while Est holds the status name.
        /// </summary>
        public int Estat { get; set; }
    }
}
