/*
 * A named list of documents; the list starts empty rather than null.
 */
using System.Collections.Generic;
namespace Alnolin.DMS.Shared
{
    public class RelationsDto
    {
        public string Name { get; set; }
        public List<DocumentDto> Dokumente { get; set; } = new List<DocumentDto>();
    }
}
