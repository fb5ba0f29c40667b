/*
 * Code-behind for a modal document dialog. It opens and closes the captured Modal, forwards
 * document IDs to OnDoc, and reads files picked in the hidden InputFile into FileUploadData handed
 * to OnFileUploaded. Files are read whole into memory, one after another. DialogTable references
 * captured while rendering are collected so the footer icon colour can reflect whether any table
 * is hot.
 */
#pragma warning disable 1591

namespace Alnolin.DMS.Components
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Threading.Tasks;
    using global::Microsoft.AspNetCore.Components;
    using global::Microsoft.AspNetCore.Components.Forms;
    using global::Alnolin.DMS.Shared;

    public partial class Dialog : global::Microsoft.AspNetCore.Components.ComponentBase
    {
        private global::Alnolin.RCL.GUI.Modal dlg;
        private InputFile upfile;

        [Parameter]
        public SammlungsDto Sammlung { get; set; }

        [Parameter]
        public EventCallback<decimal>? OnDoc { get; set; }

    List<DialogTable> components=new List<DialogTable>();
    /// <summary>
    /// Write-only setter used as the reference-capture target, so each captured table is appended
    /// to the list.
    /// </summary>
    private DialogTable component { set=>components.Add(value); }

    /// <summary>
    /// Black when at least one collected table reports hot, otherwise gray; with no tables
    /// collected it is gray.
    /// </summary>
    public string col { get {return components.Any(c=>c.hot)?"black":"gray"; } }

    public void Open(){ dlg.Open(); }

    private void Close() { dlg.Close(); }

    private async Task showDoc(decimal ID)
    {
        if (OnDoc != null) await OnDoc.Value.InvokeAsync(ID);

    }

    private async Task OnInputFilesChange(InputFileChangeEventArgs e)
    {
        // Passing FileCount as the limit lets GetMultipleFiles return every picked file instead of
        // throwing for too many.
        foreach (var file in e.GetMultipleFiles(maximumFileCount: e.FileCount))
        {
            await UploadFile(file);
        }
    }

    [Parameter]
    public EventCallback<Fib4.Shared.FileUploadData> OnFileUploaded { get; set; }

    private async Task HandleFileUpload(Fib4.Shared.FileUploadData file)
    {
        if (OnFileUploaded.HasDelegate)
        {
            await OnFileUploaded.InvokeAsync(file);
        }
    }

    // Kestrel's default limit for a request body
    private const long maxFileSize = 30000000;

    private async Task UploadFile(IBrowserFile file)
    {
        try
        {
            // Reading more than maxFileSize bytes throws, so an oversized file ends up in the
            // catch below and is skipped.
            using var stream = file.OpenReadStream(maxFileSize);
            var data = new Fib4.Shared.FileUploadData()
            {
                Content = new byte[file.Size],
                Name = file.Name
            };
            await stream.ReadExactlyAsync(data.Content);
            await HandleFileUpload(data);
        }
        catch (Exception ex)
        {
            // Failures are only written to the console, and the remaining files in the loop still
            // upload.
            Console.WriteLine("Ausnahme beim Dateiupload: " + ex.Message);
        }
    }
    }
}
#pragma warning restore 1591
