/*
 * Deletes the documents the user has ticked. Delete collects the DetId of every checked document
 * across all relations of the bound Sammlung. It then sends those IDs as a JSON array in a PATCH
 * request to DeleteDocuments.
 */
#pragma warning disable 1591

namespace Alnolin.DMS.Components
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using System.Net.Http.Json;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Web;
    using Alnolin.DMS.Shared;

    public partial class Page : global::Microsoft.AspNetCore.Components.ComponentBase
    {
        [Parameter]
        public SammlungsDto Sammlung { get; set; }

        [Inject]
        public HttpClient http { get; set; }

    private async Task Delete(MouseEventArgs e)
    {
        // An empty selection still sends the PATCH, with an empty JSON array.
        IEnumerable<decimal> detIds = Sammlung.Relationen.SelectMany(r => r.Dokumente.Where(d => d.Checked).Select(d => d.DetId));
        await http.PatchAsync("DeleteDocuments", JsonContent.Create(detIds));
    }
    }
}
#pragma warning restore 1591
