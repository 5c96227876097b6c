/*
 * Edits an optional invoice footer that is bound two-way through Model and ModelChanged. A
 * checkbox-backed flag decides whether the footer exists. Switching it on creates an empty footer,
 * and switching it off clears it; either way the parent is notified and the component re-renders.
 * Informational entries are capped at three and registry entries at 100. The KRS and REGON checks
 * treat empty input as valid.
 */
using Jallevio.Application.KSeF.FA_3;
using Jallevio.Web.Locales;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using System.Threading.Tasks;
using System.Text.RegularExpressions;

namespace Jallevio.Web.Components.Invoice.Components.InvoiceEditor.FA3;

public partial class StopkaEditor : ComponentBase
{
    private bool _useStopka;

    [Parameter] public FakturaStopka? Model { get; set; }
    [Parameter] public EventCallback<FakturaStopka?> ModelChanged { get; set; }
    /// <summary>
    /// Calls the handler only when the value actually changes, so assigning the same value again
    /// never creates or discards the model.
    /// </summary>
    private bool useStopka { get => _useStopka; set { if (_useStopka != value) { _useStopka = value; OnUseStopkaChanged(value); } } }

    protected override void OnInitialized()
    {
        // Writes the backing field directly, so setting the starting state does not run the
        // create/clear handler.
        if (Model != null)
            _useStopka = true;
        else
            _useStopka = false;
    }

    private async Task OnUseStopkaChanged(bool isChecked)
    {
        if (isChecked)
        {
            // Switching on keeps a model the parent already supplied instead of replacing it.
            if (Model == null)
            {
                Model = new FakturaStopka();
                await ModelChanged.InvokeAsync(Model);
                StateHasChanged();
            }
        }
        else
        {
            // Switching off discards the whole footer, including its entries.
            Model = null;
            await ModelChanged.InvokeAsync(Model);
            StateHasChanged();
        }
    }

    private void AddInformacja()
    {
        // At three entries the add is ignored, so a fourth click changes nothing.
        if (Model == null || Model.Informacje.Count >= 3)
            return;

        Model.Informacje.Add(new FakturaStopkaInformacje());
    }

    private void RemoveInformacja(FakturaStopkaInformacje informacja)
    {
        if (Model == null)
            return;

        Model.Informacje.Remove(informacja);
    }

    private void AddRejestr()
    {
        if (Model == null || Model.Rejestry.Count >= 100)
            return;

        Model.Rejestry.Add(new FakturaStopkaRejestry());
    }

    private void RemoveRejestr(FakturaStopkaRejestry rejestr)
    {
        if (Model == null)
            return;

        Model.Rejestry.Remove(rejestr);
    }

    private void OnKrsChanged(FakturaStopkaRejestry rejestr, string value)
    {
        rejestr.Krs = value;
        StateHasChanged();
    }

    private void OnRegonChanged(FakturaStopkaRejestry rejestr, string value)
    {
        rejestr.Regon = value;
        StateHasChanged();
    }

    private static bool IsValidKrs(string krs)
    {
        if (string.IsNullOrEmpty(krs))
            return true;
        // Requires exactly ten digits, so "12345" fails.
        return Regex.IsMatch(krs, @"^\d{10}$");
    }

    private static bool IsValidRegon(string regon)
    {
        if (string.IsNullOrEmpty(regon))
            return true;
        // Accepts nine or fourteen digits; ten digits fail.
        return Regex.IsMatch(regon, @"^(\d{9}|\d{14})$");
    }

    [Inject] private IStringLocalizer<JallevioResource> localizer { get; set; } = default!;
}
