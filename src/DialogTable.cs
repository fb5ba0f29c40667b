/*
 * Renders one relation as a table: a caption with the relation name, then one row per document
 * with a checkbox and a link that opens the document in a new tab. A checkbox change writes
 * Checked straight into the shared DocumentDto. It then reports the number of checked documents in
 * this relation through OnSelChanged. hot reads the same flags, so parent and table agree without
 * separate state. Without a Relation, only WarteText is rendered.
 */
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Alnolin.DMS.Shared;
namespace Alnolin.DMS.Components
{
    public class DialogTable : ComponentBase
    {
        [Parameter] public RelationsDto Relation { get; set; }
        [Parameter] public EventCallback<int> OnSelChanged { get; set; }
        [Parameter] public string DisplayUrl { get; set; }
        [Parameter] public string WarteText { get; set; }

        /// <summary>
        /// True while any document of the relation is checked; Dialog colours its footer icons by it.
        /// </summary>
        public bool hot => Relation?.Dokumente?.Any(d => d.Checked) == true;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            if (Relation == null)
            {
                // The early return means no table markup at all, so the output is exactly the wait
                // text.
                builder.AddContent(20, WarteText);
                return;
            }

            builder.OpenElement(0, "table");
            builder.AddAttribute(1, "class", "table table-condensed");

            builder.OpenElement(2, "caption");
            builder.AddContent(3, Relation.Name);
            builder.CloseElement();

            builder.OpenElement(4, "tbody");
            // The list starts non-null in RelationsDto, but the setter can still assign null.
            if (Relation.Dokumente != null)
            {
                foreach (var d in Relation.Dokumente)
                {
                    // Each row reuses sequence numbers 5 to 15, which is allowed because the rows
                    // come from the same loop.
                    RenderRow(builder, d);
                }
            }
            builder.CloseElement();

            builder.CloseElement();
        }

        private void RenderRow(RenderTreeBuilder builder, DocumentDto d)
        {
            builder.OpenElement(5, "tr");

            builder.OpenElement(6, "td");
            builder.OpenElement(7, "input");
            builder.AddAttribute(8, "type", "checkbox");
            // A true value renders the checked attribute, and false leaves it out.
            builder.AddAttribute(9, "checked", BindConverter.FormatValue(d.Checked));
            // As in PageTable the selection is written into the shared DocumentDto; Dialog is then
            // told how many documents of this relation are checked, so it re-renders.
            builder.AddAttribute(10, "onchange", EventCallback.Factory.CreateBinder(this, async (bool value) =>
            {
                d.Checked = value;
                // The count covers the whole relation, not just this row. With three documents of
                // which two are checked, 2 is sent.
                await OnSelChanged.InvokeAsync(Relation.Dokumente.Count(x => x.Checked));
            }, d.Checked));
            // Marks checked as the attribute that onchange updates, so re-rendering does not
            // overwrite the value the browser already shows.
            builder.SetUpdatesAttributeName("checked");
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(11, "td");
            builder.OpenElement(12, "a");
            // The link uses ID, not DetId. With DisplayUrl "/doc?id=" and ID 2 this gives
            // "/doc?id=2".
            builder.AddAttribute(13, "href", $"{DisplayUrl}{d.ID}");
            builder.AddAttribute(14, "target", "_blank");
            builder.AddContent(15, d.BezeichnungRel);
            builder.CloseElement();
            builder.CloseElement();

            builder.CloseElement();
        }
    }
}
