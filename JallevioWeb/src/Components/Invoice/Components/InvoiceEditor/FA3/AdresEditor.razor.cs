/*
 * Renders an editor for a TAdres_2 address as four labelled Syncfusion text boxes: country code,
 * two address lines and GLN. Each box is bound two-way through a private string property that
 * reads from and writes to Model. Those properties turn null into an empty string and the country
 * enum into its member name. BuildRenderTree calls AddTextField once per field, and each call
 * emits the same markup shape inside its own region.
 */
using System;
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using Syncfusion.Blazor.Inputs;
using Jallevio.Application.KSeF.FA_3;
using Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3;
using Jallevio.Web.Locales;

namespace Jallevio.Web.Components.Invoice.Components.InvoiceEditor.FA3
{
    public class AdresEditor : ComponentBase
    {
        [Parameter]
        public TAdres_2 Model { get; set; } = default!;

        [Inject]
        private IStringLocalizer<JallevioResource> localizer { get; set; } = default!;

        /// <summary>
        /// Shows the enum member name. Input is parsed case-insensitively, so text that differs
        /// from a member name only in letter case still sets that member. Text that does not parse
        /// leaves Model.KodKraju unchanged.
        /// </summary>
        private string KodKraju
        {
            get => Model.KodKraju.ToString();
            set
            {
                if (Enum.TryParse<TKodKraju>(value, true, out var kodKraju))
                {
                    Model.KodKraju = kodKraju;
                }
            }
        }

        private string AdresL1
        {
            get => Model.AdresL1 ?? string.Empty;
            set => Model.AdresL1 = value;
        }

        private string AdresL2
        {
            get => Model.AdresL2 ?? string.Empty;
            set => Model.AdresL2 = value;
        }

        private string Gln
        {
            get => Model.Gln ?? string.Empty;
            set => Model.Gln = value;
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Model must be set by the parent; until it is, nothing is rendered.
            if (Model == null)
            {
                return;
            }

            AddTextField(builder, 0, "kod-kraju", "Invoice_CountryCode", "Invoice_EnterCountryCode",
                KodKraju, value => KodKraju = value, () => KodKraju);
            AddTextField(builder, 1, "adres-l1", "Invoice_AddressLine1", "Invoice_EnterStreetAddress",
                AdresL1, value => AdresL1 = value, () => AdresL1);
            AddTextField(builder, 2, "adres-l2", "Invoice_AddressLine2", "Invoice_EnterPostalCodeCity",
                AdresL2, value => AdresL2 = value, () => AdresL2);
            AddTextField(builder, 3, "gln", "Invoice_Gln", "Invoice_EnterGln",
                Gln, value => Gln = value, () => Gln);
        }

        private void AddTextField(RenderTreeBuilder builder, int sequence, string id, string labelKey, string placeholderKey,
            string value, Action<string> setValue, Expression<Func<string>> valueExpression)
        {
            // The region, keyed by the caller's sequence, scopes the inner numbers 0 to 11. This
            // lets all four calls reuse those numbers without clashing in the diff.
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "form-group");
            builder.OpenElement(2, "label");
            builder.AddAttribute(3, "for", id);
            builder.AddContent(4, (string)localizer[labelKey]);
            builder.CloseElement();
            builder.AddMarkupContent(5, "\r\n        ");
            builder.OpenComponent<SfTextBox>(6);
            builder.AddComponentParameter(7, "ID", id);
            builder.AddComponentParameter(8, "Placeholder", (string)localizer[placeholderKey]);
            builder.AddComponentParameter(9, "Value", value);
            // Creating the callback with this as receiver makes the component re-render after each
            // change. The text box then shows the value read back through the property.
            builder.AddComponentParameter(10, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));
            builder.AddComponentParameter(11, "ValueExpression", valueExpression);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseRegion();
        }
    }
}
