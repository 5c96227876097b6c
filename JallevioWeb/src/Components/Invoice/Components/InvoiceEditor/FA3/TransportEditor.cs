/*
 * Renders an editable panel for one transport entry of an FA_3 invoice and writes every edit
 * straight into the Transport object the parent passes in, so the parent sees changes without
 * copying them back. On initialization the component derives three presence flags and an
 * other-cargo flag from which optional parts of Transport are set, then builds the dropdown item
 * lists. During rendering, checkboxes bound to the presence properties create or null out the
 * carrier and the two address sub-objects, and nested editors appear only for parts that are
 * present. The remove button hands Transport back through OnRemove; the component itself deletes
 * nothing.
 */
using Jallevio.Application.KSeF.FA_3;
using Jallevio.Web.Locales;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Syncfusion.Blazor.Buttons;
using Syncfusion.Blazor.Calendars;
using Syncfusion.Blazor.DropDowns;
using Syncfusion.Blazor.Inputs;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;

namespace Jallevio.Web.Components.Invoice.Components.InvoiceEditor.FA3;

/// <summary>
/// Built as a hand-written render tree instead of markup; every plain element it opens also gets
/// the CssScope attribute, while nested components such as the Syncfusion controls and the child
/// editors are not given it.
/// </summary>
public class TransportEditor : ComponentBase
{
    /// <summary>
    /// Added as a valueless attribute (AddAttribute with only a name) on each element in
    /// BuildRenderTree, so any style rule that selects on it matches only elements produced here.
    /// </summary>
    private const string CssScope = "b-xjxzock5xl";

    [Inject]
    private IStringLocalizer<JallevioResource> localizer { get; set; } = null!;

    [Parameter]
    public FakturaFaWarunkiTransakcjiTransport Transport { get; set; } = null!;

    [Parameter]
    public EventCallback<FakturaFaWarunkiTransakcjiTransport> OnRemove { get; set; }

    /// <summary>
    /// Holds every TLadunek member in declaration order and is the data source for the cargo
    /// dropdown; the visible text for each entry comes from GetLadunekDescription through the item
    /// and value templates.
    /// </summary>
    private readonly List<TLadunek> ladunekOptions = Enum.GetValues<TLadunek>().ToList();

    private List<RodzajTransportuItem> rodzajTransportuItems = new();
    private List<LadunekItem> ladunekItems = new();

    /// <summary>
    /// Backing fields for the presence properties; OnInitialized writes them directly, so the
    /// setters' side effects on Transport don't run while the initial state is read.
    /// </summary>
    private bool _hasPrzewoznik;
    private bool _hasWysylkaZ;
    private bool _hasWysylkaDo;
    /// <summary>
    /// True when the cargo is given as "other" with free text instead of a TLadunek choice; it
    /// decides which of the two cargo branches BuildRenderTree emits.
    /// </summary>
    private bool useLadunekInny;

    /// <summary>
    /// Keeps the checkbox and Transport.Przewoznik in step: turning it off drops the carrier object
    /// and turning it on supplies one. Example: with a filled-in carrier, unchecking sets
    /// Przewoznik to null, and checking again creates a fresh empty carrier, so the earlier entries
    /// are gone.
    /// </summary>
    public bool HasPrzewoznik
    {
        get => _hasPrzewoznik;
        set
        {
            // Acting only on a real change means assigning the same value again never replaces or
            // clears the model.
            if (_hasPrzewoznik != value)
            {
                _hasPrzewoznik = value;
                // The ??= reuses a carrier object that is already present rather than overwriting
                // it.
                if (!_hasPrzewoznik) Transport.Przewoznik = null;
                else Transport.Przewoznik ??= new FakturaFaWarunkiTransakcjiTransportPrzewoznik();
            }
        }
    }

