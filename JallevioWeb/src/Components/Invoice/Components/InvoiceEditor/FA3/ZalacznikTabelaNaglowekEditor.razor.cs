/*
 * Edits the column headers of an attachment table and keeps each data row and the sum row the same
 * width as the header list. Adding a column appends an empty cell to every row, and to the sum row
 * only when one exists. Removing a column deletes the cell at the same index everywhere. At most
 * 20 columns can exist, and removal stops at one. Each header is rendered by a child column
 * editor, which hands removal back to this component through OnRemove. The sync button only
 * forwards to the parent's OnSync callback.
 */
#nullable enable

using System;
using System.Linq;
using System.Threading.Tasks;
using Jallevio.Application.KSeF.FA_3;
using Jallevio.Web.Locales;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;

namespace Jallevio.Web.Components.Invoice.Components.InvoiceEditor.FA3;

public class ZalacznikTabelaNaglowekEditor : ComponentBase
{
    [Inject] private IStringLocalizer<JallevioResource> localizer { get; set; } = null!;

    [Parameter]
    public FakturaZalacznikBlokDanychTabela Tabela { get; set; } = null!;

    [Parameter]
    public EventCallback OnSync { get; set; }

    /// <summary>
    /// This is a computed property, so a new array is built on every access; the render loop reads
    /// it once per column, and each child receives a fresh array on every render.
    /// </summary>
    private KolumnaTypDisplay[] kolTypOptions => Enum
        .GetValues<FakturaZalacznikBlokDanychTabelaTNaglowekKolTyp>()
        .Select(e => new KolumnaTypDisplay { Value = e, Text = GetKolumnaTypDisplayText(e) })
        .ToArray();

    /// <summary>
    /// Any value without a case here is shown by its enum name.
    /// </summary>
    private string GetKolumnaTypDisplayText(FakturaZalacznikBlokDanychTabelaTNaglowekKolTyp typ) => typ switch
    {
        FakturaZalacznikBlokDanychTabelaTNaglowekKolTyp.Data => localizer["Invoice_DataTypeDate"],
        FakturaZalacznikBlokDanychTabelaTNaglowekKolTyp.@dataGodz => localizer["Invoice_DataTypeDateTime"],
        FakturaZalacznikBlokDanychTabelaTNaglowekKolTyp.kwota => localizer["Invoice_DataTypeDecimal"],
        FakturaZalacznikBlokDanychTabelaTNaglowekKolTyp.@liczba => localizer["Invoice_DataTypeInteger"],
        FakturaZalacznikBlokDanychTabelaTNaglowekKolTyp.czas => localizer["Invoice_DataTypeTime"],
        FakturaZalacznikBlokDanychTabelaTNaglowekKolTyp.tekst => localizer["Invoice_DataTypeText"],
        _ => typ.ToString()
    };

    private void AddKolumna()
    {
        // The cap of 20 matches the add button's disabled state, so a call that gets past a stale
        // UI still cannot exceed it.
        if (Tabela.TNaglowek.Count >= 20) return;
        Tabela.TNaglowek.Add(new FakturaZalacznikBlokDanychTabelaTNaglowekKol
        {
            NKom = new FakturaZalacznikBlokDanychTabelaTNaglowekKolNKom { Value = string.Empty },
            Typ = FakturaZalacznikBlokDanychTabelaTNaglowekKolTyp.tekst
        });
        // Each row gets an empty cell so that row width stays equal to the column count. For
        // example, 3 columns and 2 rows become 4 columns, with each row holding 4 cells.
        foreach (var wiersz in Tabela.Wiersz)
            wiersz.WKom.Add(string.Empty);
        // An empty Suma list means the table has no sum row, so adding a column must not create
        // one.
        if (Tabela.Suma.Count > 0) Tabela.Suma.Add(string.Empty);
    }

    private void RemoveKolumna(FakturaZalacznikBlokDanychTabelaTNaglowekKol kol)
    {
        // At least one column is always kept; the child's remove button is disabled in the same
        // case.
        if (Tabela.TNaglowek.Count <= 1) return;
        int index = Tabela.TNaglowek.IndexOf(kol);
        // A column that is not in the list leaves rows and the sum untouched.
        if (index < 0) return;
        Tabela.TNaglowek.RemoveAt(index);
        foreach (var wiersz in Tabela.Wiersz)
            if (wiersz.WKom.Count > index) wiersz.WKom.RemoveAt(index);
        if (Tabela.Suma.Count > index) Tabela.Suma.RemoveAt(index);
    }

    /// <summary>
    /// If the parent bound no handler, InvokeAsync on the default EventCallback completes without
    /// doing anything.
    /// </summary>
    private async Task OnSyncClicked() => await OnSync.InvokeAsync();

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "h6");
        builder.AddAttribute(1, "class", "mt-3");
        builder.AddContent(2, localizer["Invoice_TableColumnHeadersRequired"].Value);
        builder.CloseElement();

        // With no columns, a red hint is shown above the (empty) list.
        if (Tabela.TNaglowek.Count < 1)
        {
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "text-danger mb-2");
            builder.OpenElement(5, "small");
            builder.AddContent(6, localizer["Invoice_AddAtLeastOneColumnMax20"].Value);
            builder.CloseElement();
            builder.CloseElement();
        }

        // Every iteration reuses sequence numbers 7–11, so SetKey(kol) is what lets the diff match
        // each child editor to its own column after an insert or removal.
        foreach (var kol in Tabela.TNaglowek)
        {
            builder.OpenComponent<ZalacznikTabelaNaglowekKolumnaEditor>(7);
            builder.AddComponentParameter(8, "Kolumna", kol);
            builder.AddComponentParameter(9, "KolTypOptions", kolTypOptions);
            // The remove button is enabled only when more than one column exists, which mirrors
            // the guard in RemoveKolumna.
            builder.AddComponentParameter(10, "CanRemove", Tabela.TNaglowek.Count > 1);
            builder.AddComponentParameter(11, "OnRemove",
                EventCallback.Factory.Create<FakturaZalacznikBlokDanychTabelaTNaglowekKol>(this, RemoveKolumna));
            builder.SetKey(kol);
            builder.CloseComponent();
        }

        builder.OpenElement(12, "button");
        builder.AddAttribute(13, "class", "btn btn-primary btn-sm");
        builder.AddAttribute(14, "title", localizer["Invoice_AddColumn"].Value);
        builder.AddAttribute(15, "aria-label", localizer["Invoice_AddColumn"].Value);
        // Because the EventCallback is created with this component as receiver, the component
        // re-renders after AddKolumna even though the method is synchronous.
        builder.AddAttribute(16, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, AddKolumna));
        builder.AddAttribute(17, "disabled", Tabela.TNaglowek.Count >= 20);
        builder.AddContent(18, localizer["Invoice_AddColumn"].Value);
        builder.CloseElement();
        builder.AddMarkupContent(19, "\r\n");

        builder.OpenElement(20, "button");
        builder.AddAttribute(21, "class", "btn btn-outline-secondary btn-sm ms-2");
        builder.AddAttribute(22, "title", localizer["Invoice_SynchronizeRowsAndSumWithColumns"].Value);
        builder.AddAttribute(23, "aria-label", localizer["Invoice_SynchronizeRowsAndSumWithColumns"].Value);
        builder.AddAttribute(24, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnSyncClicked));
        builder.AddContent(25, localizer["Invoice_SynchronizeRowsSum"].Value);
        builder.CloseElement();
    }
}
