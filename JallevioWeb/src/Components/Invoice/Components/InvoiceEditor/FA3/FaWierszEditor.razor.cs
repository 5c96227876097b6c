/*
 * Renders an editable form for one invoice line and binds each input directly to a property of the
 * Wiersz object that the parent supplies. On initialisation it gives the line a UuId if it has
 * none and fills fixed lists of VAT rates, GTU codes and procedure markings. BuildRenderTree lays
 * the form out in rows; for each field a helper opens a render-tree region, adds a localized label
 * and one input, and wires the input's change callback to a setter lambda on Wiersz. Combo-box and
 * numeric changes then call NotifyDataChanged, which invokes the parent's OnDataChanged callback.
 * Two bool wrapper properties convert checkbox state to and from the TWybor1 flag fields.
 */
using System.Globalization;
using System.Linq.Expressions;
using Jallevio.Application.KSeF.FA_3;
using Jallevio.Web.Locales;
using Microsoft.Extensions.Localization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Syncfusion.Blazor.DropDowns;
using Syncfusion.Blazor.Inputs;
using Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3;

namespace Jallevio.Web.Components.Invoice.Components.InvoiceEditor.FA3;

public class FaWierszEditor : ComponentBase
{
    [Inject]
    private IStringLocalizer<JallevioResource> Localizer { get; set; } = default!;

    [Inject]
    private IStringLocalizer<JallevioResource> localizer { get; set; } = default!;

    /// <summary>
    /// Data passed from parent component
    /// </summary>
    [Parameter]
    public FakturaFaFaWiersz Wiersz { get; set; } = new();

    /// <summary>
    /// Callback to notify parent when data changes
    /// </summary>
    [Parameter]
    public EventCallback OnDataChanged { get; set; }

    // Dropdown data sources
    private List<VatRateDisplayItem> VatRates { get; set; } = new();
    /// <summary>
    /// These lists are filled once in OnInitialized and passed to the combo boxes as data sources.
    /// The currently selected entry is found by matching its Value against the matching property of
    /// Wiersz.
    /// </summary>
    private List<GtuDisplayItem> GtuList { get; set; } = new();
    private List<ProceduraDisplayItem> ProceduraList { get; set; } = new();

    // Checkbox properties (only bool ones)
    private bool P12Zal15Bool
    {
        // The flag counts as ticked only when it holds TWybor1._1. Unticking writes null, not
        // another enum value, so a cleared flag leaves the field null on the line.
        get => Wiersz.P12Zal15 == TWybor1._1;
        set => Wiersz.P12Zal15 = value ? TWybor1._1 : null;
    }

    /// <summary>
    /// Uses the same mapping as P12Zal15Bool, applied to the StanPrzed flag.
    /// </summary>
    private bool StanPrzedBool
    {
        get => Wiersz.StanPrzed == TWybor1._1;
        set => Wiersz.StanPrzed = value ? TWybor1._1 : null;
    }