    /// <summary>
    /// Same pattern as HasPrzewoznik for the shipping-from address: false nulls Transport.WysylkaZ,
    /// true keeps an existing one or creates an empty TAdres_2.
    /// </summary>
    public bool HasWysylkaZ
    {
        get => _hasWysylkaZ;
        set
        {
            if (_hasWysylkaZ != value)
            {
                _hasWysylkaZ = value;
                if (!_hasWysylkaZ) Transport.WysylkaZ = null;
                else Transport.WysylkaZ ??= new TAdres_2();
            }
        }
    }

    /// <summary>
    /// Same pattern again for the destination address held in Transport.WysylkaDo.
    /// </summary>
    public bool HasWysylkaDo
    {
        get => _hasWysylkaDo;
        set
        {
            if (_hasWysylkaDo != value)
            {
                _hasWysylkaDo = value;
                if (!_hasWysylkaDo) Transport.WysylkaDo = null;
                else Transport.WysylkaDo ??= new TAdres_2();
            }
        }
    }

    /// <summary>
    /// Runs once per component instance, so the flags reflect the Transport present at first
    /// initialization; Transport must already be set, since it is dereferenced without a null
    /// check.
    /// </summary>
    protected override void OnInitialized()
    {
        // Fields, not properties, are assigned so that reading the current state doesn't trigger
        // the create-or-clear logic in the setters.
        _hasPrzewoznik = Transport.Przewoznik is not null;
        _hasWysylkaZ = Transport.WysylkaZ is not null;
        _hasWysylkaDo = Transport.WysylkaDo is not null;
        // Any LadunekInny value counts as "other cargo", so an existing entry with it set opens in
        // the free-text branch.
        useLadunekInny = Transport.LadunekInny.HasValue;

        // Initialize dropdown items with Description property
        rodzajTransportuItems = Enum.GetValues(typeof(TRodzajTransportu))
            .Cast<TRodzajTransportu>()
            .Select(e => new RodzajTransportuItem
            {
                Value = e,
                Description = GetEnumDescription(e)
            })
            .ToList();

        // Built the same way as rodzajTransportuItems, pairing each TLadunek member with its
        // description text.
        ladunekItems = Enum.GetValues(typeof(TLadunek))
            .Cast<TLadunek>()
            .Select(e => new LadunekItem
            {
                Value = e,
                Description = GetEnumDescription(e)
            })
            .ToList();
    }

    /// <summary>
    /// Looks up the enum member's field by name through reflection and returns the text of its
    /// DescriptionAttribute, falling back to the member name. Example: a member without the
    /// attribute, or a value that is not a single named member so GetField returns null, yields
    /// value.ToString().
    /// </summary>
    private static string GetEnumDescription(Enum value)
    {
        var field = value.GetType().GetField(value.ToString());
        var attribute = field?.GetCustomAttribute(typeof(DescriptionAttribute), false) as DescriptionAttribute;
        return attribute?.Description ?? value.ToString();
    }

    /// <summary>
    /// Switches between the two mutually exclusive cargo representations and clears the one being
    /// left, so after a toggle Transport does not hold both a TLadunek choice and the other-cargo
    /// marker.
    /// </summary>
    private void OnLadunekInnyChanged(bool isChecked)
    {
        useLadunekInny = isChecked;
        
        if (isChecked)
        {
            // Marks the cargo as other using the TWybor1._1 member and drops any dropdown
            // selection; OpisInnegoLadunku is left untouched, so free text entered earlier
            // survives.
            Transport.LadunekInny = Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1._1;
            Transport.OpisLadunku = null;
        }
        else
        {
            // Leaving other-cargo mode removes both the marker and its free-text description.
            Transport.LadunekInny = null;
            Transport.OpisInnegoLadunku = null;
        }
    }

