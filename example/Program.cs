/*
 * Runs a Blazor app with interactive server rendering and fills one in-memory sample collection of
 * relations and documents. The collection is registered as a singleton, so every request and the
 * PATCH handler share the same instance. The handler's removals therefore persist until the
 * process stops. The scoped HttpClient points at this app's own base URI.
 */
using Alnolin.DMS.Shared;
using Example;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Mvc;

var builder = WebApplication.CreateBuilder(args);
builder.WebHost.UseStaticWebAssets();
builder.Services.AddRazorComponents().AddInteractiveServerComponents();
// The base address comes from NavigationManager.BaseUri, so a relative request path such as
// DeleteDocuments reaches the PATCH endpoint mapped below.
builder.Services.AddScoped(sp => new HttpClient { BaseAddress = new Uri(sp.GetRequiredService<NavigationManager>().BaseUri) });

// DetId is always id + 100 (Doc(2, ...) gets DetId 102). The creation day equals id, so id must be
// a valid November day (1 to 30) or the DateTime constructor throws.
DocumentDto Doc(decimal id, string name, string autor, decimal signiert = 0) => new DocumentDto
{
    ID = id, DetId = id + 100, BezeichnungRel = name, BezeichnungDok = name + ".pdf",
    BeschreibungRel = "Beschreibung " + name, BeschreibungDok = name, Autor = autor,
    Signiert = signiert, Erstellt = new DateTime(2026, 11, (int)id),
};
builder.Services.AddSingleton(new SammlungsDto
{
    HauptRelation = new RelationsDto { Name = "Akte 4711", Dokumente = { Doc(1, "Vertrag", "Meier", 1), Doc(2, "Rechnung", "Schulz"), Doc(3, "Mahnung", "Schulz") } },
    AndereRelationen =
    {
        new RelationsDto { Name = "Kunde Müller", Dokumente = { Doc(4, "Angebot", "Meier") } },
        new RelationsDto { Name = "Projekt ohne Dokumente" },
    },
    Zwischenablage = new RelationsDto { Name = "Zwischenablage", Dokumente = { Doc(5, "Notiz", "Meier") } },
    DisplayUrl = "https://dms.example/Dokument?id=",
});

var app = builder.Build();
app.UseAntiforgery();
app.MapStaticAssets();
app.MapRazorComponents<App>().AddInteractiveServerRenderMode();

// Stand-in for the document server's DeleteDocuments endpoint: removes the posted DetIds from the sample.
app.MapPatch("/DeleteDocuments", ([FromBody] decimal[] detIds, SammlungsDto sammlung) =>
{
    // Relationen skips relations that are null. DetIds that match no document are ignored, and
    // repeated ids do no harm.
    foreach (var r in sammlung.Relationen)
    {
        r.Dokumente.RemoveAll(d => detIds.Contains(d.DetId));
    }
});

app.Run();
