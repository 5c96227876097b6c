/*
 * Builds, without Razor markup, an editor for three parts of a FakturaFa invoice model: the list
 * of partial advances, the optional settlement block and the optional payment block, drawn in that
 * order by BuildRenderTree through small RenderTreeBuilder helpers. Check box flags held in
 * private fields decide whether Model.Rozliczenie, Model.Platnosc and Platnosc.Skonto exist:
 * turning a flag on creates the object and turning it off sets it to null. Boolean and enum
 * wrappers turn the model's nullable choice fields into check boxes and a three-way payment
 * status, and clear fields that conflict with the new choice. Add and remove handlers edit the
 * model's lists in place under fixed size caps and recompute the charge and deduction sums, while
 * each input writes straight back into the property it was bound to.
 */
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;
using Jallevio.Application.KSeF.FA_3;
using Jallevio.Web.Components.Invoice.Components.InvoiceEditor.FA3.Controls;
using Jallevio.Web.Locales;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using Syncfusion.Blazor.Buttons;
using Syncfusion.Blazor.Calendars;
using Syncfusion.Blazor.DropDowns;
using Syncfusion.Blazor.Inputs;
using Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3;

namespace Jallevio.Web.Components.Invoice.Components.InvoiceEditor.FA3;

/// <summary>
/// Edits go directly to the object passed in Model, so the parent holding that object sees every
/// change without any result being returned.
/// </summary>
public class RozliczeniaPlatnosciEditor : ComponentBase
{
    /// <summary>
    /// Source of all visible text; every label, hint, placeholder and button caption goes through
    /// Localize with a resource key.
    /// </summary>
    [Inject]
    private IStringLocalizer<JallevioResource> localizer { get; set; } = default!;
    
    /// <summary>
    /// When null, BuildRenderTree draws nothing, and every handler and wrapper setter either
    /// returns early or does nothing.
    /// </summary>
    [Parameter]
    public FakturaFa? Model { get; set; }

    /// <summary>
    /// Backing fields for the three section check boxes. OnInitialized fills them straight from the
    /// model so that the change handlers do not run on first load.
    /// </summary>
    private bool _showRozliczenie;
    private bool _showPlatnosc;
    private bool _showSkonto;

    // Properties with setters to manage sub-objects
    private bool showRozliczenie
    {
        get => _showRozliczenie;
        set
        {
            // Only a real change calls the handler, so sending the same value again neither
            // recreates nor nulls the settlement object.
            if (_showRozliczenie != value)
            {
                _showRozliczenie = value;
                OnShowRozliczenieChanged(value);
            }
        }
    }

    private bool showPlatnosc
    {
        get => _showPlatnosc;
        set
        {
            if (_showPlatnosc != value)
            {
                _showPlatnosc = value;
                OnShowPlatnoscChanged(value);
            }
        }
    }

    private bool showSkonto
    {
        get => _showSkonto;
        set
        {
            if (_showSkonto != value)
            {
                _showSkonto = value;
                OnShowSkontoChanged(value);
            }
        }
    }

    // Convert Platnosc.Zaplacono (nullable enum) to bool
    public bool Zaplacono
    {
        // Reads false when Model or Platnosc is null, so the status shows unpaid until a payment
        // block exists.
        get => Model?.Platnosc?.Zaplacono == TWybor1._1;
        set
        {
            // Ignored while there is no payment object; the getter then keeps returning false.
            if (Model?.Platnosc != null)
            {
                if (value)
                {
                    // Marking the invoice as fully paid stamps today's date and drops the
                    // partial-payment flag and its entries, so this path never leaves both states
                    // set.
                    Model.Platnosc.Zaplacono = TWybor1._1;
                    Model.Platnosc.DataZaplaty = DateTime.Today;
                    Model.Platnosc.ZnacznikZaplatyCzesciowej = null;
                    Model.Platnosc.ZaplataCzesciowa?.Clear();
                }
                else
                {
                    // Unchecking clears the date together with the flag, so no payment date is
                    // left without the flag.
                    Model.Platnosc.Zaplacono = null;
                    Model.Platnosc.DataZaplaty = null;
                }
                StateHasChanged();
            }
        }
    }

    // Convert Platnosc.ZnacznikZaplatyCzesciowej (nullable enum) to bool
    public bool ZnacznikZaplatyCzesciowej
    {
        get => Model?.Platnosc?.ZnacznikZaplatyCzesciowej == TWybor12._1;
        set
        {
            if (Model?.Platnosc != null)
            {
                if (value)
                {
                    // Partial payment excludes full payment: the full flag and its date are
                    // cleared, while any existing partial entries are kept.
                    Model.Platnosc.ZnacznikZaplatyCzesciowej = TWybor12._1;
                    Model.Platnosc.Zaplacono = null;
                    Model.Platnosc.DataZaplaty = null;
                }
                else
                {
                    // Clearing the flag also empties the partial payment list, so no entries
                    // remain without the flag; a null list is skipped by the null-conditional
                    // call.
                    Model.Platnosc.ZnacznikZaplatyCzesciowej = null;
                    Model.Platnosc.ZaplataCzesciowa?.Clear();
                }
                StateHasChanged();
            }
        }
    }

