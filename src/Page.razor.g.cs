#pragma warning disable 1591
namespace Alnolin.DMS.Components
{
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Forms;
    using Microsoft.AspNetCore.Components.Routing;
    using Microsoft.AspNetCore.Components.Web;
    using Microsoft.AspNetCore.Components.Web.Virtualization;
    using Alnolin.DMS.Components;
    using Alnolin.DMS.Shared;
    public partial class Page : global::Microsoft.AspNetCore.Components.ComponentBase
    {
        #pragma warning disable 1998
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "style", "border-bottom: 2px solid gray; margin-bottom: 10px;");
            __builder.AddMarkupContent(2, "<img src=\"_content/Components/Upload.png\" id=\"btnUploadimg\" width=\"48\" height=\"48\" title=\"Ein neues Dokument hochladen\" data-toggle=\"modal\" data-target=\"#uploadtabelle\" style=\"cursor: pointer\">\r\n  <img src=\"_content/Components/Brief.jpg\" id=\"btnEmail\" width=\"48\" title=\"Alle gewählten Dokumente als E-Mail versenden\" height=\"48\" style=\"cursor: no-drop\" data-target=\"#BereichMail\" disabled=\"disabled\" class=\"disabled_image\" data-toggle=\"modal\">\r\n  ");
            __builder.OpenElement(3, "input");
            __builder.AddAttribute(4, "type", "image");
            __builder.AddAttribute(5, "name", "btnLoeschen");
            __builder.AddAttribute(6, "id", "btnLoeschen");
            __builder.AddAttribute(7, "title", "Alle gewählten Dokumente löschen");
            __builder.AddAttribute(8, "disabled", "");
            __builder.AddAttribute(9, "class", "disabled_image");
            __builder.AddAttribute(10, "src", "_content/Components/L%c3%b6schen.jpg");
            __builder.AddAttribute(11, "style", "height:48px;width:48px;cursor: no-drop");
            __builder.AddAttribute<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(12, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, Delete));
            __builder.CloseElement();
            __builder.AddMarkupContent(13, "\r\n  <input type=\"image\" name=\"btnClipboard\" id=\"btnClipboard\" title=\"Gewählte Dokumente merken oder ablegen\" disabled class=\"disabled_image\" src=\"_content/Components/Clipboard.png\" style=\"height:48px;width:48px;cursor: no-drop\">\r\n  <img id=\"btnSecDoc\" src=\"_content/Components/SecDoc.png\" width=\"48\" height=\"48\" title=\"Gewählte Dokumente sicher versenden\" style=\"cursor: no-drop\" disabled class=\"disabled_image\" data-toggle=\"modal\" data-target=\"#dlgSecDoc\">\r\n  <img id=\"btnOptionen\" src=\"_content/Components/Settings.png\" width=\"48\" height=\"48\" title=\"Einstellungen\" data-toggle=\"modal\" data-target=\"#dlgSettings\">");
            __builder.CloseElement();
            __builder.AddMarkupContent(14, "\r\n\r\n");
            __builder.OpenComponent<global::Alnolin.DMS.Components.PageTable>(15);
            __builder.AddComponentParameter(16, "Relation", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Alnolin.DMS.Shared.RelationsDto>(Sammlung?.HauptRelation));
            __builder.CloseComponent();
            if(Sammlung!=null)
            {
                foreach (RelationsDto r in Sammlung.AndereRelationen)
                {
                    if (r.Dokumente.Count >=1)
                    {
            __builder.OpenComponent<global::Alnolin.DMS.Components.PageTable>(17);
            __builder.AddComponentParameter(18, "Relation", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Alnolin.DMS.Shared.RelationsDto>(r));
            __builder.CloseComponent();
                    }
                }
            }
            __builder.OpenComponent<global::Alnolin.DMS.Components.PageTable>(19);
            __builder.AddComponentParameter(20, "Relation", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Alnolin.DMS.Shared.RelationsDto>(Sammlung?.Zwischenablage));
            __builder.CloseComponent();
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
