#pragma warning disable 1591
namespace Alnolin.DMS.Components
{
    using System.Linq;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Forms;
    using Microsoft.AspNetCore.Components.Routing;
    using Microsoft.AspNetCore.Components.Web;
    using Microsoft.AspNetCore.Components.Web.Virtualization;
    using Alnolin.DMS.Components;
    using Alnolin.DMS.Shared;
    public partial class Dialog : global::Microsoft.AspNetCore.Components.ComponentBase
    {
        #pragma warning disable 1998
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<global::Alnolin.RCL.GUI.Modal>(0);
            __builder.AddComponentParameter(1, "AutofocusElement", "txtBezeichnung");
            __builder.AddComponentParameter(2, "FooterLeft", true);
            __builder.AddAttribute(3, "Title", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                __builder2.AddContent(4, "Dokumente");
            }
            ));
            __builder.AddAttribute(5, "Footer", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                __builder2.OpenElement(6, "span");
                __builder2.AddAttribute(7, "title", "Per E-Mail versenden");
                __builder2.AddAttribute(8, "style", "cursor: pointer; margin-left: 7px; top: 3px; color: " + (col));
                __builder2.AddAttribute(9, "class", "oi oi-envelope-closed");
                __builder2.CloseElement();
                __builder2.AddMarkupContent(10, "\r\n    ");
                __builder2.OpenElement(11, "span");
                __builder2.AddAttribute(12, "title", "Sicher versenden");
                __builder2.AddAttribute(13, "style", "cursor: pointer; margin-left: 7px; color: " + (col));
                __builder2.AddAttribute(14, "class", "oi oi-lock-locked");
                __builder2.CloseElement();
                __builder2.AddMarkupContent(15, "\r\n    ");
                __builder2.OpenElement(16, "span");
                __builder2.AddAttribute(17, "title", "Merken oder ablegen (Zwischenablage)");
                __builder2.AddAttribute(18, "style", "cursor: pointer; margin-left: 7px; color: " + (col));
                __builder2.AddAttribute(19, "class", "oi oi-clipboard");
                __builder2.CloseElement();
                __builder2.AddMarkupContent(20, "\r\n    ");
                __builder2.OpenElement(21, "span");
                __builder2.AddAttribute(22, "title", "Dokumente löschen");
                __builder2.AddAttribute(23, "style", "cursor: pointer; margin-left: 5px; top: 3px; color: " + (col));
                __builder2.AddAttribute(24, "class", "oi oi-delete");
                __builder2.CloseElement();
                __builder2.AddMarkupContent(25, "\r\n    ");
                __builder2.OpenComponent<global::Microsoft.AspNetCore.Components.Forms.InputFile>(26);
                __builder2.AddComponentParameter(27, "OnChange", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<global::Microsoft.AspNetCore.Components.Forms.InputFileChangeEventArgs>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Forms.InputFileChangeEventArgs>(this, OnInputFilesChange)));
                __builder2.AddComponentParameter(28, "multiple", true);
                __builder2.AddComponentParameter(29, "style", "display:none");
                __builder2.AddComponentReferenceCapture(30, (__value) => {
                    upfile = (global::Microsoft.AspNetCore.Components.Forms.InputFile)__value;
                }
                );
                __builder2.CloseComponent();
            }
            ));
            __builder.AddAttribute(31, "Body", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                if(Sammlung!=null)
                {
                __builder2.OpenComponent<global::Alnolin.DMS.Components.DialogTable>(32);
                __builder2.AddComponentParameter(33, "Relation", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Alnolin.DMS.Shared.RelationsDto>(Sammlung?.HauptRelation));
                __builder2.AddComponentParameter(34, "OnSelChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<int>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<int>(this, () => StateHasChanged())));
                __builder2.AddComponentParameter(35, "DisplayUrl", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(Sammlung?.DisplayUrl));
                __builder2.AddComponentParameter(36, "WarteText", "Waiting...");
                __builder2.AddComponentReferenceCapture(37, (__value) => { component = (global::Alnolin.DMS.Components.DialogTable)__value; }
                );
                __builder2.CloseComponent();
                if(Sammlung.AndereRelationen!=null)
                {
                    foreach (RelationsDto r in Sammlung.AndereRelationen)
                    {
                        if (r.Dokumente.Count >= 1)
                        {
                __builder2.OpenComponent<global::Alnolin.DMS.Components.DialogTable>(38);
                __builder2.AddComponentParameter(39, "Relation", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Alnolin.DMS.Shared.RelationsDto>(r));
                __builder2.AddComponentParameter(40, "OnSelChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<int>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<int>(this, () => StateHasChanged())));
                __builder2.AddComponentParameter(41, "DisplayUrl", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(Sammlung.DisplayUrl));
                __builder2.AddComponentReferenceCapture(42, (__value) => { component = (global::Alnolin.DMS.Components.DialogTable)__value; }
                );
                __builder2.CloseComponent();
                        }
                    }
                }
                if(Sammlung.Zwischenablage!=null && Sammlung.Zwischenablage.Dokumente.Any())
                {
                __builder2.OpenComponent<global::Alnolin.DMS.Components.DialogTable>(43);
                __builder2.AddComponentParameter(44, "Relation", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Alnolin.DMS.Shared.RelationsDto>(Sammlung?.Zwischenablage));
                __builder2.AddComponentParameter(45, "OnSelChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<int>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<int>(this, () => StateHasChanged())));
                __builder2.AddComponentParameter(46, "DisplayUrl", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(Sammlung.DisplayUrl));
                __builder2.AddComponentReferenceCapture(47, (__value) => { component = (global::Alnolin.DMS.Components.DialogTable)__value; }
                );
                __builder2.CloseComponent();
                }
                }
            }
            ));
            __builder.AddComponentReferenceCapture(48, (__value) => {
                dlg = (global::Alnolin.RCL.GUI.Modal)__value;
            }
            );
            __builder.CloseComponent();
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