    // Convert Platnosc.PlatnoscInna (nullable enum) to bool
    public bool PlatnoscInna
    {
        get => Model?.Platnosc?.PlatnoscInna == TWybor1._1;
        set
        {
            if (Model?.Platnosc != null)
            {
                if (value)
                {
                    // The other form and a coded form are exclusive. Choosing other drops
                    // FormaPlatnosci, and leaving other drops the free-text description, so
                    // switching back and forth loses whatever was entered before.
                    Model.Platnosc.PlatnoscInna = TWybor1._1;
                    Model.Platnosc.FormaPlatnosci = null;
                }
                else
                {
                    Model.Platnosc.PlatnoscInna = null;
                    Model.Platnosc.OpisPlatnosci = null;
                }
                StateHasChanged();
            }
        }
    }
    
    /// <summary>
    /// The three payment-status choices; their names are the strings the radio buttons send, which
    /// PaymentTypeString parses back.
    /// </summary>
    public enum PaymentTypeEnum
    {
        None,
        Full,
        Partial
    }

    /// <summary>
    /// Derived from the model on every read, with no stored value. Full is tested first, so a
    /// loaded model with both flags set reads as Full.
    /// </summary>
    private PaymentTypeEnum PaymentType
    {
        get
        {
            if (Zaplacono)
                return PaymentTypeEnum.Full;
            if (ZnacznikZaplatyCzesciowej)
                return PaymentTypeEnum.Partial;
            return PaymentTypeEnum.None;
        }
        set
        {
            // Each branch goes through the bool wrappers so their clearing rules apply; for
            // example, picking Partial after Full nulls Zaplacono and DataZaplaty.
            if (value == PaymentTypeEnum.Full)
            {
                Zaplacono = true;
            }
            else if (value == PaymentTypeEnum.Partial)
            {
                ZnacznikZaplatyCzesciowej = true;
            }
            else
            {
                // None clears both: Zaplacono false nulls the flag and date, then the partial flag
                // false empties the partial list.
                Zaplacono = false;
                ZnacznikZaplatyCzesciowej = false;
            }
        }
    }
    
    /// <summary>
    /// String view of PaymentType for the string-typed radio buttons.
    /// </summary>
    private string PaymentTypeString
    {
        get => PaymentType.ToString();
        set
        {
            // Text that does not parse is ignored and leaves the model unchanged. Numeric text
            // also parses, and a number that is neither Full nor Partial lands in the setter's
            // None branch and clears both states.
            if (Enum.TryParse<PaymentTypeEnum>(value, out var result))
            {
                PaymentType = result;
            }
        }
    }

    /// <summary>
    /// Looks up the enum member's field by its name and reads its DescriptionAttribute; when the
    /// member or the attribute is missing, the plain member name from ToString is returned instead.
    /// </summary>
    private static string GetEnumDescription(Enum value)
    {
        var fi = value.GetType().GetMember(value.ToString()).FirstOrDefault();
        return fi?.GetCustomAttribute<DescriptionAttribute>()?.Description ?? value.ToString();
    }

    /// <summary>
    /// Pairs an enum value with its display text so the drop-down can show one and store the other.
    /// </summary>
    public class FormaPlatnosciDisplay
    { 
        public TFormaPlatnosci Value { get; set; }
        public required string DisplayName { get; set; }
    }

    // Payment form options shown in the drop-down list
    private List<FormaPlatnosciDisplay> formaPlatnosciOptions = Enum.GetValues<TFormaPlatnosci>()
        .Select(e => new FormaPlatnosciDisplay { Value = e, DisplayName = GetEnumDescription(e) })
        .ToList();
    
    // Lifecycle method to initialize checkbox values based on Model state
    protected override void OnInitialized()
    {
        // With a null Model all three flags keep their default false.
        if (Model != null)
        {
            // Backing fields are written directly, bypassing the setters, so setting the flags
            // here never creates or nulls model objects.
            _showRozliczenie = Model.Rozliczenie != null;
            _showPlatnosc = Model.Platnosc != null;
            // The discount flag is read only when a payment object exists; otherwise it stays
            // false.
            if (_showPlatnosc && Model.Platnosc != null)
            {
                _showSkonto = Model.Platnosc.Skonto != null;
            }
        }
    }

    // Event handlers for checkbox changes
    private void OnShowRozliczenieChanged(bool isChecked)
    {
        if (Model == null) return;
        
        // The ??= keeps an existing settlement and its data when the box is re-checked, while
        // unchecking discards the whole object along with its charges and deductions.
        if (isChecked)
        {
            // Initialize Rozliczenie if it's null
            Model.Rozliczenie ??= new FakturaFaRozliczenie();
        }
        else
        {
            // Dispose of Rozliczenie
            Model.Rozliczenie = null;
        }
        
        StateHasChanged();
    }

    private void OnShowPlatnoscChanged(bool isChecked)
    {
        if (Model == null) return;
        
        // Unchecking nulls the whole payment block, Skonto included, but leaves the discount flag
        // unchanged.
        if (isChecked)
        {
            // Initialize Platnosc if it's null
            Model.Platnosc ??= new FakturaFaPlatnosc();
        }
        else
        {
            // Dispose of Platnosc
            Model.Platnosc = null;
        }
        
        StateHasChanged();
    }

    private void OnShowSkontoChanged(bool isChecked)
    {
        // Without a payment object there is nothing to attach Skonto to, so a toggle then only
        // flips the flag.
        if (Model?.Platnosc == null) return;
        
        if (isChecked)
        {
            // Initialize Skonto if it's null
            Model.Platnosc.Skonto ??= new FakturaFaPlatnoscSkonto();
        }
        else
        {
            // Dispose of Skonto
            Model.Platnosc.Skonto = null;
        }
        
        StateHasChanged();
    }

