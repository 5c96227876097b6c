/*
 * Renders an editor for an invoice's line items, the per-rate VAT summary fields, the final
 * amounts and the order section for advance invoices, all bound directly to the shared FakturaFa.
 * OnParametersSet decides from existing data which summary sections start expanded and makes sure
 * advance invoices have an order object. BuildRenderTree draws each line through FaWierszEditor
 * and passes RecalculateSummary as its change callback. RecalculateSummary regroups the lines by
 * VAT rate and writes the totals back into the model's summary fields and P15. RenderSection and
 * RenderInput are shared helpers that wrap their markup in regions so that their internal sequence
 * numbers can restart at zero.
 */
using Jallevio.Application.KSeF.FA_3;
using Jallevio.Web.Locales;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Jallevio.Web.Components.Invoice.Components.InvoiceEditor.FA3;

public class PozycjeEditor : ComponentBase
{

    [Inject]
    private IStringLocalizer<JallevioResource> localizer { get; set; } = null!;

    [Parameter]
    public FakturaFa? Model { get; set; }

    /// <summary>
    /// The Show flags decide whether each section's body is rendered. OnParametersSet recomputes
    /// them from the model every time parameters are set, so a manual toggle that contradicts the
    /// data is replaced on the next parameter update. RecalculateSummary does not change them.
    /// </summary>
    private bool ShowVat23Section { get; set; }
    private bool ShowVat8Section { get; set; }
    private bool ShowVat5Section { get; set; }
    private bool ShowVatTaxiSection { get; set; }
    private bool ShowVatSpecialSection { get; set; }
    private bool ShowVatOtherSection { get; set; }
    private bool ShowOrdersSection { get; set; }

    /// <summary>
    /// Options for an order line's VAT select, listed in this order. The option value is the enum's
    /// string form, which OnZamowienieWierszVatChanged reads back with Enum.TryParse.
    /// </summary>
    private static readonly (TStawkaPodatku Rate, string LabelKey)[] OrderVatRates =
    {
        (TStawkaPodatku.Rate23, "Invoice_VatRate23Percent"),
        (TStawkaPodatku.Rate22, "Invoice_VatRate22Percent"),
        (TStawkaPodatku.Rate8, "Invoice_VatRate8Percent"),
        (TStawkaPodatku.Rate7, "Invoice_VatRate7Percent"),
        (TStawkaPodatku.Rate5, "Invoice_VatRate5Percent"),
        (TStawkaPodatku.Rate4, "Invoice_VatRate4PercentLumpSum"),
        (TStawkaPodatku.Rate3, "Invoice_VatRate3Percent"),
        (TStawkaPodatku.Rate0KR, "Invoice_VatRate0PercentDomestic"),
        (TStawkaPodatku.Rate0WDT, "Invoice_VatRate0PercentIntraCommunity"),
        (TStawkaPodatku.Rate0EX, "Invoice_VatRate0PercentExport"),
        (TStawkaPodatku.ZW, "Invoice_VatRateExempt"),
        (TStawkaPodatku.OO, "Invoice_VatRateReverseCharge"),
        (TStawkaPodatku.NP1, "Invoice_VatRateNpI"),
        (TStawkaPodatku.NP2, "Invoice_VatRateNpII")
    };

