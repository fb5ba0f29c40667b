// Stand-in for Alnolin.RCL.GUI.Modal of the maker's GUI library, which no package serves: a plain
// dialog with the parameters and methods that Dialog uses, hidden until Open().
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
namespace Alnolin.RCL.GUI
{
    public class Modal : ComponentBase
    {
        private bool open;

        [Parameter] public RenderFragment Title { get; set; }
        [Parameter] public RenderFragment Body { get; set; }
        [Parameter] public RenderFragment Footer { get; set; }
        [Parameter] public string AutofocusElement { get; set; }
        [Parameter] public bool FooterLeft { get; set; }

        public void Open() { open = true; StateHasChanged(); }

        public void Close() { open = false; StateHasChanged(); }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            if (!open)
            {
                return;
            }

            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "modal");
            builder.AddAttribute(2, "style", "display: block; border: 1px solid gray; padding: 10px;");

            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "modal-header");
            builder.OpenElement(5, "h5");
            builder.AddContent(6, Title);
            builder.CloseElement();
            builder.OpenElement(7, "button");
            builder.AddAttribute(8, "type", "button");
            builder.AddAttribute(9, "class", "close");
            builder.AddAttribute(10, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Close));
            builder.AddContent(11, "×");
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(12, "div");
            builder.AddAttribute(13, "class", "modal-body");
            builder.AddContent(14, Body);
            builder.CloseElement();

            builder.OpenElement(15, "div");
            builder.AddAttribute(16, "class", "modal-footer");
            builder.AddAttribute(17, "style", FooterLeft ? "text-align: left" : "text-align: right");
            builder.AddContent(18, Footer);
            builder.CloseElement();

            builder.CloseElement();
        }
    }
}