    // Calculate and update sum of charges
    private void UpdateSumaObciazen()
    {
        // Skipped when the list is null, leaving the stored sum as it was. An empty list sums to
        // 0; charges of 10.50 and 4.25 give 14.75.
        if (Model?.Rozliczenie?.Obciazenia != null)
        {
            Model.Rozliczenie.SumaObciazen = Model.Rozliczenie.Obciazenia.Sum(o => o.Kwota);
        }
    }

    // Calculate and update sum of deductions
    private void UpdateSumaOdliczen()
    {
        // Same rule as the charge sum, applied to the deductions list.
        if (Model?.Rozliczenie?.Odliczenia != null)
        {
            Model.Rozliczenie.SumaOdliczen = Model.Rozliczenie.Odliczenia.Sum(o => o.Kwota);
        }
    }

    // ZaliczkaCzesciowa handlers
    private void AddZaliczkaCzesciowa()
    {
        if (Model == null) return;
        
        // With 30 entries a 31st is still added; at 31 the call does nothing, matching the
        // disabled Add button. New advances start with today's date.
        if (Model.ZaliczkaCzesciowa.Count < 31) // maxOccurs=31
        {
            Model.ZaliczkaCzesciowa.Add(new FakturaFaZaliczkaCzesciowa
            {
                P6Z = DateTime.Today
            });
        }
    }

    private void RemoveZaliczkaCzesciowa(FakturaFaZaliczkaCzesciowa zaliczka)
    {
        if (Model?.ZaliczkaCzesciowa != null)
        {
            // Removes the first element equal to the argument; when none matches, the list is left
            // unchanged.
            Model.ZaliczkaCzesciowa.Remove(zaliczka);
        }
    }

    // Rozliczenie methods
    private void AddObciazenie()
    {
        if (Model?.Rozliczenie?.Obciazenia == null) return;
        
        if (Model.Rozliczenie.Obciazenia.Count < 100) // maxOccurs=100
        {
            // The new charge has default fields and so adds nothing to the total, but the sum is
            // recomputed anyway, which writes SumaObciazen even on the first add.
            Model.Rozliczenie.Obciazenia.Add(new FakturaFaRozliczenieObciazenia
            {
                
            });
            UpdateSumaObciazen();
        }
    }

    private void RemoveObciazenie(FakturaFaRozliczenieObciazenia obciazenie)
    {
        if (Model?.Rozliczenie?.Obciazenia != null)
        {
            // Recomputing after removal keeps the sum in step with the list; removing the last
            // charge sets it to 0.
            Model.Rozliczenie.Obciazenia.Remove(obciazenie);
            UpdateSumaObciazen();
        }
    }

    private void AddOdliczenie()
    {
        if (Model?.Rozliczenie?.Odliczenia == null) return;
        
        if (Model.Rozliczenie.Odliczenia.Count < 100) // maxOccurs=100
        {
            Model.Rozliczenie.Odliczenia.Add(new FakturaFaRozliczenieOdliczenia
            {
                
            });
            UpdateSumaOdliczen();
        }
    }

    private void RemoveOdliczenie(FakturaFaRozliczenieOdliczenia odliczenie)
    {
        if (Model?.Rozliczenie?.Odliczenia != null)
        {
            Model.Rozliczenie.Odliczenia.Remove(odliczenie);
            UpdateSumaOdliczen();
        }
    }

    // ZaplataCzesciowa methods
    private void AddZaplataCzesciowa()
    {
        // Returns without adding when the partial list is null.
        if (Model?.Platnosc?.ZaplataCzesciowa == null) return;
        
        if (Model.Platnosc.ZaplataCzesciowa.Count < 31) // maxOccurs=31
        {
            Model.Platnosc.ZaplataCzesciowa.Add(new FakturaFaPlatnoscZaplataCzesciowa
            {
                DataZaplatyCzesciowej = DateTime.Today
            });
        }
    }

    private void RemoveZaplataCzesciowa(FakturaFaPlatnoscZaplataCzesciowa zaplata)
    {
        if (Model?.Platnosc?.ZaplataCzesciowa != null)
        {
            Model.Platnosc.ZaplataCzesciowa.Remove(zaplata);
        }
    }

    // TerminPlatnosci methods
    private void AddTerminPlatnosci()
    {
        if (Model?.Platnosc == null) return;

        // Up to 100 terms are allowed; each new term starts with today's date.
        if (Model.Platnosc.TerminPlatnosci.Count < 100) // maxOccurs=100
        {
            var newTermin = new FakturaFaPlatnoscTerminPlatnosci
            {
                Termin = DateTime.Today,
            };
            Model.Platnosc.TerminPlatnosci.Add(newTermin);
        }
    }

    private void RemoveTerminPlatnosci(FakturaFaPlatnoscTerminPlatnosci termin)
    {
        if (Model?.Platnosc?.TerminPlatnosci != null)
        {
            Model.Platnosc.TerminPlatnosci.Remove(termin);
        }
    }

    // RachunekBankowy methods
    private void AddRachunekBankowy()
    {
        if (Model?.Platnosc == null) return;
        
        // New accounts start empty; their number is typed into the row drawn by RenderRachunki.
        if (Model.Platnosc.RachunekBankowy.Count < 100) // maxOccurs=100
        {
            Model.Platnosc.RachunekBankowy.Add(new TRachunekBankowy()
            {
                
            });
        }
    }