    /// <summary>
    /// Maps each cargo member to a localized label for the dropdown templates; a member not listed
    /// in the switch falls back to its enum name.
    /// </summary>
    private string GetLadunekDescription(TLadunek ladunek)
    {
        return ladunek switch
        {
            TLadunek.Banka => (string)localizer["Invoice_Barrel"],
            TLadunek.Beczka => (string)localizer["Invoice_Barrel"],
            TLadunek.Butla => (string)localizer["Invoice_Bottle"],
            TLadunek.Karton => (string)localizer["Invoice_Carton"],
            TLadunek.Kanister => (string)localizer["Invoice_Canister"],
            TLadunek.Klatka => (string)localizer["Invoice_Cage"],
            TLadunek.Kontener => (string)localizer["Invoice_Container"],
            TLadunek.Koszyk => (string)localizer["Invoice_Basket"],
            TLadunek.Lubianka => (string)localizer["Invoice_Crate"],
            TLadunek.Opakowanie_zbiorcze => (string)localizer["Invoice_CollectivePackaging"],
            TLadunek.Paczka => (string)localizer["Invoice_Package"],
            TLadunek.Pakiet => (string)localizer["Invoice_Package"],
            TLadunek.Paleta => (string)localizer["Invoice_Pallet"],
            TLadunek.Pojemnik => (string)localizer["Invoice_Container"],
            TLadunek.Pojemnik_na_ladunki_masowe_stale => (string)localizer["Invoice_ContainerForBulkSolids"],
            TLadunek.Pojemnik_na_ladunki_masowe_plynne => (string)localizer["Invoice_ContainerForBulkLiquids"],
            TLadunek.Pudelko => (string)localizer["Invoice_Box"],
            TLadunek.Puszka => (string)localizer["Invoice_Can"],
            TLadunek.Skrzynia => (string)localizer["Invoice_Crate"],
            TLadunek.Worek => (string)localizer["Invoice_Sack"],
            _ => ladunek.ToString()
        };
    }