    /// <summary>
    /// Runs once per component instance, before the first render, so each list is filled exactly
    /// once. A line with a null, empty or whitespace UuId gets a new GUID in the hyphenated "D"
    /// format.
    /// </summary>
    protected override void OnInitialized()
    {
        // Generate UuId just in case
        if (string.IsNullOrWhiteSpace(Wiersz.UuId))
        {
            Wiersz.UuId = Guid.NewGuid().ToString("D");
        }


        // Initialize VAT rates
        VatRates.Add(new VatRateDisplayItem { DisplayText = "23%", Value = TStawkaPodatku.Rate23, Rate = 0.23m });
        // Entries appear in the combo box in the order they are added. DisplayText is the text the
        // user sees and filters on; Value is what OnVatRateChanged stores in P12.
        VatRates.Add(new VatRateDisplayItem { DisplayText = "22%", Value = TStawkaPodatku.Rate22, Rate = 0.22m });
        VatRates.Add(new VatRateDisplayItem { DisplayText = "8%", Value = TStawkaPodatku.Rate8, Rate = 0.08m });
        VatRates.Add(new VatRateDisplayItem { DisplayText = "7%", Value = TStawkaPodatku.Rate7, Rate = 0.07m });
        VatRates.Add(new VatRateDisplayItem { DisplayText = "5%", Value = TStawkaPodatku.Rate5, Rate = 0.05m });
        VatRates.Add(new VatRateDisplayItem { DisplayText = "4%", Value = TStawkaPodatku.Rate4, Rate = 0.04m });
        VatRates.Add(new VatRateDisplayItem { DisplayText = "3%", Value = TStawkaPodatku.Rate3, Rate = 0.03m });
        VatRates.Add(new VatRateDisplayItem { DisplayText = "0% (krajowa)", Value = TStawkaPodatku.Rate0KR, Rate = 0m });
        VatRates.Add(new VatRateDisplayItem { DisplayText = "0% (WDT)", Value = TStawkaPodatku.Rate0WDT, Rate = 0m });
        VatRates.Add(new VatRateDisplayItem { DisplayText = "0% (eksport)", Value = TStawkaPodatku.Rate0EX, Rate = 0m });
        VatRates.Add(new VatRateDisplayItem { DisplayText = "zw", Value = TStawkaPodatku.ZW, Rate = 0m });
        VatRates.Add(new VatRateDisplayItem { DisplayText = "oo", Value = TStawkaPodatku.OO, Rate = 0m });
        VatRates.Add(new VatRateDisplayItem { DisplayText = "np I", Value = TStawkaPodatku.NP1, Rate = null });
        VatRates.Add(new VatRateDisplayItem { DisplayText = "np II", Value = TStawkaPodatku.NP2, Rate = null });

        // Initialize GTU list
        GtuList.Add(new GtuDisplayItem { DisplayText = $"Dostawa towarów, o których mowa w § 10 ust. 3 pkt 1 lit. a", Value = Tgtu.GTU_01 });
        // Each Value is the Tgtu member that OnGtuChanged writes into Wiersz.Gtu; the DisplayText
        // beside it is only the label the combo box shows for that code.
        GtuList.Add(new GtuDisplayItem { DisplayText = $"Dostawa towarów, o których mowa w § 10 ust. 3 pkt 1 lit. b", Value = Tgtu.GTU_02 });
        GtuList.Add(new GtuDisplayItem { DisplayText = $"Dostawa towarów, o których mowa w § 10 ust. 3 pkt 1 lit. c", Value = Tgtu.GTU_03 });
        GtuList.Add(new GtuDisplayItem { DisplayText = $"Dostawa towarów, o których mowa w § 10 ust. 3 pkt 1 lit. d", Value = Tgtu.GTU_04 });
        GtuList.Add(new GtuDisplayItem { DisplayText = $"Dostawa towarów, o których mowa w § 10 ust. 3 pkt 1 lit. e", Value = Tgtu.GTU_05 });
        GtuList.Add(new GtuDisplayItem { DisplayText = $"Dostawa towarów, o których mowa w § 10 ust. 3 pkt 1 lit. f", Value = Tgtu.GTU_06 });
        GtuList.Add(new GtuDisplayItem { DisplayText = $"Dostawa towarów, o których mowa w § 10 ust. 3 pkt 1 lit. g", Value = Tgtu.GTU_07 });
        GtuList.Add(new GtuDisplayItem { DisplayText = $"Dostawa towarów, o których mowa w § 10 ust. 3 pkt 1 lit. h", Value = Tgtu.GTU_08 });
        GtuList.Add(new GtuDisplayItem { DisplayText = $"Dostawa towarów, o których mowa w § 10 ust. 3 pkt 1 lit. i", Value = Tgtu.GTU_09 });
        GtuList.Add(new GtuDisplayItem { DisplayText = $"Dostawa towarów, o których mowa w § 10 ust. 3 pkt 1 lit. j", Value = Tgtu.GTU_10 });
        GtuList.Add(new GtuDisplayItem { DisplayText = $"Świadczenie usług, o których mowa w § 10 ust. 3 pkt 2 lit. a", Value = Tgtu.GTU_11 });
        GtuList.Add(new GtuDisplayItem { DisplayText = $"Świadczenie usług, o których mowa w § 10 ust. 3 pkt 2 lit. b", Value = Tgtu.GTU_12 });
        GtuList.Add(new GtuDisplayItem { DisplayText = $"Świadczenie usług, o których mowa w § 10 ust. 3 pkt 2 lit. c", Value = Tgtu.GTU_13 });

        // Initialize Procedura list
        ProceduraList.Add(new ProceduraDisplayItem { DisplayText = $"Oznaczenie dotyczące procedury, o której mowa w § 10 ust. 4 pkt 2a", Value = TOznaczenieProcedury.WSTO_EE });
        // Procedure entries follow the same pattern: the combo box shows DisplayText, and
        // OnProceduraChanged stores Value in Wiersz.Procedure.
        ProceduraList.Add(new ProceduraDisplayItem { DisplayText = $"Oznaczenie dotyczące procedury, o której mowa w § 10 ust. 4 pkt 2b", Value = TOznaczenieProcedury.IED });
        ProceduraList.Add(new ProceduraDisplayItem { DisplayText = $"Oznaczenie dotyczące procedury, o której mowa w § 10 ust. 4 pkt 5", Value = TOznaczenieProcedury.TT_D });
        ProceduraList.Add(new ProceduraDisplayItem { DisplayText = $"Oznaczenie dotyczące procedury, o której mowa w § 10 ust. 4 pkt 8", Value = TOznaczenieProcedury.I_42 });
        ProceduraList.Add(new ProceduraDisplayItem { DisplayText = $"Oznaczenie dotyczące procedury, o której mowa w § 10 ust. 4 pkt 9", Value = TOznaczenieProcedury.I_63 });
        ProceduraList.Add(new ProceduraDisplayItem { DisplayText = $"Oznaczenie dotyczące procedury, o której mowa w § 10 ust. 4 pkt 10", Value = TOznaczenieProcedury.B_SPV });
        ProceduraList.Add(new ProceduraDisplayItem { DisplayText = $"Oznaczenie dotyczące procedury, o której mowa w § 10 ust. 4 pkt 11", Value = TOznaczenieProcedury.B_SPV_DOSTAWA });
        ProceduraList.Add(new ProceduraDisplayItem { DisplayText = $"Oznaczenie dotyczące procedury, o której mowa w § 10 ust. 4 pkt 12", Value = TOznaczenieProcedury.B_MPV_PROWIZJA });
    }