    private void RemoveRachunekBankowy(TRachunekBankowy rachunek)
    {
        // The null-conditional chain makes removal a no-op when the model, the payment block or
        // the list is missing.
        Model?.Platnosc?.RachunekBankowy?.Remove(rachunek);
    }

    // RachunekBankowyFaktora methods
    private void AddRachunekBankowyFaktora()
    {
        if (Model?.Platnosc == null) return;

        if (Model.Platnosc.RachunekBankowyFaktora.Count < 100) // maxOccurs=100
        {
            Model.Platnosc.RachunekBankowyFaktora.Add(new TRachunekBankowy());
        }
    }

    private void RemoveRachunekBankowyFaktora(TRachunekBankowy rachunek)
    {
        Model?.Platnosc?.RachunekBankowyFaktora?.Remove(rachunek);
    }

    // Rendering
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Nothing is drawn without a model.
        if (Model == null) return;

        // Each section sits in its own region so its helper can number frames from 0 without
        // clashing with the other sections; the outer numbers 0 to 4 stay fixed for each call
        // site.
        builder.OpenRegion(0);
        RenderZaliczkiCzesciowe(builder, Model);
        builder.CloseRegion();

        builder.AddMarkupContent(1, "<hr class=\"my-4\">");

        builder.OpenRegion(2);
        RenderRozliczenie(builder, Model);
        builder.CloseRegion();

        builder.AddMarkupContent(3, "<hr class=\"my-4\">");

