/*
 * Renders one relation as a styled table: a caption with the relation name, a fixed header row,
 * and one row per document with an editable selection checkbox, relation texts that show the
 * document texts as tooltips, a signed flag, the creation date and the author. While Relation is
 * null, only a waiting text is shown. BuildRenderTree builds the frame and calls RenderRow once
 * per document.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Alnolin.DMS.Shared;
namespace Alnolin.DMS.Components
{
    public class PageTable : ComponentBase
    {
        /// <summary>
        /// Added as a value-less attribute to every element built here so that scoped CSS selectors
        /// match; HeaderMarkup repeats it inline because raw markup gets no attributes from the
        /// builder.
        /// </summary>
        private const string ScopeId = "b-j2jh0yrnko";

        private const string HeaderMarkup =
            "<thead b-j2jh0yrnko><tr b-j2jh0yrnko>" +
            "<th class=\"col1\" b-j2jh0yrnko>Alle</th>" +
            "<th class=\"col2\" b-j2jh0yrnko>Dokument</th>" +
            "<th class=\"col3\" b-j2jh0yrnko>Beschreibung</th>" +
            "<th class=\"col4\" b-j2jh0yrnko>KU</th>" +
            "<th class=\"col5\" b-j2jh0yrnko>Erstellt</th>" +
            "<th class=\"col6\" b-j2jh0yrnko>Autor</th>" +
            "</tr></thead>";

        [Parameter] public RelationsDto Relation { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            if (Relation == null)
            {
                // Sequence numbers tie each builder call to its place in the code for diffing, so
                // each call keeps a fixed number; this branch uses 47, which no other call here
                // uses.
                builder.AddContent(47, "Bitte warten...");
                return;
            }

            builder.OpenElement(0, "table");
            builder.AddAttribute(1, "class", "table table-condensed reltable");
            builder.AddAttribute(2, ScopeId);

            builder.OpenElement(3, "caption");
            builder.AddAttribute(4, ScopeId);
            builder.AddContent(5, Relation.Name);
            builder.CloseElement();

            builder.AddMarkupContent(6, HeaderMarkup);

            builder.OpenElement(7, "tbody");
            builder.AddAttribute(8, ScopeId);
            // A null document list still renders an empty tbody instead of throwing.
            if (Relation.Dokumente != null)
            {
                foreach (var d in Relation.Dokumente)
                {
                    // Every row reuses the same sequence numbers 10 to 46, and no key is set, so
                    // rows are matched by position when the list changes.
                    RenderRow(builder, d);
                }
            }
            builder.CloseElement();

            builder.CloseElement();
        }

        private void RenderRow(RenderTreeBuilder builder, DocumentDto d)
        {
            builder.OpenElement(10, "tr");
            builder.AddAttribute(11, ScopeId);

            builder.OpenElement(12, "td");
            builder.AddAttribute(13, ScopeId);
            builder.OpenElement(14, "input");
            builder.AddAttribute(15, "type", "checkbox");
            builder.AddAttribute(16, "id", $"cbDet{d.DetId}");
            // Two-way binding: the formatted value goes out, and the binder writes the browser's
            // new value back into the shared DocumentDto.
            builder.AddAttribute(17, "checked", BindConverter.FormatValue(d.Checked));
            builder.AddAttribute(18, "onchange", EventCallback.Factory.CreateBinder(this, (bool value) => d.Checked = value, d.Checked));
            // Marks checked as the attribute that the preceding onchange handler updates, so the
            // renderer keeps it in step with the browser.
            builder.SetUpdatesAttributeName("checked");
            builder.AddAttribute(19, ScopeId);
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(21, "td");
            builder.AddAttribute(22, "title", d.BezeichnungDok);
            builder.AddAttribute(23, ScopeId);
            builder.AddContent(24, d.BezeichnungRel);
            builder.CloseElement();

            builder.OpenElement(26, "td");
            builder.AddAttribute(27, "title", d.BeschreibungDok);
            builder.AddAttribute(28, ScopeId);
            builder.AddContent(29, d.BeschreibungRel);
            builder.CloseElement();

            builder.OpenElement(31, "td");
            builder.AddAttribute(32, ScopeId);
            builder.OpenElement(33, "input");
            builder.AddAttribute(34, "type", "checkbox");
            builder.AddAttribute(35, "id", $"cbKU{d.ID}");
            // Any positive Signiert value counts as signed; zero or a negative value leaves the
            // box unchecked.
            builder.AddAttribute(36, "checked", d.Signiert > 0);
            builder.AddAttribute(37, "readonly");
            builder.AddAttribute(38, ScopeId);
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(40, "td");
            builder.AddAttribute(41, ScopeId);
            // Day and month with two digits and the year with four, separated by dots.
            builder.AddContent(42, d.Erstellt.ToString("dd.MM.yyyy"));
            builder.CloseElement();

            builder.OpenElement(44, "td");
            builder.AddAttribute(45, ScopeId);
            builder.AddContent(46, d.Autor);
            builder.CloseElement();

            builder.CloseElement();
        }
    }
}