    // Helper methods for SfComboBox
    private GtuDisplayItem GetSelectedGtuItem()
    {
        // When Wiersz.Gtu is null, no entry matches, so the method returns a new item with empty
        // text instead of null. That item holds GTU_01 in its Value but is a new object, not one
        // of the entries in GtuList.
        return GtuList.FirstOrDefault(r => Wiersz.Gtu == r.Value) ?? new GtuDisplayItem { DisplayText = "", Value = Tgtu.GTU_01 };
    }

    /// <summary>
    /// The combo box calls this when the user picks or clears an entry. A cleared selection arrives
    /// as null and removes the GTU code from the line; in both cases the parent is then notified.
    /// </summary>
    private void OnGtuChanged(GtuDisplayItem? selectedItem)
    {
        if (selectedItem != null)
        {
            Wiersz.Gtu = selectedItem.Value;
        }
        else
        {
            Wiersz.Gtu = null;
        }
        NotifyDataChanged();
    }

    private ProceduraDisplayItem GetSelectedProceduraItem()
    {
        // Returns the same kind of fallback as GetSelectedGtuItem: a new empty-text item when
        // Wiersz.Procedure is null or matches no entry.
        return ProceduraList.FirstOrDefault(r => Wiersz.Procedura == r.Value) ?? new ProceduraDisplayItem { DisplayText = "", Value = TOznaczenieProcedury.WSTO_EE };
    }