    /// <summary>
    /// A section starts expanded when any of its fields already holds a value. For example, a model
    /// with only P141 set opens the basic-rate section and leaves the others closed.
    /// </summary>
    protected override void OnParametersSet()
    {
        // Automatycznie włącz sekcje jeśli mają dane
        if (Model != null)
        {
            ShowVat23Section = Model.P131.HasValue || Model.P141.HasValue || Model.P141W.HasValue;
            ShowVat8Section = Model.P132.HasValue || Model.P142.HasValue || Model.P142W.HasValue;
            ShowVat5Section = Model.P133.HasValue || Model.P143.HasValue || Model.P143W.HasValue;
            ShowVatTaxiSection = Model.P134.HasValue || Model.P144.HasValue || Model.P144W.HasValue;
            // The special-procedure section has no in-currency VAT field, so it checks only two
            // fields.
            ShowVatSpecialSection = Model.P135.HasValue || Model.P145.HasValue;
            // P1311 is part of this check but RecalculateSummary never assigns it, so it is only
            // ever entered by hand.
            ShowVatOtherSection = Model.P1361.HasValue || Model.P1362.HasValue || Model.P1363.HasValue ||
                                 Model.P137.HasValue || Model.P138.HasValue || Model.P139.HasValue ||
                                 Model.P1310.HasValue || Model.P1311.HasValue;
            ShowOrdersSection = Model.Zamowienie != null;

            // Wymuś sekcję zamówienia dla faktur zaliczkowych i korekt faktur zaliczkowych
            if (Model.RodzajFaktury == TRodzajFaktury.ZAL || Model.RodzajFaktury == TRodzajFaktury.KOR_ZAL)
            {
                // Advance invoices and their corrections always show the order section. An empty
                // order is assigned to the parent's model so the section has an object to edit.
                ShowOrdersSection = true;
                if (Model.Zamowienie == null)
                {
                    Model.Zamowienie = new FakturaFaZamowienie();
                }
            }
        }
    }

    /// <summary>
    /// Sequence numbers are fixed constants tied to source positions. Loop bodies reuse the same
    /// numbers on every iteration, which lets the diff match elements by position.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "h3");
        builder.AddContent(1, Text("Invoice_InvoiceItems"));
        builder.CloseElement();

        var model = Model;
        if (model == null)
        {
            return;
        }

