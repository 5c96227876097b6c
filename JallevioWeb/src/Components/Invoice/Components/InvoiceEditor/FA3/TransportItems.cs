/*
 * Pairs transport-type and cargo enum values with a description text, one small holder class per
 * enum.
 */
using Jallevio.Application.KSeF.FA_3;
using Microsoft.AspNetCore.Components;

namespace Jallevio.Web.Components.Invoice.Components.InvoiceEditor.FA3;

public class RodzajTransportuItem
{
    public TRodzajTransportu Value { get; set; }
    public string Description { get; set; }
}

public class LadunekItem
{
    public TLadunek Value { get; set; }
    public string Description { get; set; }
}