    private void OnProceduraChanged(ProceduraDisplayItem? selectedItem)
    {
        if (selectedItem != null)
        {
            Wiersz.Procedura = selectedItem.Value;
        }
        else
        {
            Wiersz.Procedura = null;
        }
        NotifyDataChanged();
    }

    /// <summary>
    /// Runs after every parameter update, including when the parent passes in a different Wiersz.
    /// Each flag is read through its wrapper and written back, so a flag equal to TWybor1._1 stays
    /// unchanged and any other value becomes null.
    /// </summary>
    protected override void OnParametersSet()
    {
        // Update checkbox values when data changes
        P12Zal15Bool = Wiersz.P12Zal15 == TWybor1._1;
        StanPrzedBool = Wiersz.StanPrzed == TWybor1._1;
    }

    /// <summary>
    /// Notify parent component that data has changed
    /// </summary>
    private void NotifyDataChanged()
    {
        // If the parent bound no handler, OnDataChanged is an empty EventCallback and InvokeAsync
        // completes without doing anything, so the editor still works without one.
        OnDataChanged.InvokeAsync();
    }

    // Helper methods for SfComboBox
    private VatRateDisplayItem GetSelectedVatRateItem()
    {
        // The explicit null check stops a null P12 from matching any entry. For example, P12 set
        // to Rate8 returns the "8%" entry; P12 null returns a new empty-text item holding Rate23
        // with a null Rate.
        return VatRates.FirstOrDefault(r => Wiersz.P12 != null && r.Value == Wiersz.P12) ?? new VatRateDisplayItem { DisplayText = "", Value = TStawkaPodatku.Rate23, Rate = null };
    }

    /// <summary>
    /// Only the enum is stored in P12; picking a rate does not recompute any amount on the line.
    /// Clearing the combo box sets P12 to null before the parent is notified.
    /// </summary>
    private void OnVatRateChanged(VatRateDisplayItem? selectedItem)
    {
        if (selectedItem != null)
        {
            Wiersz.P12 = selectedItem.Value;
        }
        else
        {
            Wiersz.P12 = null;
        }
        NotifyDataChanged();
    }