    /// <summary>
    /// Sequence numbers stay fixed per source position so Blazor's diffing can match elements
    /// between renders; the two cargo branches use separate ranges (54 to 69 and 70 to 95), and any
    /// newly added element needs a number not already used in this method.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "transport-panel");
        builder.AddAttribute(2, CssScope);

        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "d-flex justify-content-between");
        builder.AddAttribute(5, CssScope);
        builder.OpenElement(6, "h6");
        builder.AddAttribute(7, CssScope);
        builder.AddContent(8, (string)localizer["Invoice_TransportDetails"]);
        builder.CloseElement();
        builder.OpenElement(10, "button");
        builder.AddAttribute(11, "class", "btn btn-danger btn-sm btn-remove-transport");
        // Passes Transport itself back so the parent can tell which entry to remove; creating the
        // callback with this as receiver also re-renders this component after the handler runs.
        builder.AddAttribute(12, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnRemove.InvokeAsync(Transport)));
        builder.AddAttribute(13, CssScope);
        builder.AddContent(14, (string)localizer["Invoice_RemoveTransport"]);
        builder.CloseElement();
        builder.CloseElement();

        builder.OpenElement(16, "div");
        builder.AddAttribute(17, "class", "row");
        builder.AddAttribute(18, CssScope);
        builder.OpenElement(19, "div");
        builder.AddAttribute(20, "class", "col-md-6 field-group");
        builder.AddAttribute(21, CssScope);
        // The nullable value type lets the dropdown show its placeholder while RodzajTransportu is
        // unset; items bind through their Description and Value properties as set in the field
        // settings below.
        builder.OpenComponent<SfDropDownList<TRodzajTransportu?, RodzajTransportuItem>>(22);
        builder.AddComponentParameter(23, "DataSource", rodzajTransportuItems);
        builder.AddComponentParameter(24, "Placeholder", (string)localizer["Invoice_SelectTransportType"]);
        builder.AddComponentParameter(25, "Value", Transport.RodzajTransportu);
        // Edits go straight into Transport; there is no local copy to commit later.
        builder.AddComponentParameter(26, "ValueChanged", EventCallback.Factory.Create<TRodzajTransportu?>(this, value => { Transport.RodzajTransportu = value; }));
        // Blazor input components use ValueExpression to identify the bound field, for example for
        // validation messages, so it must point at the same property the Value and ValueChanged
        // pair uses.
        builder.AddComponentParameter(27, "ValueExpression", (Expression<Func<TRodzajTransportu?>>)(() => Transport.RodzajTransportu));
        builder.AddComponentParameter(28, "ChildContent", (RenderFragment)(fieldsBuilder =>
        {
            fieldsBuilder.OpenComponent<DropDownListFieldSettings>(29);
            fieldsBuilder.AddComponentParameter(30, "Text", "Description");
            fieldsBuilder.AddComponentParameter(31, "Value", "Value");
            fieldsBuilder.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseElement();
        builder.OpenElement(33, "div");
        builder.AddAttribute(34, "class", "col-md-6 field-group");
        builder.AddAttribute(35, CssScope);
        builder.OpenComponent<SfTextBox>(36);
        builder.AddComponentParameter(37, "Placeholder", (string)localizer["Invoice_TransportOrderNumber"]);
        builder.AddComponentParameter(38, "Value", Transport.NrZleceniaTransportu);
        builder.AddComponentParameter(39, "ValueChanged", EventCallback.Factory.Create<string>(this, value => { Transport.NrZleceniaTransportu = value; }));
        builder.AddComponentParameter(40, "ValueExpression", (Expression<Func<string>>)(() => Transport.NrZleceniaTransportu));
        builder.CloseComponent();
        builder.CloseElement();
        builder.CloseElement();

        builder.OpenElement(42, "div");
        builder.AddAttribute(43, "class", "row mt-3");
        builder.AddAttribute(44, CssScope);
        builder.OpenElement(45, "div");
        builder.AddAttribute(46, "class", "col-12");
        builder.AddAttribute(47, CssScope);
        // This checkbox reports a change twice: ValueChange calls OnLadunekInnyChanged to update
        // Transport, and CheckedChanged sets useLadunekInny again; both write the same value.
        builder.OpenComponent<SfCheckBox<bool>>(48);
        builder.AddComponentParameter(49, "Label", (string)localizer["Invoice_OtherCargo"]);
        builder.AddComponentParameter(50, "ValueChange", EventCallback.Factory.Create<Syncfusion.Blazor.Buttons.ChangeEventArgs<bool>>(this, args => { OnLadunekInnyChanged(args.Checked); }));
        builder.AddComponentParameter(51, "Checked", useLadunekInny);
        builder.AddComponentParameter(52, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => { useLadunekInny = value; }));
        builder.AddComponentParameter(53, "CheckedExpression", (Expression<Func<bool>>)(() => useLadunekInny));
        builder.CloseComponent();
        builder.CloseElement();
        builder.CloseElement();

        // Only one cargo input exists at a time, matching the state OnLadunekInnyChanged leaves in
        // Transport.
        if (useLadunekInny)
        {
            builder.OpenElement(54, "div");
            builder.AddAttribute(55, "class", "row mt-2");
            builder.AddAttribute(56, CssScope);
            builder.OpenElement(57, "div");
            builder.AddAttribute(58, "class", "col-md-12");
            builder.AddAttribute(59, CssScope);
            builder.OpenElement(60, "label");
            builder.AddAttribute(61, CssScope);
            builder.AddContent(62, (string)localizer["Invoice_OtherCargoDescription"]);
            builder.CloseElement();
            builder.OpenComponent<SfTextBox>(64);
            builder.AddComponentParameter(65, "MaxLength", "50");
            builder.AddComponentParameter(66, "Placeholder", (string)localizer["Invoice_OtherCargoDescription"]);
            builder.AddComponentParameter(67, "Value", Transport.OpisInnegoLadunku);
            builder.AddComponentParameter(68, "ValueChanged", EventCallback.Factory.Create<string>(this, value => { Transport.OpisInnegoLadunku = value; }));
            builder.AddComponentParameter(69, "ValueExpression", (Expression<Func<string>>)(() => Transport.OpisInnegoLadunku));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
        }
        else
        {
            builder.OpenElement(70, "div");
            builder.AddAttribute(71, "class", "row mt-2");
            builder.AddAttribute(72, CssScope);
            builder.OpenElement(73, "div");
            builder.AddAttribute(74, "class", "col-md-6");
            builder.AddAttribute(75, CssScope);
            builder.OpenElement(76, "label");
            builder.AddAttribute(77, CssScope);
            builder.AddContent(78, (string)localizer["Invoice_CargoDescription"]);
            builder.CloseElement();
            // Items are raw TLadunek values from ladunekOptions; the templates below supply the
            // visible text for both the list entries and the selected value.
            builder.OpenComponent<SfDropDownList<TLadunek?, TLadunek>>(80);
            builder.AddComponentParameter(81, "DataSource", ladunekOptions);
            builder.AddComponentParameter(82, "Placeholder", (string)localizer["Invoice_SelectCargoType"]);
            builder.AddComponentParameter(83, "Value", Transport.OpisLadunku);
            builder.AddComponentParameter(84, "ValueChanged", EventCallback.Factory.Create<TLadunek?>(this, value => { Transport.OpisLadunku = value; }));
            builder.AddComponentParameter(85, "ValueExpression", (Expression<Func<TLadunek?>>)(() => Transport.OpisLadunku));
            builder.AddComponentParameter(86, "ChildContent", (RenderFragment)(fieldsBuilder =>
            {
                fieldsBuilder.OpenComponent<DropDownListFieldSettings>(87);
                fieldsBuilder.AddComponentParameter(88, "Text", "Description");
                fieldsBuilder.AddComponentParameter(89, "Value", "Value");
                fieldsBuilder.CloseComponent();
                fieldsBuilder.OpenComponent<DropDownListTemplates<TLadunek>>(91);
                // Each template is a function from the item to a fragment, so
                // GetLadunekDescription runs for every item each time the list renders.
                fieldsBuilder.AddComponentParameter(92, "ItemTemplate", (RenderFragment<TLadunek>)(item => itemBuilder => itemBuilder.AddContent(93, GetLadunekDescription(item))));
                fieldsBuilder.AddComponentParameter(94, "ValueTemplate", (RenderFragment<TLadunek>)(item => valueBuilder => valueBuilder.AddContent(95, GetLadunekDescription(item))));
                fieldsBuilder.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
        }

        builder.OpenElement(96, "div");
        builder.AddAttribute(97, "class", "row");
        builder.AddAttribute(98, CssScope);
        builder.OpenElement(99, "div");
        builder.AddAttribute(100, "class", "col-md-6 field-group");
        builder.AddAttribute(101, CssScope);
        builder.OpenElement(102, "label");
        builder.AddAttribute(103, CssScope);
        builder.AddContent(104, (string)localizer["Invoice_TransportStartDateTime"]);
        builder.CloseElement();
        builder.OpenComponent<SfDateTimePicker<DateTime?>>(106);
        builder.AddComponentParameter(107, "Value", Transport.DataGodzRozpTransportu);
        builder.AddComponentParameter(108, "ValueChanged", EventCallback.Factory.Create<DateTime?>(this, value => { Transport.DataGodzRozpTransportu = value; }));
        builder.AddComponentParameter(109, "ValueExpression", (Expression<Func<DateTime?>>)(() => Transport.DataGodzRozpTransportu));
        builder.CloseComponent();
        builder.CloseElement();
        builder.OpenElement(111, "div");
        builder.AddAttribute(112, "class", "col-md-6 field-group");
        builder.AddAttribute(113, CssScope);
        builder.OpenElement(114, "label");
        builder.AddAttribute(115, CssScope);
        builder.AddContent(116, (string)localizer["Invoice_TransportEndDateTime"]);
        builder.CloseElement();
        builder.OpenComponent<SfDateTimePicker<DateTime?>>(118);
        builder.AddComponentParameter(119, "Value", Transport.DataGodzZakTransportu);
        builder.AddComponentParameter(120, "ValueChanged", EventCallback.Factory.Create<DateTime?>(this, value => { Transport.DataGodzZakTransportu = value; }));
        builder.AddComponentParameter(121, "ValueExpression", (Expression<Func<DateTime?>>)(() => Transport.DataGodzZakTransportu));
        builder.CloseComponent();
        builder.CloseElement();
        builder.CloseElement();

        builder.OpenElement(123, "div");
        builder.AddAttribute(124, "class", "checkbox-section mt-3");
        builder.AddAttribute(125, CssScope);
        builder.OpenComponent<SfCheckBox<bool>>(126);
        builder.AddComponentParameter(127, "Label", (string)localizer["Invoice_AddCarrier"]);
        // Binds to the property, not the field, so a change runs the setter that creates or clears
        // Transport.Przewoznik before the next render shows or hides the carrier editor.
        builder.AddComponentParameter(128, "Checked", HasPrzewoznik);
        builder.AddComponentParameter(129, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => { HasPrzewoznik = value; }));
        builder.AddComponentParameter(130, "CheckedExpression", (Expression<Func<bool>>)(() => HasPrzewoznik));
        builder.CloseComponent();
        builder.CloseElement();

        // Both conditions are checked so the nested editor is never given a null Model, even if
        // the flag and the model differ.
        if (HasPrzewoznik && Transport.Przewoznik is not null)
        {
            builder.OpenComponent<PrzewoznikEditor>(131);
            builder.AddComponentParameter(132, "Model", Transport.Przewoznik);
            builder.CloseComponent();
        }

        builder.OpenElement(133, "div");
        builder.AddAttribute(134, "class", "address-panel mt-3");
        builder.AddAttribute(135, CssScope);
        builder.OpenElement(136, "h6");
        builder.AddAttribute(137, CssScope);
        builder.AddContent(138, (string)localizer["Invoice_TransportAddresses"]);
        builder.CloseElement();

        builder.OpenElement(140, "div");
        builder.AddAttribute(141, "class", "mt-2");
        builder.AddAttribute(142, CssScope);
        builder.OpenComponent<SfCheckBox<bool>>(143);
        builder.AddComponentParameter(144, "Label", (string)localizer["Invoice_ShippingAddress"]);
        builder.AddComponentParameter(145, "Checked", HasWysylkaZ);
        builder.AddComponentParameter(146, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => { HasWysylkaZ = value; }));
        builder.AddComponentParameter(147, "CheckedExpression", (Expression<Func<bool>>)(() => HasWysylkaZ));
        builder.CloseComponent();
        // Shows the address editor only while the from-address is present; it edits that TAdres_2
        // instance in place.
        if (HasWysylkaZ && Transport.WysylkaZ is not null)
        {
            builder.OpenComponent<AdresEditor>(148);
            builder.AddComponentParameter(149, "Model", Transport.WysylkaZ);
            builder.CloseComponent();
        }
        builder.CloseElement();

        builder.OpenElement(151, "div");
        builder.AddAttribute(152, "class", "mt-2");
        builder.AddAttribute(153, CssScope);
        builder.OpenComponent<SfCheckBox<bool>>(154);
        builder.AddComponentParameter(155, "Label", (string)localizer["Invoice_DestinationAddress"]);
        builder.AddComponentParameter(156, "Checked", HasWysylkaDo);
        builder.AddComponentParameter(157, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => { HasWysylkaDo = value; }));
        builder.AddComponentParameter(158, "CheckedExpression", (Expression<Func<bool>>)(() => HasWysylkaDo));
        builder.CloseComponent();
        // Same rule for the destination address: the editor appears only while the flag is on and
        // the model exists.
        if (HasWysylkaDo && Transport.WysylkaDo is not null)
        {
            builder.OpenComponent<AdresEditor>(159);
            builder.AddComponentParameter(160, "Model", Transport.WysylkaDo);
            builder.CloseComponent();
        }
        builder.CloseElement();

        // Closes the address panel and then the outer transport-panel div opened first in this
        // method.
        builder.CloseElement();
        builder.CloseElement();
    }
}
