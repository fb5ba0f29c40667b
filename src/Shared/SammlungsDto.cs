using System.Collections.Generic;
using System.Linq;
namespace Alnolin.DMS.Shared
{
    public class SammlungsDto
    {
        public RelationsDto HauptRelation { get; set; }
        public List<RelationsDto> AndereRelationen { get; set; } = new List<RelationsDto>();
        public RelationsDto Zwischenablage { get; set; }
        public string DisplayUrl { get; set; }

        /// <summary>
        /// The relations that Page shows, in its order; the ones not yet there are left out.
        /// </summary>
        public IEnumerable<RelationsDto> Relationen =>
            AndereRelationen.Prepend(HauptRelation).Append(Zwischenablage).Where(r => r != null);
    }
}