    /// <summary>
    /// Rows use outer sequence numbers in blocks of ten. Each field helper receives its own
    /// sequence and wraps its output in a region, so the numbers inside the helpers restart at 0
    /// without clashing with these. Blazor's diffing matches elements between renders by these
    /// fixed numbers, so a new field should take an unused number in its row's block rather than
    /// shift the existing ones.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Name and index
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "row");
        // The setter lambda feeds ValueChanged, and the getter expression feeds ValueExpression,
        // which tells the input component which property it is bound to, much as @bind-Value
        // would.
        AddTextField(builder, 2, "col-md-6", "Invoice_Name", Wiersz.P7, v => Wiersz.P7 = v, () => Wiersz.P7);
        AddTextField(builder, 3, "col-md-6", "Invoice_Index", Wiersz.Indeks, v => Wiersz.Indeks = v, () => Wiersz.Indeks);
        builder.CloseElement();

        // Product codes
        builder.OpenElement(10, "div");
        builder.AddAttribute(11, "class", "row mt-2");
        AddTextField(builder, 12, "col-md-4", "Invoice_Gtin", Wiersz.Gtin, v => Wiersz.Gtin = v, () => Wiersz.Gtin);
        AddTextField(builder, 13, "col-md-4", "Invoice_Pkwiu", Wiersz.PkWiU, v => Wiersz.PkWiU = v, () => Wiersz.PkWiU);
        AddTextField(builder, 14, "col-md-4", "Invoice_Cn", Wiersz.Cn, v => Wiersz.Cn = v, () => Wiersz.Cn);
        AddTextField(builder, 15, "col-md-4", "Invoice_Pkob", Wiersz.Pkob, v => Wiersz.Pkob = v, () => Wiersz.Pkob);
        builder.CloseElement();

        // Supply / service date
        builder.OpenElement(20, "div");
        builder.AddAttribute(21, "class", "row mt-2");
        // Takes no ValueExpression, because the date field is a plain HTML input rather than a
        // Syncfusion component.
        AddDateField(builder, 22, "col-md-4", "Invoice_SupplyServiceDate", Wiersz.P6A, v => Wiersz.P6A = v);
        builder.CloseElement();

        // Unit, quantity and net price
        builder.OpenElement(30, "div");
        builder.AddAttribute(31, "class", "row mt-2");
        AddTextField(builder, 32, "col-md-4", "Invoice_Unit", Wiersz.P8A, v => Wiersz.P8A = v, () => Wiersz.P8A);
        // Quantity is the only numeric field given a minimum (0m), which limits the numeric box to
        // values of zero or more.
        AddNumericField(builder, 33, "col-md-4", "Invoice_Quantity", Wiersz.P8B, v => Wiersz.P8B = v, () => Wiersz.P8B, 0m);
        AddNumericField(builder, 34, "col-md-4", "Invoice_UnitNetPrice", Wiersz.P9A, v => Wiersz.P9A = v, () => Wiersz.P9A);
        builder.CloseElement();

        // Gross price
        builder.OpenElement(40, "div");
        builder.AddAttribute(41, "class", "row mt-2");
        AddNumericField(builder, 42, "col-md-4", "Invoice_GrossPrice", Wiersz.P9B, v => Wiersz.P9B = v, () => Wiersz.P9B);
        builder.CloseElement();

        // Discount and values
        builder.OpenElement(50, "div");
        builder.AddAttribute(51, "class", "row mt-2");
        AddNumericField(builder, 52, "col-md-4", "Invoice_DiscountRebate", Wiersz.P10, v => Wiersz.P10 = v, () => Wiersz.P10);
        AddNumericField(builder, 53, "col-md-4", "Invoice_NetValue", Wiersz.P11, v => Wiersz.P11 = v, () => Wiersz.P11);
        AddNumericField(builder, 54, "col-md-4", "Invoice_GrossValue", Wiersz.P11A, v => Wiersz.P11A = v, () => Wiersz.P11A);
        builder.CloseElement();

        // VAT
        builder.OpenElement(60, "div");
        builder.AddAttribute(61, "class", "row mt-2");
        // The selected item is recomputed from Wiersz on each render, so a change the parent makes
        // to P12 shows in the combo box the next time this component renders.
        AddComboField(builder, 62, "col-md-6", "Invoice_VatRate", "Invoice_SelectVatRate", VatRates, GetSelectedVatRateItem(), OnVatRateChanged);
        AddNumericField(builder, 63, "col-md-6", "Invoice_VatAmount", Wiersz.P11Vat, v => Wiersz.P11Vat = v, () => Wiersz.P11Vat);
        AddNumericField(builder, 64, "col-md-6", "Invoice_VatRateForSpecialProcedure", Wiersz.P12Xii, v => Wiersz.P12Xii = v, () => Wiersz.P12Xii);
        builder.CloseElement();

        // Excise and flags
        builder.OpenElement(70, "div");
        builder.AddAttribute(71, "class", "row mt-2");
        AddNumericField(builder, 72, "col-md-4", "Invoice_ExciseAmount", Wiersz.KwotaAkcyzy, v => Wiersz.KwotaAkcyzy = v, () => Wiersz.KwotaAkcyzy);
        // Checkboxes bind through the bool wrapper properties, so ticking writes TWybor1._1 into
        // the line and unticking writes null.
        AddCheckboxField(builder, 73, "zal15-", "Invoice_Annex15", P12Zal15Bool, v => P12Zal15Bool = v);
        AddCheckboxField(builder, 74, "stanprzed-", "Invoice_PreCorrectionState", StanPrzedBool, v => StanPrzedBool = v);
        builder.CloseElement();

        // GTU, procedure and currency rate
        builder.OpenElement(80, "div");
        builder.AddAttribute(81, "class", "row mt-2");
        AddComboField(builder, 82, "col-md-4", "Invoice_Gtu", "Invoice_SelectGtu", GtuList, GetSelectedGtuItem(), OnGtuChanged);
        AddComboField(builder, 83, "col-md-4", "Invoice_Procedure", "Invoice_SelectProcedure", ProceduraList, GetSelectedProceduraItem(), OnProceduraChanged);
        AddNumericField(builder, 84, "col-md-4", "Invoice_CurrencyRate", Wiersz.KursWaluty, v => Wiersz.KursWaluty = v, () => Wiersz.KursWaluty);
        builder.CloseElement();
    }

    // Opens a column div with its label; the caller closes the div
    private void OpenColumn(RenderTreeBuilder builder, string columnClass, string labelKey)
    {
        // Uses sequence numbers 0–3 inside the caller's region, so callers continue from 4 for the
        // input they add after the label.
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", columnClass);
        builder.OpenElement(2, "label");
        builder.AddContent(3, localizer[labelKey].Value);
        builder.CloseElement();
    }

    private void AddTextField(RenderTreeBuilder builder, int sequence, string columnClass, string labelKey, string value, Action<string> setValue, Expression<Func<string>> valueExpression)
    {
        // The region scopes this call's fixed inner numbers, so every text field reuses 0–7 while
        // the caller's sequence tells the fields apart.
        builder.OpenRegion(sequence);
        OpenColumn(builder, columnClass, labelKey);
        builder.OpenComponent<SfTextBox>(4);
        builder.AddComponentParameter(5, "Value", value);
        builder.AddComponentParameter(6, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));
        builder.AddComponentParameter(7, "ValueExpression", valueExpression);
        builder.CloseComponent();
        builder.CloseElement();
        builder.CloseRegion();
    }

    private void AddNumericField(RenderTreeBuilder builder, int sequence, string columnClass, string labelKey, decimal? value, Action<decimal?> setValue, Expression<Func<decimal?>> valueExpression, decimal? min = null)
    {
        builder.OpenRegion(sequence);
        OpenColumn(builder, columnClass, labelKey);
        builder.OpenComponent<SfNumericTextBox<decimal?>>(4);
        // Min is added only when a value is supplied, so fields without a minimum keep the
        // component's own default.
        if (min.HasValue)
        {
            builder.AddComponentParameter(5, "Min", min);
        }
        builder.AddComponentParameter(6, "Value", value);
        // Wraps the setter so each numeric change is first written to Wiersz and then reported to
        // the parent through NotifyDataChanged.
        builder.AddComponentParameter(7, "ValueChanged", EventCallback.Factory.Create<decimal?>(this, v => { setValue(v); NotifyDataChanged(); }));
        builder.AddComponentParameter(8, "ValueExpression", valueExpression);
        builder.CloseComponent();
        builder.CloseElement();
        builder.CloseRegion();
    }

    private void AddDateField(RenderTreeBuilder builder, int sequence, string columnClass, string labelKey, DateTime? value, Action<DateTime?> setValue)
    {
        builder.OpenRegion(sequence);
        OpenColumn(builder, columnClass, labelKey);
        builder.OpenElement(4, "input");
        builder.AddAttribute(5, "type", "date");
        builder.AddAttribute(6, "class", "form-control");
        // HTML date inputs exchange values as yyyy-MM-dd, so the date is formatted with the
        // invariant culture whatever the user's locale; a null date leaves the input empty.
        builder.AddAttribute(7, "value", BindConverter.FormatValue(value, "yyyy-MM-dd", CultureInfo.InvariantCulture));
        // The binder parses the changed text back with the same format and culture and passes the
        // result to setValue; an emptied input gives null.
        builder.AddAttribute(8, "onchange", EventCallback.Factory.CreateBinder(this, setValue, value, "yyyy-MM-dd", CultureInfo.InvariantCulture));
        // Marks value as the attribute this onchange event updates, so the renderer keeps its
        // stored value in step with what the browser shows.
        builder.SetUpdatesAttributeName("value");
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseRegion();
    }

    private void AddCheckboxField(RenderTreeBuilder builder, int sequence, string idPrefix, string labelKey, bool value, Action<bool> setValue)
    {
        // The id links the label's for attribute to the input, so clicking the label toggles the
        // box. It is the prefix followed by the hash code of Wiersz, for example "zal15-" and then
        // that number.
        var id = idPrefix + Wiersz.GetHashCode().ToString();

        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "col-md-4");
        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "form-check mt-4");
        builder.OpenElement(4, "input");
        builder.AddAttribute(5, "class", "form-check-input");
        builder.AddAttribute(6, "type", "checkbox");
        builder.AddAttribute(7, "id", id);
        // FormatValue passes the bool through, and Blazor emits the checked attribute only when
        // the value is true.
        builder.AddAttribute(8, "checked", BindConverter.FormatValue(value));
        builder.AddAttribute(9, "onchange", EventCallback.Factory.CreateBinder(this, setValue, value));
        builder.SetUpdatesAttributeName("checked");
        builder.CloseElement();
        builder.OpenElement(10, "label");
        builder.AddAttribute(11, "class", "form-check-label");
        builder.AddAttribute(12, "for", id);
        builder.AddContent(13, localizer[labelKey].Value);
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseRegion();
    }

    private void AddComboField<TItem>(RenderTreeBuilder builder, int sequence, string columnClass, string labelKey, string placeholderKey, IEnumerable<TItem> dataSource, TItem selectedItem, Action<TItem> onChanged)
    {
        builder.OpenRegion(sequence);
        OpenColumn(builder, columnClass, labelKey);
        // Both type arguments are TItem, so the bound value is the whole display item, not just
        // its enum. ValueChanged therefore delivers the chosen item, or null when the selection is
        // cleared.
        builder.OpenComponent<SfComboBox<TItem, TItem>>(4);
        builder.AddComponentParameter(5, "DataSource", dataSource);
        builder.AddComponentParameter(6, "Value", selectedItem);
        builder.AddComponentParameter(7, "ValueChanged", EventCallback.Factory.Create<TItem>(this, onChanged));
        builder.AddComponentParameter(8, "AllowFiltering", true);
        builder.AddComponentParameter(9, "Placeholder", localizer[placeholderKey].Value);
        // The field settings refer to the item properties DisplayText and Value by name. The
        // display item classes must keep those names, or the combo box will show and filter on the
        // wrong data.
        builder.AddAttribute(10, "ChildContent", (RenderFragment)(fieldBuilder =>
        {
            fieldBuilder.OpenComponent<ComboBoxFieldSettings>(11);
            fieldBuilder.AddComponentParameter(12, "Text", "DisplayText");
            fieldBuilder.AddComponentParameter(13, "Value", "Value");
            fieldBuilder.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseElement();
        builder.CloseRegion();
    }

    // Helper class for VAT rate dropdown items
    public class VatRateDisplayItem
    {
        public string DisplayText { get; set; } = "";
        public TStawkaPodatku Value { get; set; }
        public decimal? Rate { get; set; }
    }

    // Helper class for GTU dropdown items
    public class GtuDisplayItem
    {
        public string DisplayText { get; set; } = "";
        /// <summary>
        /// Value is written into Wiersz.Gtu when this item is chosen in the combo box.
        /// </summary>
        public Tgtu Value { get; set; }
    }

    // Helper class for Procedura dropdown items
    public class ProceduraDisplayItem
    {
        public string DisplayText { get; set; } = "";
        /// <summary>
        /// Value is written into Wiersz.Procedure when this item is chosen in the combo box.
        /// </summary>
        public TOznaczenieProcedury Value { get; set; }
    }
}
