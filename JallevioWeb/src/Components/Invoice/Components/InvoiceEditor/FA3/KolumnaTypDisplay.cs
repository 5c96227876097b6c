using Jallevio.Application.KSeF.FA_3;

namespace Jallevio.Web.Components.Invoice.Components.InvoiceEditor.FA3;

/// <summary>
/// One drop-down entry of the attachment table column type: the enum value and its label.
/// </summary>
public class KolumnaTypDisplay
{
    public FakturaZalacznikBlokDanychTabelaTNaglowekKolTyp Value { get; set; }
    public string Text { get; set; } = "";
}
