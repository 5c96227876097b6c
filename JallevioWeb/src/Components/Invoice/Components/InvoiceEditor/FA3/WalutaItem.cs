using Jallevio.Application.KSeF.FA_3;

namespace Jallevio.Web.Components.Invoice.Components.InvoiceEditor.FA3
{
    /// <summary>
    /// One drop-down entry per currency.
    /// </summary>
    public class WalutaItem
    {
        public TKodWaluty Value { get; set; }
        public string Description { get; set; }         // obejściowe pole dla Syncfusion

        /// <summary>
        /// Upper-cases the enum name, so the displayed code never depends on how the member is
        /// cased.
        /// </summary>
        public string Kod =>                            // obejściowe pole dla Syncfusion
            Value.ToString().ToUpper();
    }
}
