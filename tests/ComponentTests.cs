/*
 * Tests Page, Dialog and DialogTable with bUnit against a small sample collection. They check
 * rendered markup, selection, the delete request and file uploads. Every HTTP call goes through
 * Recorder, which stores method, URI and body and answers 200. Tests can therefore assert on the
 * requests list without a server.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Alnolin.DMS.Components;
using Alnolin.DMS.Shared;
using Bunit;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

public class ComponentTests : BunitContext
{
    private readonly List<(HttpMethod Method, Uri Uri, string Body)> requests = new();

    public ComponentTests()
    {
        // The trailing slash in the base address makes a relative path like DeleteDocuments
        // resolve under api/. Without it, the "api" segment would be replaced.
        Services.AddSingleton(new HttpClient(new Recorder(requests)) { BaseAddress = new Uri("http://dms.test/api/") });
    }

    /// <summary>
    /// DetId is id * 10. Document 1 therefore has DetId 10 and document 4 has DetId 40, which the
    /// checkbox ids and the expected body "[10,40]" depend on.
    /// </summary>
    private static DocumentDto Doc(decimal id, string name, decimal signiert = 0) => new DocumentDto
    {
        ID = id, DetId = id * 10, BezeichnungRel = name, BezeichnungDok = name + ".pdf",
        Signiert = signiert, Erstellt = new DateTime(2026, 3, 5), Autor = "Meier",
    };

    /// <summary>
    /// The relation "Leer" has no documents, and the caption assertions expect it to be absent from
    /// the page.
    /// </summary>
    private static SammlungsDto Sammlung() => new SammlungsDto
    {
        HauptRelation = new RelationsDto { Name = "Akte", Dokumente = { Doc(1, "Vertrag", 1), Doc(2, "Rechnung") } },
        AndereRelationen = { new RelationsDto { Name = "Kunde", Dokumente = { Doc(3, "Brief") } }, new RelationsDto { Name = "Leer" } },
        Zwischenablage = new RelationsDto { Name = "Zwischenablage", Dokumente = { Doc(4, "Notiz") } },
        DisplayUrl = "/doc?id=",
    };

    [Fact]
    public void Page_shows_a_table_per_relation_with_its_rows()
    {
        var cut = Render<Page>(p => p.Add(x => x.Sammlung, Sammlung()));

        Assert.Equal(new[] { "Akte", "Kunde", "Zwischenablage" }, cut.FindAll("caption").Select(c => c.TextContent));
        var cells = cut.FindAll("tbody tr")[0].QuerySelectorAll("td");
        Assert.Equal("Vertrag", cells[1].TextContent);
        Assert.Equal("Vertrag.pdf", cells[1].GetAttribute("title"));
        // Document 1 has Signiert 1 and document 2 has Signiert 0, so only the first of these
        // checkboxes is expected to be checked.
        Assert.True(cut.Find("#cbKU1").HasAttribute("checked"));
        Assert.False(cut.Find("#cbKU2").HasAttribute("checked"));
        Assert.Equal("05.03.2026", cells[4].TextContent);

        // Without a Sammlung, no table is rendered and only the wait text shows.
        var waiting = Render<Page>();
        Assert.Empty(waiting.FindAll("table"));
        Assert.Contains("Bitte warten...", waiting.Markup);
    }

    [Fact]
    public void Delete_sends_the_checked_documents_of_all_tables()
    {
        var cut = Render<Page>(p => p.Add(x => x.Sammlung, Sammlung()));
        // Documents from the main relation and from the clipboard are checked, so the single
        // request must gather selections across tables in that order.
        cut.Find("#cbDet10").Change(true);
        cut.Find("#cbDet40").Change(true);

        cut.Find("#btnLoeschen").Click();

        var request = Assert.Single(requests);
        Assert.Equal(HttpMethod.Patch, request.Method);
        Assert.Equal("http://dms.test/api/DeleteDocuments", request.Uri.ToString());
        Assert.Equal("[10,40]", request.Body);
    }

    [Fact]
    public void Delete_leaves_out_relations_that_are_not_there()
    {
        var sammlung = Sammlung();
        // With the main relation null, the delete must still be sent and carry only DetId 30 from
        // "Kunde".
        sammlung.HauptRelation = null;
        var cut = Render<Page>(p => p.Add(x => x.Sammlung, sammlung));
        cut.Find("#cbDet30").Change(true);

        cut.Find("#btnLoeschen").Click();

        Assert.Equal("[30]", Assert.Single(requests).Body);
    }

    [Fact]
    public void Dialog_shows_its_tables_after_Open_and_colours_the_icons_by_the_selection()
    {
        var cut = Render<Dialog>(p => p.Add(x => x.Sammlung, Sammlung()));
        Assert.Empty(cut.FindAll("table"));

        // Open runs through InvokeAsync so its re-render happens on the renderer's dispatcher.
        cut.InvokeAsync(() => cut.Instance.Open());

        Assert.Equal(new[] { "Akte", "Kunde", "Zwischenablage" }, cut.FindAll("caption").Select(c => c.TextContent));
        Assert.All(cut.FindAll("span.oi"), s => Assert.EndsWith("color: gray", s.GetAttribute("style")));
        // Index 2 is the first checkbox of "Kunde", after the two rows of "Akte". The icons must
        // turn black while any document is checked and back to gray once none is.
        cut.FindAll("input[type=checkbox]")[2].Change(true);
        Assert.All(cut.FindAll("span.oi"), s => Assert.EndsWith("color: black", s.GetAttribute("style")));
        cut.FindAll("input[type=checkbox]")[2].Change(false);
        Assert.All(cut.FindAll("span.oi"), s => Assert.EndsWith("color: gray", s.GetAttribute("style")));
    }

    [Fact]
    public void Upload_hands_on_each_file_with_its_name_and_bytes()
    {
        var received = new List<Fib4.Shared.FileUploadData>();
        var cut = Render<Dialog>(p => p
            .Add(x => x.Sammlung, Sammlung())
            .Add(x => x.OnFileUploaded, f => received.Add(f)));
        cut.InvokeAsync(() => cut.Instance.Open());

        cut.FindComponent<InputFile>().UploadFiles(
            InputFileContent.CreateFromText("Hallo", "a.txt"),
            InputFileContent.CreateFromBinary(new byte[] { 1, 2, 3 }, "b.bin"));

        cut.WaitForAssertion(() => Assert.Equal(2, received.Count));
        Assert.Equal(new[] { "a.txt", "b.bin" }, received.Select(f => f.Name));
        Assert.Equal("Hallo"u8.ToArray(), received[0].Content);
        Assert.Equal(new byte[] { 1, 2, 3 }, received[1].Content);

        received.Clear();
        // Eleven files exceed the default of 10 that InputFileChangeEventArgs.GetMultipleFiles
        // allows, so this checks that all eleven still arrive.
        cut.FindComponent<InputFile>().UploadFiles(Enumerable.Range(1, 11)
            .Select(i => InputFileContent.CreateFromText("x", $"{i}.txt")).ToArray());
        cut.WaitForAssertion(() => Assert.Equal(11, received.Count));

        received.Clear();
        // The first file is one byte over 30,000,000. It is expected to be left out, while the
        // file after it still comes through.
        cut.FindComponent<InputFile>().UploadFiles(
            InputFileContent.CreateFromBinary(new byte[30000001], "gross.bin"),
            InputFileContent.CreateFromText("Hallo", "a.txt"));
        cut.WaitForAssertion(() => Assert.Equal("a.txt", Assert.Single(received).Name));
    }

    [Fact]
    public void DialogTable_waits_without_a_relation_and_links_each_document()
    {
        var waiting = Render<DialogTable>(p => p.Add(x => x.WarteText, "Waiting..."));
        Assert.Equal("Waiting...", waiting.Markup);

        var cut = Render<DialogTable>(p => p
            .Add(x => x.Relation, Sammlung().HauptRelation)
            .Add(x => x.DisplayUrl, "/doc?id="));
        // Index 1 is "Rechnung" with ID 2. The href uses ID, not its DetId of 20.
        var link = cut.FindAll("a")[1];
        Assert.Equal("/doc?id=2", link.GetAttribute("href"));
        Assert.Equal("_blank", link.GetAttribute("target"));
        Assert.Equal("Rechnung", link.TextContent);
    }

    private class Recorder(List<(HttpMethod, Uri, string)> requests) : HttpMessageHandler
    {
        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken token)
        {
            // The body is read as a string so the tests can compare the JSON text exactly.
            requests.Add((request.Method, request.RequestUri, await request.Content.ReadAsStringAsync(token)));
            // Every request gets an empty 200 response, so callers see success.
            return new HttpResponseMessage(HttpStatusCode.OK);
        }
    }
}