        builder.OpenRegion(4);
        RenderPlatnosc(builder, Model);
        builder.CloseRegion();
    }

    // Partial advances section
    private void RenderZaliczkiCzesciowe(RenderTreeBuilder builder, FakturaFa model)
    {
        // Advances are always shown; unlike the other two sections, this one has no check box.
        RenderSectionHeader(builder, 0, "Invoice_PartialAdvances", "Invoice_FieldFilledWhenInvoiceDocumentsReceiptOfPartialPayment");

        // Rows reuse the same sequence numbers on every pass and carry no keys, so the renderer
        // matches them by their position in the list.
        foreach (var zaliczka in model.ZaliczkaCzesciowa)
        {
            builder.OpenElement(1, "div");
            builder.AddAttribute(2, "class", "border p-3 mb-3");
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "row");
            // Each input receives the current value, a setter and an expression for the same
            // property, which is the manual form of two-way binding.
            RenderField(builder, 5, "col-md-4", "Invoice_AdvanceReceiptDate",
                b => RenderDatePicker(b, 0, zaliczka.P6Z, v => zaliczka.P6Z = v, () => zaliczka.P6Z));
            RenderField(builder, 6, "col-md-4", "Invoice_AdvanceAmount",
                b => RenderNumericTextBox(b, 0, zaliczka.P15Z, v => zaliczka.P15Z = v, () => zaliczka.P15Z));
            RenderField(builder, 7, "col-md-3", "Invoice_CurrencyExchangeRateOptional",
                b => RenderNumericTextBox(b, 0, zaliczka.KursWalutyZw, v => zaliczka.KursWalutyZw = v, () => zaliczka.KursWalutyZw));
            RenderRemoveColumn(builder, 8, "col-md-1 d-flex align-items-end", () => RemoveZaliczkaCzesciowa(zaliczka));
            builder.CloseElement();
            builder.CloseElement();
        }

        // Disabled at 31 entries, the same cap that AddZaliczkaCzesciowa checks.
        RenderButton(builder, 9, "btn btn-primary", "Invoice_AddPartialAdvance", AddZaliczkaCzesciowa,
            model.ZaliczkaCzesciowa.Count >= 31);
    }

    // Settlement section
    private void RenderRozliczenie(RenderTreeBuilder builder, FakturaFa model)
    {
        RenderSectionHeader(builder, 0, "Invoice_Settlement", "Invoice_FieldFilledWhenAdditionalChargesOrDeductionsAffectAmountDue");
        // Always drawn; its setter creates or drops Model.Rozliczenie.
        RenderCheckBox(builder, 1, "Invoice_AddSettlementSection", showRozliczenie, v => showRozliczenie = v, () => showRozliczenie);

        var rozliczenie = model.Rozliczenie;
        // The body needs both the flag and the object, so it is skipped whenever the settlement
        // object is missing, even with the box checked.
        if (!showRozliczenie || rozliczenie == null) return;

        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "border p-3 mt-3");

        RenderHeading(builder, 4, "h5", null, "Invoice_Charges");
        foreach (var obciazenie in rozliczenie.Obciazenia)
        {
            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "class", "border p-3 mb-3");
            builder.OpenElement(7, "div");
            builder.AddAttribute(8, "class", "row");
            // Besides the binding setter, the ValueChange handler stores the amount and recomputes
            // SumaObciazen, so the sum field below follows each committed edit.
            RenderField(builder, 9, "col-md-5", "Invoice_ChargeAmount",
                b => RenderNumericTextBox(b, 0, obciazenie.Kwota, v => obciazenie.Kwota = v, () => obciazenie.Kwota,
                    decimals: 2,
                    valueChange: args =>
                    {
                        obciazenie.Kwota = args.Value;
                        UpdateSumaObciazen();
                    }));
            RenderField(builder, 10, "col-md-6", "Invoice_ReasonOptional",
                b => RenderTextBox(b, 0, obciazenie.Powod, v => obciazenie.Powod = v, () => obciazenie.Powod));
            RenderRemoveColumn(builder, 11, "col-md-1 d-flex align-items-end", () => RemoveObciazenie(obciazenie));
            builder.CloseElement();
            builder.CloseElement();
        }

        RenderButton(builder, 12, "btn btn-primary", "Invoice_AddCharge", AddObciazenie,
            rozliczenie.Obciazenia.Count >= 100);

        builder.OpenElement(13, "div");
        builder.AddAttribute(14, "class", "row mt-2");
        // The sum can still be typed by hand, but the next charge edit, add or remove overwrites
        // it with the value computed from the list.
        RenderField(builder, 15, "col-md-6", "Invoice_SumOfCharges",
            b => RenderNumericTextBox(b, 0, rozliczenie.SumaObciazen, v => rozliczenie.SumaObciazen = v, () => rozliczenie.SumaObciazen));
        builder.CloseElement();

        RenderHeading(builder, 16, "h5", "mt-4", "Invoice_Deductions");
        foreach (var odliczenie in rozliczenie.Odliczenia)
        {
            builder.OpenElement(17, "div");
            builder.AddAttribute(18, "class", "border p-3 mb-3");
            builder.OpenElement(19, "div");
            builder.AddAttribute(20, "class", "row");
            // Works like the charge amount: a committed edit recomputes SumaOdliczen.
            RenderField(builder, 21, "col-md-5", "Invoice_DeductionAmount",
                b => RenderNumericTextBox(b, 0, odliczenie.Kwota, v => odliczenie.Kwota = v, () => odliczenie.Kwota,
                    valueChange: args =>
                    {
                        odliczenie.Kwota = args.Value;
                        UpdateSumaOdliczen();
                    }));
            RenderField(builder, 22, "col-md-6", "Invoice_ReasonOptional",
                b => RenderTextBox(b, 0, odliczenie.Powod, v => odliczenie.Powod = v, () => odliczenie.Powod));
            RenderRemoveColumn(builder, 23, "col-md-1 d-flex align-items-end", () => RemoveOdliczenie(odliczenie));
            builder.CloseElement();
            builder.CloseElement();
        }

        RenderButton(builder, 24, "btn btn-primary", "Invoice_AddDeduction", AddOdliczenie,
            rozliczenie.Odliczenia.Count >= 100);

        builder.OpenElement(25, "div");
        builder.AddAttribute(26, "class", "row mt-2");
        RenderField(builder, 27, "col-md-6", "Invoice_SumOfDeductions",
            b => RenderNumericTextBox(b, 0, rozliczenie.SumaOdliczen, v => rozliczenie.SumaOdliczen = v, () => rozliczenie.SumaOdliczen, decimals: 2));
        builder.CloseElement();

        builder.OpenElement(28, "div");
        builder.AddAttribute(29, "class", "row mt-4");
        // Amount due and amount to settle are plain inputs; nothing here derives them from the two
        // sums.
        RenderField(builder, 30, "col-md-6", "Invoice_AmountDueOptional",
            b => RenderNumericTextBox(b, 0, rozliczenie.DoZaplaty, v => rozliczenie.DoZaplaty = v, () => rozliczenie.DoZaplaty, decimals: 2));
        RenderField(builder, 31, "col-md-6", "Invoice_AmountToSettleOptional",
            b => RenderNumericTextBox(b, 0, rozliczenie.DoRozliczenia, v => rozliczenie.DoRozliczenia = v, () => rozliczenie.DoRozliczenia, decimals: 2));
        builder.CloseElement();

        builder.CloseElement();
    }

    // Payment section
    private void RenderPlatnosc(RenderTreeBuilder builder, FakturaFa model)
    {
        RenderSectionHeader(builder, 0, "Invoice_Payment", "Invoice_FieldFilledToDeterminePaymentConditionsAndForm");
        // Always drawn; its setter creates or drops Model.Platnosc.
        RenderCheckBox(builder, 1, "Invoice_AddPaymentSection", showPlatnosc, v => showPlatnosc = v, () => showPlatnosc);

        var platnosc = model.Platnosc;
        if (!showPlatnosc || platnosc == null) return;

        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "border p-3 mt-3");

        // Payment status
        builder.OpenElement(4, "div");
        builder.AddAttribute(5, "class", "row");
        builder.OpenElement(6, "div");
        builder.AddAttribute(7, "class", "col-md-12");
        builder.OpenElement(8, "label");
        builder.AddContent(9, Localize("Invoice_PaymentStatus"));
        builder.CloseElement();
        // The three radios share one group name and one Checked value, so the radio whose Value
        // equals PaymentTypeString shows as selected.
        RenderPaymentTypeRadio(builder, 10, "Invoice_InvoiceFullyPaid", nameof(PaymentTypeEnum.Full));
        RenderPaymentTypeRadio(builder, 11, "Invoice_InvoicePaidPartially", nameof(PaymentTypeEnum.Partial));
        RenderPaymentTypeRadio(builder, 12, "Invoice_NoPayment", nameof(PaymentTypeEnum.None));
        builder.CloseElement();
        // A payment date is offered only for full payment, and Zaplacono has already filled it
        // with today's date.
        if (PaymentType == PaymentTypeEnum.Full)
        {
            RenderField(builder, 13, "mt-2 col-md-6", "Invoice_PaymentDate",
                b => RenderDatePicker(b, 0, platnosc.DataZaplaty, v => platnosc.DataZaplaty = v, () => platnosc.DataZaplaty));
        }
        builder.CloseElement();

        // Partial payments
        if (PaymentType == PaymentTypeEnum.Partial)
        {
            // Shown only for partial status. Choosing None empties this list, and choosing Full
            // clears it through the Zaplacono setter.
            builder.OpenElement(14, "div");
            builder.AddAttribute(15, "class", "mt-3");
            RenderHeading(builder, 16, "h5", null, "Invoice_PartialPayments");
            if (platnosc.ZaplataCzesciowa != null)
            {
                foreach (var zaplata in platnosc.ZaplataCzesciowa)
                {
                    builder.OpenElement(17, "div");
                    builder.AddAttribute(18, "class", "border p-3 mb-3");
                    builder.OpenElement(19, "div");
                    builder.AddAttribute(20, "class", "row");
                    RenderField(builder, 21, "col-md-5", "Invoice_PartialPaymentAmount",
                        b => RenderNumericTextBox(b, 0, zaplata.KwotaZaplatyCzesciowej, v => zaplata.KwotaZaplatyCzesciowej = v, () => zaplata.KwotaZaplatyCzesciowej, decimals: 2));
                    RenderField(builder, 22, "col-md-5", "Invoice_PartialPaymentDate",
                        b => RenderDatePicker(b, 0, zaplata.DataZaplatyCzesciowej, v => zaplata.DataZaplatyCzesciowej = v, () => zaplata.DataZaplatyCzesciowej));
                    RenderRemoveColumn(builder, 23, "col-md-2 d-flex align-items-end", () => RemoveZaplataCzesciowa(zaplata));
                    builder.CloseElement();
                    builder.CloseElement();
                }
            }
            // With a null list, Count?. yields null, and null >= 31 is false, so the button stays
            // enabled while AddZaplataCzesciowa returns without adding.
            RenderButton(builder, 24, "btn btn-primary", "Invoice_AddPartialPayment", AddZaplataCzesciowa,
                platnosc.ZaplataCzesciowa?.Count >= 31);
            builder.CloseElement();
        }

        // Payment terms
        builder.OpenElement(25, "div");
        builder.AddAttribute(26, "class", "mt-3");
        RenderHeading(builder, 27, "h5", null, "Invoice_PaymentTerms");
        if (platnosc.TerminPlatnosci != null)
        {
            foreach (var termin in platnosc.TerminPlatnosci)
            {
                // Each term is edited by a child component. The remove callback is created with
                // this as receiver, so removing a term also re-renders this editor.
                builder.OpenComponent<TerminPlatnosciEditor>(28);
                builder.AddComponentParameter(29, "Model", termin);
                builder.AddComponentParameter(30, "OnRemove",
                    EventCallback.Factory.Create<FakturaFaPlatnoscTerminPlatnosci>(this, RemoveTerminPlatnosci));
                builder.CloseComponent();
            }
        }
        RenderButton(builder, 31, "btn btn-primary", "Invoice_AddPaymentTerm", AddTerminPlatnosci,
            platnosc.TerminPlatnosci?.Count >= 100);
        builder.CloseElement();

        // Form of payment
        builder.OpenElement(32, "div");
        builder.AddAttribute(33, "class", "row mt-3");
        builder.OpenElement(34, "div");
        builder.AddAttribute(35, "class", "col-md-6");
        builder.OpenElement(36, "label");
        builder.AddContent(37, Localize("Invoice_FormOfPayment"));
        builder.CloseElement();
        builder.OpenElement(38, "div");
        // Checking other form swaps the drop-down for a description box, and the PlatnoscInna
        // setter clears the value the hidden control held.
        RenderCheckBox(builder, 39, "Invoice_OtherFormOfPayment", PlatnoscInna, v => PlatnoscInna = v, () => PlatnoscInna);
        builder.CloseElement();
        if (PlatnoscInna)
        {
            RenderTextBox(builder, 40, platnosc.OpisPlatnosci, v => platnosc.OpisPlatnosci = v, () => platnosc.OpisPlatnosci,
                placeholderKey: "Invoice_OtherPaymentDescription");
        }
        else
        {
            RenderFormaPlatnosciDropDown(builder, 41, platnosc);
        }
        builder.CloseElement();
        builder.CloseElement();

        // Bank accounts
        RenderRachunki(builder, 42, "Invoice_SellerBankAccounts", "Invoice_AccountNumber", "Invoice_AddAccount",
            platnosc.RachunekBankowy, RemoveRachunekBankowy, AddRachunekBankowy);
        // Seller and factor accounts share RenderRachunki, each with its own outer sequence
        // number, list and handlers.
        RenderRachunki(builder, 43, "Invoice_FactorBankAccounts", "Invoice_FactorAccountNumber", "Invoice_AddFactorAccount",
            platnosc.RachunekBankowyFaktora, RemoveRachunekBankowyFaktora, AddRachunekBankowyFaktora);

        // Discount
        builder.OpenElement(44, "div");
        builder.AddAttribute(45, "class", "mt-3");
        // Its setter creates or drops Platnosc.Skonto.
        RenderCheckBox(builder, 46, "Invoice_AddDiscount", showSkonto, v => showSkonto = v, () => showSkonto);
        var skonto = platnosc.Skonto;
        // The body needs both the flag and a Skonto object; with the flag set but Skonto null,
        // only the check box is drawn.
        if (showSkonto && skonto != null)
        {
            builder.OpenElement(47, "div");
            builder.AddAttribute(48, "class", "border p-3 mt-2");
            builder.OpenElement(49, "div");
            builder.AddAttribute(50, "class", "row");
            RenderField(builder, 51, "col-md-6", "Invoice_DiscountConditions",
                b => RenderTextBox(b, 0, skonto.WarunkiSkonta, v => skonto.WarunkiSkonta = v, () => skonto.WarunkiSkonta));
            // The discount amount goes through the text box helper, so it is edited as a string.
            RenderField(builder, 52, "col-md-6", "Invoice_DiscountAmount",
                b => RenderTextBox(b, 0, skonto.WysokoscSkonta, v => skonto.WysokoscSkonta = v, () => skonto.WysokoscSkonta));
            builder.CloseElement();
            builder.CloseElement();
        }
        builder.CloseElement();

        // Payment link and identifier
        builder.OpenElement(53, "div");
        builder.AddAttribute(54, "class", "row mt-3");
        RenderField(builder, 55, "col-md-6", "Invoice_PaymentLinkOptional",
            b => RenderTextBox(b, 0, platnosc.LinkDoPlatnosci, v => platnosc.LinkDoPlatnosci = v, () => platnosc.LinkDoPlatnosci));
        RenderField(builder, 56, "col-md-6", "Invoice_KsefPaymentIdentifierOptional",
            b => RenderTextBox(b, 0, platnosc.IpkSeF, v => platnosc.IpkSeF = v, () => platnosc.IpkSeF));
        builder.CloseElement();

        builder.CloseElement();
    }

    private void RenderFormaPlatnosciDropDown(RenderTreeBuilder builder, int sequence, FakturaFaPlatnosc platnosc)
    {
        builder.OpenRegion(sequence);
        // The value type is the nullable enum, so no selection maps to null and the placeholder is
        // shown.
        builder.OpenComponent<SfDropDownList<TFormaPlatnosci?, FormaPlatnosciDisplay>>(0);
        builder.AddComponentParameter(1, "DataSource", formaPlatnosciOptions);
        builder.AddComponentParameter(2, "Placeholder", Localize("Invoice_SelectPaymentMethod"));
        builder.AddComponentParameter(3, "Value", platnosc.FormaPlatnosci);
        builder.AddComponentParameter(4, "ValueChanged",
            EventCallback.Factory.Create<TFormaPlatnosci?>(this, v => platnosc.FormaPlatnosci = v));
        builder.AddComponentParameter(5, "ValueExpression",
            (Expression<Func<TFormaPlatnosci?>>)(() => platnosc.FormaPlatnosci));
        builder.AddComponentParameter(6, "ChildContent", (RenderFragment)(fields =>
        {
            fields.OpenComponent<DropDownListFieldSettings>(0);
            // Field settings name the display class's properties with nameof, so the list shows
            // DisplayName and stores Value.
            fields.AddComponentParameter(1, "Text", nameof(FormaPlatnosciDisplay.DisplayName));
            fields.AddComponentParameter(2, "Value", nameof(FormaPlatnosciDisplay.Value));
            fields.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Draws one list of bank accounts in its own region; a null list shows only the heading and
    /// the Add button.
    /// </summary>
    private void RenderRachunki(RenderTreeBuilder builder, int sequence, string headingKey, string placeholderKey, string addKey,
        ICollection<TRachunekBankowy>? rachunki, Action<TRachunekBankowy> remove, Action add)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "mt-3");
        RenderHeading(builder, 2, "h5", null, headingKey);
        if (rachunki != null)
        {
            foreach (var rachunek in rachunki)
            {
                builder.OpenElement(3, "div");
                builder.AddAttribute(4, "class", "d-flex align-items-center mb-2");
                RenderTextBox(builder, 5, rachunek.NrRb, v => rachunek.NrRb = v, () => rachunek.NrRb,
                    placeholderKey: placeholderKey, cssClass: "flex-grow-1 me-2");
                // Removal goes through the passed delegate, so the same code serves both account
                // lists.
                RenderButton(builder, 6, "btn btn-danger btn-sm", "Invoice_Remove", () => remove(rachunek));
                builder.CloseElement();
            }
        }
        // The same null comparison as the partial payments button: a null list leaves the Add
        // button enabled.
        RenderButton(builder, 7, "btn btn-primary", addKey, add, rachunki?.Count >= 100);
        builder.CloseElement();
        builder.CloseRegion();
    }

    // Rendering helpers
    private string Localize(string key) => localizer[key].Value;

    /// <summary>
    /// Draws a section title with a muted hint below it, both taken from resource keys.
    /// </summary>
    private void RenderSectionHeader(RenderTreeBuilder builder, int sequence, string titleKey, string hintKey)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "h4");
        builder.AddContent(1, Localize(titleKey));
        builder.CloseElement();
        builder.OpenElement(2, "p");
        builder.AddAttribute(3, "class", "text-muted");
        builder.AddContent(4, Localize(hintKey));
        builder.CloseElement();
        builder.CloseRegion();
    }

    private void RenderHeading(RenderTreeBuilder builder, int sequence, string tag, string? cssClass, string textKey)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, tag);
        // The class attribute is added only when one is given, so headings without it carry no
        // class.
        if (cssClass != null)
            builder.AddAttribute(1, "class", cssClass);
        builder.AddContent(2, Localize(textKey));
        builder.CloseElement();
        builder.CloseRegion();
    }

    /// <summary>
    /// Wraps a label and a caller-supplied input fragment in one column div; the fragment numbers
    /// its own frames, which is why callers pass 0 to the input helpers.
    /// </summary>
    private void RenderField(RenderTreeBuilder builder, int sequence, string cssClass, string labelKey, RenderFragment input)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", cssClass);
        builder.OpenElement(2, "label");
        builder.AddContent(3, Localize(labelKey));
        builder.CloseElement();
        builder.AddContent(4, input);
        builder.CloseElement();
        builder.CloseRegion();
    }

    private void RenderButton(RenderTreeBuilder builder, int sequence, string cssClass, string textKey, Action onClick, bool disabled = false)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "button");
        builder.AddAttribute(1, "class", cssClass);
        // The callback targets this component, so it re-renders after each click, which is how
        // added or removed rows appear.
        builder.AddAttribute(2, "onclick", EventCallback.Factory.Create(this, onClick));
        // A false value makes the renderer leave out the attribute, so the button stays enabled.
        builder.AddAttribute(3, "disabled", disabled);
        builder.AddContent(4, Localize(textKey));
        builder.CloseElement();
        builder.CloseRegion();
    }

    private void RenderRemoveColumn(RenderTreeBuilder builder, int sequence, string cssClass, Action onRemove)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", cssClass);
        RenderButton(builder, 2, "btn btn-danger btn-sm", "Invoice_Remove", onRemove);
        builder.CloseElement();
        builder.CloseRegion();
    }

    private void RenderCheckBox(RenderTreeBuilder builder, int sequence, string labelKey, bool isChecked,
        Action<bool> setChecked, Expression<Func<bool>> checkedExpression)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<SfCheckBox<bool>>(0);
        builder.AddComponentParameter(1, "Label", Localize(labelKey));
        builder.AddComponentParameter(2, "Checked", isChecked);
        builder.AddComponentParameter(3, "CheckedChanged", EventCallback.Factory.Create<bool>(this, setChecked));
        builder.AddComponentParameter(4, "CheckedExpression", checkedExpression);
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Every radio is bound to the same PaymentTypeString, and selecting one sends its Value string
    /// back through that setter.
    /// </summary>
    private void RenderPaymentTypeRadio(RenderTreeBuilder builder, int sequence, string labelKey, string value)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.OpenComponent<SfRadioButton<string>>(1);
        builder.AddComponentParameter(2, "Name", "paymentType");
        builder.AddComponentParameter(3, "Label", Localize(labelKey));
        builder.AddComponentParameter(4, "Value", value);
        builder.AddComponentParameter(5, "Checked", PaymentTypeString);
        builder.AddComponentParameter(6, "CheckedChanged",
            EventCallback.Factory.Create<string>(this, v => PaymentTypeString = v));
        builder.AddComponentParameter(7, "CheckedExpression", (Expression<Func<string>>)(() => PaymentTypeString));
        builder.CloseComponent();
        builder.CloseElement();
        builder.CloseRegion();
    }

    /// <summary>
    /// Generic over the bound property's type, so each date field keeps its own type through the
    /// picker.
    /// </summary>
    private void RenderDatePicker<TValue>(RenderTreeBuilder builder, int sequence, TValue value,
        Action<TValue> setValue, Expression<Func<TValue>> valueExpression)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<SfDatePicker<TValue>>(0);
        builder.AddComponentParameter(1, "Value", value);
        builder.AddComponentParameter(2, "ValueChanged", EventCallback.Factory.Create<TValue>(this, setValue));
        builder.AddComponentParameter(3, "ValueExpression", valueExpression);
        builder.CloseComponent();
        builder.CloseRegion();
    }

    private void RenderNumericTextBox<TValue>(RenderTreeBuilder builder, int sequence, TValue value,
        Action<TValue> setValue, Expression<Func<TValue>> valueExpression, int? decimals = null,
        Action<Syncfusion.Blazor.Inputs.ChangeEventArgs<TValue>>? valueChange = null)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<SfNumericTextBox<TValue>>(0);
        // Decimals and ValueChange are passed only when supplied, leaving the component's own
        // defaults in place otherwise.
        if (decimals != null)
            builder.AddComponentParameter(1, "Decimals", decimals);
        if (valueChange != null)
            builder.AddComponentParameter(2, "ValueChange", valueChange);
        builder.AddComponentParameter(3, "Value", value);
        builder.AddComponentParameter(4, "ValueChanged", EventCallback.Factory.Create<TValue>(this, setValue));
        builder.AddComponentParameter(5, "ValueExpression", valueExpression);
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Text box bound to a string property, with an optional localized placeholder and an optional
    /// CSS class added only when given.
    /// </summary>
    private void RenderTextBox(RenderTreeBuilder builder, int sequence, string? value, Action<string> setValue,
        Expression<Func<string>> valueExpression, string? placeholderKey = null, string? cssClass = null)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<SfTextBox>(0);
        if (placeholderKey != null)
            builder.AddComponentParameter(1, "Placeholder", Localize(placeholderKey));
        if (cssClass != null)
            builder.AddComponentParameter(2, "CssClass", cssClass);
        builder.AddComponentParameter(3, "Value", value);
        builder.AddComponentParameter(4, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));
        builder.AddComponentParameter(5, "ValueExpression", valueExpression);
        builder.CloseComponent();
        builder.CloseRegion();
    }
}
