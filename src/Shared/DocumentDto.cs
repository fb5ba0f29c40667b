/*
 * Holds one document of a relation. Checked is the selection state that the tables write into.
 * DetId is the key that the delete request carries.
 */
using System;
namespace Alnolin.DMS.Shared
{
    public class DocumentDto
    {
        public decimal ID { get; set; }
        public decimal DetId { get; set; }
        public bool Checked { get; set; }
        public string BezeichnungDok { get; set; }
        public string BezeichnungRel { get; set; }
        public string BeschreibungDok { get; set; }
        public string BeschreibungRel { get; set; }
        public string Autor { get; set; }
        public decimal Signiert { get; set; }
        public DateTime Erstellt { get; set; }
    }
}