        // Each line object is passed to FaWierszEditor itself, so edits made there change the
        // model directly. Each iteration's lambdas capture that iteration's own line.
        foreach (var wiersz in model.FaWiersz)
        {
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "card mb-3");
            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "card-body");
            builder.OpenComponent<FaWierszEditor>(6);
            builder.AddComponentParameter(7, "Wiersz", wiersz);
            // Any change inside a line rebuilds all the summary fields from scratch.
            builder.AddComponentParameter(8, "OnDataChanged", EventCallback.Factory.Create(this, RecalculateSummary));
            builder.CloseComponent();
            builder.OpenElement(9, "button");
            builder.AddAttribute(10, "class", "btn btn-danger mt-2");
            // Removes this exact line object, and RemoveWiersz then recalculates the totals.
            builder.AddAttribute(11, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => RemoveWiersz(wiersz)));
            builder.AddContent(12, Text("Invoice_RemoveItem"));
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        builder.OpenElement(13, "button");
        builder.AddAttribute(14, "class", "btn btn-primary");
        builder.AddAttribute(15, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, AddNewWiersz));
        builder.AddContent(16, Text("Invoice_AddNewRow"));
        builder.CloseElement();

        builder.AddMarkupContent(17, "<hr>");
        builder.OpenElement(18, "h4");
        builder.AddContent(19, Text("Invoice_VatRateSummaries"));
        builder.CloseElement();

        // RateFields captures the current values together with setters that write back to the
        // named model fields. Each section uses its own outer sequence number and is wrapped in a
        // region.
        RenderSection(builder, 20, "vat23", "Invoice_BasicVatRate", ShowVat23Section, value => ShowVat23Section = value,
            RateFields(model.P131, v => model.P131 = v, model.P141, v => model.P141 = v, model.P141W, v => model.P141W = v));
        RenderSection(builder, 21, "vat8", "Invoice_ReducedVatRateFirst", ShowVat8Section, value => ShowVat8Section = value,
            RateFields(model.P132, v => model.P132 = v, model.P142, v => model.P142 = v, model.P142W, v => model.P142W = v));
        RenderSection(builder, 22, "vat5", "Invoice_ReducedVatRateSecond", ShowVat5Section, value => ShowVat5Section = value,
            RateFields(model.P133, v => model.P133 = v, model.P143, v => model.P143 = v, model.P143W, v => model.P143W = v));
        RenderSection(builder, 23, "vatTaxi", "Invoice_TaxiLumpSum", ShowVatTaxiSection, value => ShowVatTaxiSection = value,
            RateFields(model.P134, v => model.P134 = v, model.P144, v => model.P144 = v, model.P144W, v => model.P144W = v));
        // Special-procedure totals have only net and VAT inputs. RecalculateSummary fills them
        // from lines that carry P12Xii.
        RenderSection(builder, 24, "vatSpecial", "Invoice_SpecialProcedure", ShowVatSpecialSection, value => ShowVatSpecialSection = value, b =>
        {
            b.OpenElement(0, "div");
            b.AddAttribute(1, "class", "row");
            RenderInput(b, 2, "col-md-6", "Invoice_NetValue", null, "number", "0.01", model.P135, v => model.P135 = v);
            RenderInput(b, 3, "col-md-6", "Invoice_VatAmount", null, "number", "0.01", model.P145, v => model.P145 = v);
            b.CloseElement();
        });
        // Zero-rate, exempt, outside-scope, reverse-charge and margin categories hold net amounts
        // only. The second key is shown as a hover tooltip on the label.
        RenderSection(builder, 25, "vatOther", "Invoice_OtherSalesCategories", ShowVatOtherSection, value => ShowVatOtherSection = value, b =>
        {
            b.OpenElement(0, "div");
            b.AddAttribute(1, "class", "row");
            RenderInput(b, 2, "col-md-6", "Invoice_DomesticSales0Percent", "Invoice_DomesticSales0PercentDescription", "number", "0.01", model.P1361, v => model.P1361 = v);
            RenderInput(b, 3, "col-md-6", "Invoice_IntraCommunitySupply0Percent", "Invoice_IntraCommunitySupply0PercentDescription", "number", "0.01", model.P1362, v => model.P1362 = v);
            b.CloseElement();
            b.OpenElement(4, "div");
            b.AddAttribute(5, "class", "row mt-2");
            RenderInput(b, 6, "col-md-6", "Invoice_Export0Percent", "Invoice_Export0PercentDescription", "number", "0.01", model.P1363, v => model.P1363 = v);
            RenderInput(b, 7, "col-md-6", "Invoice_ExemptSales", "Invoice_ExemptSalesDescription", "number", "0.01", model.P137, v => model.P137 = v);
            b.CloseElement();
            b.OpenElement(8, "div");
            b.AddAttribute(9, "class", "row mt-2");
            RenderInput(b, 10, "col-md-6", "Invoice_SalesOutsideCountryTerritory", "Invoice_SalesOutsideCountryTerritoryDescription", "number", "0.01", model.P138, v => model.P138 = v);
            RenderInput(b, 11, "col-md-6", "Invoice_ServicesArt100Sec1Item4", "Invoice_ServicesArt100Sec1Item4Description", "number", "0.01", model.P139, v => model.P139 = v);
            b.CloseElement();
            b.OpenElement(12, "div");
            b.AddAttribute(13, "class", "row mt-2");
            RenderInput(b, 14, "col-md-6", "Invoice_ReverseCharge", "Invoice_ReverseChargeDescription", "number", "0.01", model.P1310, v => model.P1310 = v);
            RenderInput(b, 15, "col-md-6", "Invoice_MarginProcedure", "Invoice_MarginSumProcedureDescription", "number", "0.01", model.P1311, v => model.P1311 = v);
            b.CloseElement();
        });

        builder.AddMarkupContent(26, "<hr>");
        builder.OpenElement(27, "h4");
        builder.AddContent(28, Text("Invoice_FinalAmounts"));
        builder.CloseElement();
        builder.OpenElement(29, "div");
        builder.AddAttribute(30, "class", "card mb-3");
        builder.OpenElement(31, "div");
        builder.AddAttribute(32, "class", "card-body");
        builder.OpenElement(33, "div");
        builder.AddAttribute(34, "class", "row");
        // P15 can be typed here, but the next RecalculateSummary run overwrites it. The
        // exchange-rate input steps by 0.0001 so it can hold four decimal places.
        RenderInput(builder, 35, "col-md-6", "Invoice_TotalAmountDue", null, "number", "0.01", model.P15, v => model.P15 = v);
        RenderInput(builder, 36, "col-md-6", "Invoice_CurrencyExchangeRate", null, "number", "0.0001", model.KursWalutyZ, v => model.KursWalutyZ = v);
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();

        // Expanding this section makes RenderOrders assign an empty order to the model, even on
        // non-advance invoices.
        RenderSection(builder, 37, "orders", "Invoice_OrdersForAdvanceInvoices", ShowOrdersSection, value => ShowOrdersSection = value,
            b => RenderOrders(b, model));
    }

    /// <summary>
    /// Renders the order value, one card per order line with its VAT select, and a button that adds
    /// an order line.
    /// </summary>
    private void RenderOrders(RenderTreeBuilder builder, FakturaFa model)
    {
        // Creates the order during rendering, so ticking the checkbox alone is enough to put an
        // order into the model.
        if (model.Zamowienie == null)
        {
            model.Zamowienie = new FakturaFaZamowienie();
        }
        var zamowienie = model.Zamowienie;

        RenderInput(builder, 0, "mb-3", "Invoice_OrderValue", null, "number", "0.01", zamowienie.WartoscZamowienia, v => zamowienie.WartoscZamowienia = v);

        builder.OpenElement(1, "h5");
        builder.AddContent(2, Text("Invoice_OrderItems"));
        builder.CloseElement();

        foreach (var wiersz in zamowienie.ZamowienieWiersz)
        {
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "card mb-2");
            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "class", "card-body");

            builder.OpenElement(7, "div");
            builder.AddAttribute(8, "class", "row");
            // The order row number is typed by hand. AddNewOrderWiersz does not number new rows,
            // unlike AddNewWiersz.
            RenderInput(builder, 9, "col-md-2", "Invoice_RowNumber", null, "number", null, wiersz.NrWierszaZam, v => wiersz.NrWierszaZam = v);
            RenderInput(builder, 10, "col-md-5", "Invoice_ProductServiceName", null, "text", null, wiersz.P7Z, v => wiersz.P7Z = v);
            RenderInput(builder, 11, "col-md-5", "Invoice_Index", null, "text", null, wiersz.IndeksZ, v => wiersz.IndeksZ = v);
            builder.CloseElement();

            builder.OpenElement(12, "div");
            builder.AddAttribute(13, "class", "row mt-2");
            RenderInput(builder, 14, "col-md-4", "Invoice_UnitOfMeasure", null, "text", null, wiersz.P8Az, v => wiersz.P8Az = v);
            RenderInput(builder, 15, "col-md-4", "Invoice_Quantity", null, "number", "0.01", wiersz.P8Bz, v => wiersz.P8Bz = v);
            RenderInput(builder, 16, "col-md-4", "Invoice_UnitNetPrice", null, "number", "0.01", wiersz.P9Az, v => wiersz.P9Az = v);
            builder.CloseElement();

            builder.OpenElement(17, "div");
            builder.AddAttribute(18, "class", "row mt-2");
            RenderInput(builder, 19, "col-md-4", "Invoice_NetValue", null, "number", "0.01", wiersz.P11NettoZ, v => wiersz.P11NettoZ = v);
            builder.OpenElement(20, "div");
            builder.AddAttribute(21, "class", "col-md-4");
            builder.OpenElement(22, "label");
            builder.AddAttribute(23, "class", "form-label");
            builder.AddContent(24, Text("Invoice_VatRate"));
            builder.CloseElement();
            builder.OpenElement(25, "select");
            builder.AddAttribute(26, "class", "form-select");
            // The select shows the rate's string form, or an empty value when no rate is set,
            // which matches the blank option.
            builder.AddAttribute(43, "value", wiersz.P12Z?.ToString() ?? string.Empty);
            builder.AddAttribute(27, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, e => OnZamowienieWierszVatChanged(e, wiersz)));
            // Tells the renderer that onchange updates "value", so the DOM state stays consistent
            // with the next render.
            builder.SetUpdatesAttributeName("value");
            builder.OpenElement(28, "option");
            // The blank option's empty value fails TryParse, so choosing it clears P12Z.
            builder.AddAttribute(29, "value");
            builder.AddContent(30, Text("Invoice_SelectRate"));
            builder.CloseElement();
            foreach (var option in OrderVatRates)
            {
                builder.OpenElement(31, "option");
                builder.AddAttribute(32, "value", option.Rate);
                builder.AddContent(33, Text(option.LabelKey));
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
            RenderInput(builder, 34, "col-md-4", "Invoice_VatAmount", null, "number", "0.01", wiersz.P11VatZ, v => wiersz.P11VatZ = v);
            builder.CloseElement();

            builder.OpenElement(35, "button");
            builder.AddAttribute(36, "class", "btn btn-danger mt-2");
            builder.AddAttribute(37, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => RemoveOrderWiersz(wiersz)));
            builder.AddContent(38, Text("Invoice_RemoveItem"));
            builder.CloseElement();

            builder.CloseElement();
            builder.CloseElement();
        }

        builder.OpenElement(39, "button");
        builder.AddAttribute(40, "class", "btn btn-primary");
        builder.AddAttribute(41, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, AddNewOrderWiersz));
        builder.AddContent(42, Text("Invoice_AddOrderItem"));
        builder.CloseElement();
    }

    /// <summary>
    /// Returns a fragment that renders the net, VAT and in-currency VAT inputs for one rate group.
    /// The values are captured when BuildRenderTree calls this method, and each setter writes to
    /// its own model field.
    /// </summary>
    private RenderFragment RateFields(
        decimal? netto, Action<decimal?> setNetto,
        decimal? vat, Action<decimal?> setVat,
        decimal? vatW, Action<decimal?> setVatW) => builder =>
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "row");
        RenderInput(builder, 2, "col-md-4", "Invoice_NetValue", null, "number", "0.01", netto, setNetto);
        RenderInput(builder, 3, "col-md-4", "Invoice_VatAmount", null, "number", "0.01", vat, setVat);
        RenderInput(builder, 4, "col-md-4", "Invoice_VatInCurrency", null, "number", "0.01", vatW, setVatW);
        builder.CloseElement();
    };

    /// <summary>
    /// Renders a checkbox bound through CreateBinder to setShow, followed by the body when show is
    /// true. Collapsing a section removes its inputs from the page but leaves their values in the
    /// model.
    /// </summary>
    private void RenderSection(RenderTreeBuilder builder, int sequence, string id, string labelKey, bool show, Action<bool> setShow, RenderFragment body)
    {
        // The region gives this section its own sequence space, so the numbers 0 to 18 below do
        // not clash with those of sibling sections.
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "mb-3");
        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "form-check");
        builder.OpenElement(4, "input");
        builder.AddAttribute(5, "class", "form-check-input");
        builder.AddAttribute(6, "type", "checkbox");
        builder.AddAttribute(7, "id", id);
        builder.AddAttribute(8, "checked", BindConverter.FormatValue(show));
        builder.AddAttribute(9, "onchange", EventCallback.Factory.CreateBinder(this, setShow, show));
        builder.SetUpdatesAttributeName("checked");
        builder.CloseElement();
        builder.OpenElement(10, "label");
        builder.AddAttribute(11, "class", "form-check-label");
        builder.AddAttribute(12, "for", id);
        builder.AddContent(13, Text(labelKey));
        builder.CloseElement();
        builder.CloseElement();
        // The body is added only when show is true. A collapsed section renders just the checkbox
        // and its label.
        if (show)
        {
            builder.OpenElement(14, "div");
            builder.AddAttribute(15, "class", "card mt-2");
            builder.OpenElement(16, "div");
            builder.AddAttribute(17, "class", "card-body");
            builder.AddContent(18, body);
            builder.CloseElement();
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.CloseRegion();
    }

    /// <summary>
    /// Renders a labelled input with two-way binding for any bindable type T. The value is
    /// formatted with culture-aware BindConverter and parsed back by CreateBinder when the input
    /// changes.
    /// </summary>
    private void RenderInput<T>(RenderTreeBuilder builder, int sequence, string containerClass, string labelKey, string? titleKey, string type, string? step, T value, Action<T> setter)
    {
        // Number inputs use the invariant culture so decimals are written with a dot, for example
        // 12.5 becomes "12.5", which is the format HTML number inputs read. Text inputs pass a
        // null culture.
        var culture = type == "number" ? CultureInfo.InvariantCulture : null;

        // A region per input lets every call number its frames from 0, whatever outer sequence it
        // receives.
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", containerClass);
        builder.OpenElement(2, "label");
        builder.AddAttribute(3, "class", "form-label");
        // The tooltip attribute is added only when a description key is given.
        if (titleKey != null)
        {
            builder.AddAttribute(4, "title", Text(titleKey));
        }
        builder.AddContent(5, Text(labelKey));
        builder.CloseElement();
        builder.OpenElement(6, "input");
        builder.AddAttribute(7, "type", type);
        // Inputs without a step, such as the row number and the text fields, get no step attribute
        // at all.
        if (step != null)
        {
            builder.AddAttribute(8, "step", step);
        }
        builder.AddAttribute(9, "class", "form-control");
        builder.AddAttribute(10, "value", BindConverter.FormatValue(value, culture));
        builder.AddAttribute(11, "onchange", EventCallback.Factory.CreateBinder(this, setter, value, culture));
        builder.SetUpdatesAttributeName("value");
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseRegion();
    }

    private string Text(string key) => localizer[key].Value;

    /// <summary>
    /// The next number is the highest existing number plus one, not the count. For example, rows 1,
    /// 2 and 5 give 6, and an empty list gives 1. No recalculation is needed because the new line
    /// has no amounts yet.
    /// </summary>
    private void AddNewWiersz()
    {
        var newIndex = Model.FaWiersz.Any() ? Model.FaWiersz.Max(w => w.NrWierszaFa) + 1 : 1;
        Model.FaWiersz.Add(new FakturaFaFaWiersz
        {
            NrWierszaFa = newIndex
        });
    }

    /// <summary>
    /// Remaining lines keep their numbers. The totals are rebuilt because the removed line's
    /// amounts must drop out of the sums.
    /// </summary>
    private void RemoveWiersz(FakturaFaFaWiersz wiersz)
    {
        Model.FaWiersz.Remove(wiersz);
        RecalculateSummary();
    }

    /// <summary>
    /// Creates the order container first if it does not exist, so the new row always has a list to
    /// join.
    /// </summary>
    private void AddNewOrderWiersz()
    {
        if (Model.Zamowienie == null)
        {
            Model.Zamowienie = new FakturaFaZamowienie();
        }
        Model.Zamowienie.ZamowienieWiersz.Add(new FakturaFaZamowienieZamowienieWiersz());
    }

    /// <summary>
    /// Does nothing when there is no order.
    /// </summary>
    private void RemoveOrderWiersz(FakturaFaZamowienieZamowienieWiersz wiersz)
    {
        if (Model.Zamowienie != null)
        {
            Model.Zamowienie.ZamowienieWiersz.Remove(wiersz);
        }
    }

    /// <summary>
    /// A name such as "Rate8" sets Rate8. Anything that does not parse, including the blank
    /// option's empty value, clears the rate.
    /// </summary>
    private void OnZamowienieWierszVatChanged(ChangeEventArgs e, FakturaFaZamowienieZamowienieWiersz wiersz)
    {
        var value = e.Value?.ToString();
        if (Enum.TryParse<TStawkaPodatku>(value, out var rate))
        {
            wiersz.P12Z = rate;
        }
        else
        {
            wiersz.P12Z = null;
        }
    }

    /// <summary>
    /// Only lines with both a rate (P12) and a net value (P11) count, and a missing VAT amount
    /// counts as 0. For example, Rate23 lines of 100/23 and 50/11.5 plus a Rate22 line of 10/2.2
    /// give P131 = 160 and P141 = 36.7.
    /// </summary>
    private void RecalculateSummary()
    {
        if (Model?.FaWiersz == null) return;

        var vatSummary = new Dictionary<TStawkaPodatku, (decimal Netto, decimal Vat)>();

        // Sumuj wiersze per stawka VAT
        var wierszeByStawka = Model.FaWiersz
            .Where(w => w.P12.HasValue && w.P11.HasValue)
            .GroupBy(w => w.P12!.Value);

        // Each rate that appears on at least one qualifying line gets one dictionary entry holding
        // its net and VAT sums.
        foreach (var group in wierszeByStawka)
        {
            var totalNetto = group.Sum(w => w.P11 ?? 0);
            var totalVat = group.Sum(w => w.P11Vat ?? 0);
            vatSummary[group.Key] = (totalNetto, totalVat);
        }

        // Agreguj do pól P13-P14
        (Model.P131, Model.P141) = GetVatRateSum(vatSummary, TStawkaPodatku.Rate23, TStawkaPodatku.Rate22);
        (Model.P132, Model.P142) = GetVatRateSum(vatSummary, TStawkaPodatku.Rate8, TStawkaPodatku.Rate7);
        (Model.P133, Model.P143) = GetVatRateSum(vatSummary, TStawkaPodatku.Rate5);
        (Model.P134, Model.P144) = GetVatRateSum(vatSummary, TStawkaPodatku.Rate4, TStawkaPodatku.Rate3);
        // Zero-rate, exempt, outside-scope and reverse-charge groups keep only the net sum, and
        // their VAT is dropped. P1311 is left as entered.
        Model.P1361 = GetVatRateSum(vatSummary, TStawkaPodatku.Rate0KR).Netto;
        Model.P1362 = GetVatRateSum(vatSummary, TStawkaPodatku.Rate0WDT).Netto;
        Model.P1363 = GetVatRateSum(vatSummary, TStawkaPodatku.Rate0EX).Netto;
        Model.P137 = GetVatRateSum(vatSummary, TStawkaPodatku.ZW).Netto;
        Model.P138 = GetVatRateSum(vatSummary, TStawkaPodatku.NP1).Netto;
        Model.P139 = GetVatRateSum(vatSummary, TStawkaPodatku.NP2).Netto;
        Model.P1310 = GetVatRateSum(vatSummary, TStawkaPodatku.OO).Netto;

        // Dla procedury szczególnej agreguj wiersze z P12Xii do P135/P145
        var wierszeProceduraSzczegolna = Model.FaWiersz.Where(w => w.P12Xii.HasValue && w.P11.HasValue);
        // Lines are picked by P12Xii regardless of P12, so a line with both is counted here and in
        // its rate group. Any() keeps the fields null rather than 0 when no line qualifies.
        Model.P135 = wierszeProceduraSzczegolna.Any() ? wierszeProceduraSzczegolna.Sum(w => w.P11 ?? 0) : null;
        Model.P145 = wierszeProceduraSzczegolna.Any() ? wierszeProceduraSzczegolna.Sum(w => w.P11Vat ?? 0) : null;

        // Oblicz P15 jako sumę wszystkich pól P13 i P14
        Model.P15 = (Model.P131 ?? 0) + (Model.P141 ?? 0) +
                    (Model.P132 ?? 0) + (Model.P142 ?? 0) +
                    (Model.P133 ?? 0) + (Model.P143 ?? 0) +
                    (Model.P134 ?? 0) + (Model.P144 ?? 0) +
                    (Model.P135 ?? 0) + (Model.P145 ?? 0) +
                    (Model.P1361 ?? 0) + (Model.P1362 ?? 0) + (Model.P1363 ?? 0) +
                    (Model.P137 ?? 0) + (Model.P138 ?? 0) + (Model.P139 ?? 0) +
                    (Model.P1310 ?? 0) +
                    (Model.P1311 ?? 0);

        // Re-renders so the inputs show the new totals. At this point P15 is the sum of every net
        // and VAT summary field, including the manual P1311. For example, P131 = 160 and P141 =
        // 36.7 with everything else empty gives P15 = 196.7.
        StateHasChanged();
    }

    /// <summary>
    /// Adds up the listed rates that appear in the summary, and rates that are absent add nothing.
    /// If none of the rates is present, both results stay null. For example, Rate8 and Rate7 with
    /// only Rate7 = (40, 2.8) present return (40, 2.8).
    /// </summary>
    private static (decimal? Netto, decimal? Vat) GetVatRateSum(
        Dictionary<TStawkaPodatku, (decimal Netto, decimal Vat)> summary,
        params TStawkaPodatku[] rates)
    {
        decimal? totalNetto = null;
        decimal? totalVat = null;

        foreach (var rate in rates)
        {
            if (summary.TryGetValue(rate, out var sum))
            {
                totalNetto = (totalNetto ?? 0) + sum.Netto;
                totalVat = (totalVat ?? 0) + sum.Vat;
            }
        }

        return (totalNetto, totalVat);
    }
}
