/*
 * Edits the annotation section and related markers of a FakturaFa invoice model through a Blazor
 * component that builds its own render tree. Checkbox properties translate between bool and the
 * schema's choice enums. Three radio groups (exemption, new means of transport, margin procedure)
 * keep their selection in private fields: InitializeModel derives those fields from the model, and
 * the option setters rebuild the matching sub-object of Adnotacje. The component listens to
 * PropertyChanged on the model and its Adnotacje to re-render, moves those subscriptions when the
 * Model parameter is replaced, and drops them on Dispose. Rendering is split into region-wrapped
 * helpers that number their own frames.
 */
using System.Linq.Expressions;
using Jallevio.Application.KSeF.FA_3;
using Jallevio.Web.Locales;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Syncfusion.Blazor.Buttons;
using Syncfusion.Blazor.Calendars;
using Syncfusion.Blazor.Inputs;
using Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3;

namespace Jallevio.Web.Components.Invoice.Components.InvoiceEditor.FA3
{
    /// <summary>
    /// Applies the nested attribute declared at the end of the class, which gives this component
    /// the interactive server render mode, so its event callbacks and StateHasChanged calls run on
    /// the server.
    /// </summary>
    [AdnotacjeZnacznikiEditor.InteractiveServerRenderModeAttribute]
    public class AdnotacjeZnacznikiEditor : ComponentBase, IDisposable
    {
        /// <summary>
        /// The model instance whose PropertyChanged events this component currently handles.
        /// OnParametersSet compares it by reference to detect a new Model, and Dispose uses it to
        /// detach.
        /// </summary>
        private FakturaFa? _previousModel;
        /// <summary>
        /// Radio selections cached apart from the model. InitializeModel writes these fields
        /// directly without rebuilding anything, while the public option properties write them and
        /// then rebuild the model's sub-objects. Null means nothing is chosen in that group.
        /// </summary>
        private ZwolnienieType? _zwolnienieOption;
        private NoweSrodkiTransportuType? _noweSrodkiTransportuOption;
        private PMarzyType? _pMarzyOption;

        /// <summary>
        /// Resolves every heading, label and button caption in the render tree by resource key.
        /// </summary>
        [Inject]
        private IStringLocalizer<JallevioResource> localizer { get; set; } = default!;

        /// <summary>
        /// The invoice being edited, held by reference, so edits made here land in the caller's
        /// object. It may be null: the bool accessors then read false and ignore writes, and the
        /// option handlers return without changes.
        /// </summary>
        [Parameter]
        public FakturaFa? Model { get; set; }

        /// <summary>
        /// Maps the schema's two-valued choice to a checkbox. TWybor12._1 reads as true, and any
        /// other value, including a missing Adnotacje, reads as false. Writing stores _1 or _2 and
        /// re-renders. A write is dropped while Adnotacje is null, which InitializeModel prevents
        /// for a non-null Model. P17, P18, P18A and P23 below follow the same pattern.
        /// </summary>
        public bool P16 
        {
            get => Model?.Adnotacje?.P16 == TWybor12._1;
            set
            {
                if (Model?.Adnotacje != null)
                {
                    Model.Adnotacje.P16 = value ? TWybor12._1 : TWybor12._2;
                    StateHasChanged();
                }
            }
        }
        public bool P17 
        {
            get => Model?.Adnotacje?.P17 == TWybor12._1;
            set
            {
                if (Model?.Adnotacje != null)
                {
                    Model.Adnotacje.P17 = value ? TWybor12._1 : TWybor12._2;
                    StateHasChanged();
                }
            }
        }
        public bool P18 
        {
            get => Model?.Adnotacje?.P18 == TWybor12._1;
            set
            {
                if (Model?.Adnotacje != null)
                {
                    Model.Adnotacje.P18 = value ? TWybor12._1 : TWybor12._2;
                    StateHasChanged();
                }
            }
        }
        public bool P18A 
        {
            get => Model?.Adnotacje?.P18A == TWybor12._1;
            set
            {
                if (Model?.Adnotacje != null)
                {
                    Model.Adnotacje.P18A = value ? TWybor12._1 : TWybor12._2;
                    StateHasChanged();
                }
            }
        }
        public bool P23 
        {
            get => Model?.Adnotacje?.P23 == TWybor12._1;
            set
            {
                if (Model?.Adnotacje != null)
                {
                    Model.Adnotacje.P23 = value ? TWybor12._1 : TWybor12._2;
                    StateHasChanged();
                }
            }
        }
        /// <summary>
        /// Only TWybor1._1 is ever written here, so unchecking sets Fp to null rather than storing
        /// a negative value: true writes TWybor1._1, false writes null. TPFlag and ZwrotAkcyzyFlag
        /// work the same way on Tp and ZwrotAkcyzy, directly on Model rather than on Adnotacje.
        /// </summary>
        public bool FPFlag 
        {
            get => Model?.Fp == TWybor1._1;
            set
            {
                if (Model != null)
                {
                    Model.Fp = value ? TWybor1._1 : null;
                    StateHasChanged();
                }
            }
        }
        public bool TPFlag 
        {
            get => Model?.Tp == TWybor1._1;
            set
            {
                if (Model != null)
                {
                    Model.Tp = value ? TWybor1._1 : null;
                    StateHasChanged();
                }
            }
        }
        public bool ZwrotAkcyzyFlag 
        {
            get => Model?.ZwrotAkcyzy == TWybor1._1;
            set
            {
                if (Model != null)
                {
                    Model.ZwrotAkcyzy = value ? TWybor1._1 : null;
                    StateHasChanged();
                }
            }
        }
        /// <summary>
        /// Writes P425 only once a NoweSrodkiTransportu object exists, which happens after a choice
        /// in that radio group. Before that, a write is dropped and the getter reads false.
        /// </summary>
        public bool P425Flag 
        {
            get => Model?.Adnotacje?.NoweSrodkiTransportu?.P425 == TWybor12._1;
            set
            {
                if (Model?.Adnotacje?.NoweSrodkiTransportu != null)
                {
                    Model.Adnotacje.NoweSrodkiTransportu.P425 = value ? TWybor12._1 : TWybor12._2;
                    StateHasChanged();
                }
            }
        }

        // Zwolnienia: P19, P19A, P19B, P19C, P19N
        public ZwolnienieType? ZwolnienieOption 
        {
            get => _zwolnienieOption;
            set
            {
                // Re-selecting the current option does nothing, so clicking the radio button that
                // is already chosen does not replace the sub-object and wipe the text typed into
                // it. NoweSrodkiTransportuOption and PMarzyOption guard the same way.
                if (_zwolnienieOption != value)
                {
                    _zwolnienieOption = value;
                    // The field is updated before the model is rebuilt, so the re-render that
                    // follows sees both in agreement.
                    OnZwolnienieOptionChanged(value);
                    StateHasChanged();
                }
            }
        }

        // NoweSrodkiTransportu: P22, P22N
        public NoweSrodkiTransportuType? NoweSrodkiTransportuOption 
        {
            get => _noweSrodkiTransportuOption;
            set
            {
                if (_noweSrodkiTransportuOption != value)
                {
                    _noweSrodkiTransportuOption = value;
                    OnNoweSrodkiTransportuOptionChanged(value);
                    StateHasChanged();
                }
            }
        }

        // PMarzy: PPMarzy, PPMarzy2, PPMarzy31, PPMarzy32, PPMarzy33, PPMarzyN
        public PMarzyType? PMarzyOption 
        {
            get => _pMarzyOption;
            set
            {
                if (_pMarzyOption != value)
                {
                    _pMarzyOption = value;
                    OnPMarzyOptionChanged(value);
                    StateHasChanged();
                }
            }
        }

        /// <summary>
        /// Subscribing before InitializeModel covers an Adnotacje that already exists. Blazor calls
        /// OnParametersSet right after this; there the reference check finds the same Model and
        /// does nothing, so no handler is attached twice.
        /// </summary>
        protected override void OnInitialized()
        {
            _previousModel = Model;
            SubscribeToModel(Model);
            InitializeModel();
        }

        /// <summary>
        /// Reacts only to a different Model instance, compared by reference. Mutations of the same
        /// object reach the UI through PropertyChanged and leave the cached radio options
        /// untouched. On a swap, the old model is detached first so it stops triggering renders
        /// here; then the new one is attached and the options are recomputed from it.
        /// </summary>
        protected override void OnParametersSet()
        {
            if (_previousModel != Model)
            {
                UnsubscribeFromModel(_previousModel);
                _previousModel = Model;
                SubscribeToModel(Model);
                InitializeModel();
            }
        }

        /// <summary>
        /// Attaches to the model and to whichever Adnotacje it holds at this moment. An Adnotacje
        /// assigned later is not covered by this call.
        /// </summary>
        private void SubscribeToModel(FakturaFa? model)
        {
            if (model != null)
            {
                model.PropertyChanged += OnModelPropertyChanged;
                if (model.Adnotacje != null)
                {
                    model.Adnotacje.PropertyChanged += OnAdnotacjePropertyChanged;
                }
            }
        }

        /// <summary>
        /// Mirrors SubscribeToModel and detaches from the Adnotacje the model holds at the time of
        /// the call. Removing a handler that was never added is a no-op for .NET events, so a model
        /// that was never subscribed passes through without effect.
        /// </summary>
        private void UnsubscribeFromModel(FakturaFa? model)
        {
            if (model != null)
            {
                model.PropertyChanged -= OnModelPropertyChanged;
                if (model.Adnotacje != null)
                {
                    model.Adnotacje.PropertyChanged -= OnAdnotacjePropertyChanged;
                }
            }
        }

        /// <summary>
        /// PropertyChanged may be raised from code that is not running on the component's
        /// dispatcher, so the re-render is queued through InvokeAsync, which runs it on the
        /// renderer's synchronization context. OnAdnotacjePropertyChanged below does the same for
        /// the nested object.
        /// </summary>
        private void OnModelPropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            InvokeAsync(() =>
            {
                StateHasChanged();
            });
        }

        private void OnAdnotacjePropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            InvokeAsync(() =>
            {
                StateHasChanged();
            });
        }

        /// <summary>
        /// Makes sure Adnotacje exists, then reconstructs the three radio selections from the flags
        /// stored in the model. It writes the backing fields directly, so no sub-object is rebuilt
        /// and no entered data is lost. For a null Model it does nothing and leaves the previous
        /// options in place.
        /// </summary>
        private void InitializeModel()
        {
            if (Model != null)
            {
                // The editor needs an Adnotacje object to bind to, so one is created on demand.
                // Only the new object gets a handler, so Model.PropertyChanged keeps a single
                // reference to OnModelPropertyChanged for Unsubscribe to remove. TWybor12._1 (yes) is
                // the enum's default, so the new object's yes/no flags start at no.
                if (Model.Adnotacje == null)
                {
                    Model.Adnotacje = new FakturaFaAdnotacje
                    {
                        P16 = TWybor12._2, P17 = TWybor12._2, P18 = TWybor12._2, P18A = TWybor12._2, P23 = TWybor12._2
                    };
                    Model.Adnotacje.PropertyChanged += OnAdnotacjePropertyChanged;
                }

                // The checks run in a fixed order and the first match wins: a Zwolnienie with a
                // non-null P19A maps to Art43 even if P19B or P19C is also set. Whether the text
                // is present decides the option, not what it contains. That is why
                // OnZwolnienieOptionChanged seeds the chosen field with a non-null string.
                if (Model.Adnotacje.Zwolnienie?.P19A != null)
                {
                    _zwolnienieOption = ZwolnienieType.Art43;
                }
                else if (Model.Adnotacje.Zwolnienie?.P19B != null)
                {
                    _zwolnienieOption = ZwolnienieType.Art113;
                }
                else if (Model.Adnotacje.Zwolnienie?.P19C != null)
                {
                    _zwolnienieOption = ZwolnienieType.Ue;
                }
                else if (Model.Adnotacje.Zwolnienie?.P19N == TWybor1._1)
                {
                    _zwolnienieOption = ZwolnienieType.Brak;
                }
                else
                {
                    // Reached both when Zwolnienie is missing and when none of P19A, P19B or P19C
                    // is set and P19N is not yes. P19 on its own does not select an option.
                    _zwolnienieOption = null;
                }

                // P22 is tested before P22N, so if both are yes the group shows Dotyczy.
                if (Model.Adnotacje.NoweSrodkiTransportu?.P22 == TWybor1._1)
                {
                    _noweSrodkiTransportuOption = NoweSrodkiTransportuType.Dotyczy;
                }
                else if (Model.Adnotacje.NoweSrodkiTransportu?.P22N == TWybor1._1)
                {
                    _noweSrodkiTransportuOption = NoweSrodkiTransportuType.NieDotyczy;
                }
                else
                {
                    _noweSrodkiTransportuOption = null;
                }

                // Only the detail flags decide the option; PPMarzy itself is not read. A PMarzy
                // with PPMarzy set but none of PPMarzy2, PPMarzy31, PPMarzy32, PPMarzy33 or
                // PPMarzyN at yes leaves the group unselected.
                if (Model.Adnotacje.PMarzy?.PPMarzy2 == TWybor1._1)
                {
                    _pMarzyOption = PMarzyType.BiuraPodrozy;
                }
                else if (Model.Adnotacje.PMarzy?.PPMarzy31 == TWybor1._1)
                {
                    _pMarzyOption = PMarzyType.TowaryUzywane;
                }
                else if (Model.Adnotacje.PMarzy?.PPMarzy32 == TWybor1._1)
                {
                    _pMarzyOption = PMarzyType.DzielaStuki;
                }
                else if (Model.Adnotacje.PMarzy?.PPMarzy33 == TWybor1._1)
                {
                    _pMarzyOption = PMarzyType.Antyki;
                }
                else if (Model.Adnotacje.PMarzy?.PPMarzyN == TWybor1._1)
                {
                    _pMarzyOption = PMarzyType.Brak;
                }
                else
                {
                    _pMarzyOption = null;
                }
            }
        }

        /// <summary>
        /// Rebuilds Zwolnienie from scratch for the chosen option, so only that option's flags
        /// remain. Example: switching from Art43 to Art113 replaces the object, dropping the P19A
        /// text the user typed, and sets P19 to yes with a non-null P19B for the text box to edit.
        /// Without an Adnotacje it returns before touching anything, although the option field has
        /// already changed by then.
        /// </summary>
        private void OnZwolnienieOptionChanged(ZwolnienieType? option)
        {
            if (Model?.Adnotacje == null) return;

            // Starting from a fresh object is what clears the other options' fields. Setting only
            // the new flags on the old object would leave, say, P19A beside P19B, and
            // InitializeModel would then read the option back as Art43.
            Model.Adnotacje.Zwolnienie = new FakturaFaAdnotacjeZwolnienie();

            switch (option)
            {
                case ZwolnienieType.Art43:
                    Model.Adnotacje.Zwolnienie.P19 = TWybor1._1;
                    // A non-null value here is what InitializeModel later reads back as Art43, and
                    // it gives the bound text box a value to edit.
                    Model.Adnotacje.Zwolnienie.P19A = "";
                    break;
                case ZwolnienieType.Art113:
                    Model.Adnotacje.Zwolnienie.P19 = TWybor1._1;
                    Model.Adnotacje.Zwolnienie.P19B = "";
                    break;
                case ZwolnienieType.Ue:
                    Model.Adnotacje.Zwolnienie.P19 = TWybor1._1;
                    Model.Adnotacje.Zwolnienie.P19C = "";
                    break;
                case ZwolnienieType.Brak:
                    // No exemption records only P19N. P19 stays unset, and no text field is shown
                    // for this option.
                    Model.Adnotacje.Zwolnienie.P19N = TWybor1._1;
                    break;
                default:
                    // A null option removes the exemption object altogether rather than leaving an
                    // empty one.
                    Model.Adnotacje.Zwolnienie = null;
                    break;
            }
            StateHasChanged();
        }

        /// <summary>
        /// Uses the same rebuild-from-scratch approach for new means of transport. Choosing
        /// NieDotyczy after Dotyczy therefore discards the whole list of entered vehicles along
        /// with P22.
        /// </summary>
        private void OnNoweSrodkiTransportuOptionChanged(NoweSrodkiTransportuType? option)
        {
            if (Model?.Adnotacje == null) return;

            Model.Adnotacje.NoweSrodkiTransportu = new FakturaFaAdnotacjeNoweSrodkiTransportu();

            switch (option)
            {
                case NoweSrodkiTransportuType.Dotyczy:
                    Model.Adnotacje.NoweSrodkiTransportu.P22 = TWybor1._1;
                    break;
                case NoweSrodkiTransportuType.NieDotyczy:
                    Model.Adnotacje.NoweSrodkiTransportu.P22N = TWybor1._1;
                    break;
                default:
                    Model.Adnotacje.NoweSrodkiTransportu = null;
                    break;
            }
            StateHasChanged();
        }

        /// <summary>
        /// Appends a blank vehicle entry and needs an existing NoweSrodkiTransportu, which appears
        /// once a transport option is chosen. The Add button that calls this is only rendered while
        /// the NowySrodekTransportu list is non-null.
        /// </summary>
        private void AddNowySrodekTransportu()
        {
            if (Model?.Adnotacje?.NoweSrodkiTransportu == null) return;

            var nowySrodekTransportu = new FakturaFaAdnotacjeNoweSrodkiTransportuNowySrodekTransportu();
            Model.Adnotacje.NoweSrodkiTransportu.NowySrodekTransportu.Add(nowySrodekTransportu);
            StateHasChanged();
        }

        /// <summary>
        /// Removes through the list's own Remove, passing the instance captured by that entry's
        /// delete button. Nothing happens while the list is missing.
        /// </summary>
        private void RemoveNowySrodekTransportu(FakturaFaAdnotacjeNoweSrodkiTransportuNowySrodekTransportu item)
        {
            var srodkiTransportu = Model?.Adnotacje?.NoweSrodkiTransportu?.NowySrodekTransportu;
            if (srodkiTransportu != null)
            {
                srodkiTransportu.Remove(item);
                StateHasChanged();
            }
        }

        /// <summary>
        /// Rebuilds PMarzy for the chosen option. Each margin variant sets the general PPMarzy flag
        /// plus its own detail flag: for example, TowaryUzywane gives both PPMarzy and PPMarzy31
        /// yes, while Brak sets only PPMarzyN.
        /// </summary>
        private void OnPMarzyOptionChanged(PMarzyType? option)
        {
            if (Model?.Adnotacje == null) return;

            Model.Adnotacje.PMarzy = new FakturaFaAdnotacjePMarzy();

            switch (option)
            {
                case PMarzyType.BiuraPodrozy:
                    Model.Adnotacje.PMarzy.PPMarzy = TWybor1._1;
                    Model.Adnotacje.PMarzy.PPMarzy2 = TWybor1._1;
                    break;
                case PMarzyType.TowaryUzywane:
                    Model.Adnotacje.PMarzy.PPMarzy = TWybor1._1;
                    Model.Adnotacje.PMarzy.PPMarzy31 = TWybor1._1;
                    break;
                case PMarzyType.DzielaStuki:
                    Model.Adnotacje.PMarzy.PPMarzy = TWybor1._1;
                    Model.Adnotacje.PMarzy.PPMarzy32 = TWybor1._1;
                    break;
                case PMarzyType.Antyki:
                    Model.Adnotacje.PMarzy.PPMarzy = TWybor1._1;
                    Model.Adnotacje.PMarzy.PPMarzy33 = TWybor1._1;
                    break;
                case PMarzyType.Brak:
                    Model.Adnotacje.PMarzy.PPMarzyN = TWybor1._1;
                    break;
                default:
                    // A null option drops the whole PMarzy object.
                    Model.Adnotacje.PMarzy = null;
                    break;
            }
            StateHasChanged();
        }

        /// <summary>
        /// Reacts only when a button becomes checked; an uncheck event is ignored, so the group
        /// keeps its last selection. Assigning the option property runs the same change check and
        /// model rebuild as the radio bindings in BuildRenderTree. The other Handle methods below
        /// differ only in the option they select.
        /// </summary>
        public Task HandleZwolnienieArt43Changed(Syncfusion.Blazor.Buttons.ChangeEventArgs<bool> args)
        {
            if (args.Checked)
            {
                ZwolnienieOption = ZwolnienieType.Art43;
            }
            return Task.CompletedTask;
        }

        public Task HandleZwolnienieArt113Changed(Syncfusion.Blazor.Buttons.ChangeEventArgs<bool> args)
        {
            if (args.Checked)
            {
                ZwolnienieOption = ZwolnienieType.Art113;
            }
            return Task.CompletedTask;
        }

        public Task HandleZwolnienieUeChanged(Syncfusion.Blazor.Buttons.ChangeEventArgs<bool> args)
        {
            if (args.Checked)
            {
                ZwolnienieOption = ZwolnienieType.Ue;
            }
            return Task.CompletedTask;
        }

        public Task HandleZwolnienieBrakChanged(Syncfusion.Blazor.Buttons.ChangeEventArgs<bool> args)
        {
            if (args.Checked)
            {
                ZwolnienieOption = ZwolnienieType.Brak;
            }
            return Task.CompletedTask;
        }

        public Task HandleNoweSrodkiTransportuDotyczyChanged(Syncfusion.Blazor.Buttons.ChangeEventArgs<bool> args)
        {
            if (args.Checked)
            {
                NoweSrodkiTransportuOption = NoweSrodkiTransportuType.Dotyczy;
            }
            return Task.CompletedTask;
        }

        public Task HandleNoweSrodkiTransportuNieDotyczyChanged(Syncfusion.Blazor.Buttons.ChangeEventArgs<bool> args)
        {
            if (args.Checked)
            {
                NoweSrodkiTransportuOption = NoweSrodkiTransportuType.NieDotyczy;
            }
            return Task.CompletedTask;
        }

        public Task HandlePMarzyBiuraPodrozyChanged(Syncfusion.Blazor.Buttons.ChangeEventArgs<bool> args)
        {
            if (args.Checked)
            {
                PMarzyOption = PMarzyType.BiuraPodrozy;
            }
            return Task.CompletedTask;
        }

        public Task HandlePMarzyTowaryUzywaneChanged(Syncfusion.Blazor.Buttons.ChangeEventArgs<bool> args)
        {
            if (args.Checked)
            {
                PMarzyOption = PMarzyType.TowaryUzywane;
            }
            return Task.CompletedTask;
        }

        public Task HandlePMarzyDzielaStukiChanged(Syncfusion.Blazor.Buttons.ChangeEventArgs<bool> args)
        {
            if (args.Checked)
            {
                PMarzyOption = PMarzyType.DzielaStuki;
            }
            return Task.CompletedTask;
        }

        public Task HandlePMarzyAntykyChanged(Syncfusion.Blazor.Buttons.ChangeEventArgs<bool> args)
        {
            if (args.Checked)
            {
                PMarzyOption = PMarzyType.Antyki;
            }
            return Task.CompletedTask;
        }

        public Task HandlePMarzyBrakChanged(Syncfusion.Blazor.Buttons.ChangeEventArgs<bool> args)
        {
            if (args.Checked)
            {
                PMarzyOption = PMarzyType.Brak;
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// Detaches from the model last subscribed to, so a model that outlives the component no
        /// longer holds delegates to it or asks it to render.
        /// </summary>
        public void Dispose()
        {
            UnsubscribeFromModel(_previousModel);
        }

        /// <summary>
        /// Builds the UI by hand: a heading, a row of four yes/no cards, then cards for exemption,
        /// new means of transport, margin procedure and additional flags. Sequence numbers are
        /// fixed literals so the renderer's diff can match frames between renders. Each helper
        /// opens a region at the number it is given, which lets it number its own frames from zero
        /// and be called repeatedly.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "h4");
            builder.AddContent(1, localizer["Invoice_AnnotationsAndMarkers"].Value);
            builder.CloseElement();

            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "row");
            // Each card gets the current value, a setter lambda for CheckedChanged and an
            // expression lambda for CheckedExpression. The setter goes through the property, so
            // the model write and the re-render happen there.
            RenderYesCheckBoxCard(builder, 4, "Invoice_CashMethodInvoiceP16", "Invoice_CashMethodInvoiceDescription", P16, value => P16 = value, () => P16);
            RenderYesCheckBoxCard(builder, 5, "Invoice_SelfInvoicingInvoice", "Invoice_SelfInvoicingInvoiceDescription", P17, value => P17 = value, () => P17);
            RenderYesCheckBoxCard(builder, 6, "Invoice_ReverseChargeInvoice", "Invoice_ReverseChargeInvoiceDescription", P18, value => P18 = value, () => P18);
            RenderYesCheckBoxCard(builder, 7, "Invoice_SplitPaymentInvoice", "Invoice_SplitPaymentInvoiceDescription", P18A, value => P18A = value, () => P18A);
            builder.CloseElement();

            builder.OpenElement(8, "div");
            builder.AddAttribute(9, "class", "row mt-3");
            builder.OpenElement(10, "div");
            builder.AddAttribute(11, "class", "col-12 mb-3");
            builder.OpenElement(12, "div");
            builder.AddAttribute(13, "class", "card");
            RenderCardHeader(builder, 14, "Invoice_VatExemptionSection", "Invoice_VatExemptionDescription");
            builder.OpenElement(15, "div");
            builder.AddAttribute(16, "class", "card-body");
            builder.OpenElement(17, "div");
            builder.AddAttribute(18, "class", "row");
            // The four exemption buttons share the group name ZwolnienieGroup and carry the enum
            // member's name as their Value, while Checked receives the current nullable selection.
            RenderRadioButton(builder, 19, "ZwolnienieGroup", "Invoice_ExemptionArt43", ZwolnienieType.Art43.ToString(), ZwolnienieOption, value => ZwolnienieOption = value, () => ZwolnienieOption);
            RenderRadioButton(builder, 20, "ZwolnienieGroup", "Invoice_ExemptionArt113", ZwolnienieType.Art113.ToString(), ZwolnienieOption, value => ZwolnienieOption = value, () => ZwolnienieOption);
            RenderRadioButton(builder, 21, "ZwolnienieGroup", "Invoice_ExemptionUe", ZwolnienieType.Ue.ToString(), ZwolnienieOption, value => ZwolnienieOption = value, () => ZwolnienieOption);
            RenderRadioButton(builder, 22, "ZwolnienieGroup", "Invoice_NoExemption", ZwolnienieType.Brak.ToString(), ZwolnienieOption, value => ZwolnienieOption = value, () => ZwolnienieOption);
            builder.CloseElement();
            // The detail input appears only when an option is chosen and Zwolnienie exists. Brak
            // has no case in the switch, so it renders an empty row. Each case gets its own
            // sequence number because each binds a different property of Zwolnienie.
            if (ZwolnienieOption.HasValue && Model?.Adnotacje?.Zwolnienie != null)
            {
                builder.OpenElement(23, "div");
                builder.AddAttribute(24, "class", "row mt-2");
                switch (ZwolnienieOption)
                {
                    case ZwolnienieType.Art43:
                        // The null-forgiving operators are there because the lambdas run later,
                        // outside the null check above.
                        RenderLabeledInput<SfTextBox, string>(builder, 25, "col-12", "Invoice_ExemptedGoodsDescription",
                            Model.Adnotacje.Zwolnienie.P19A,
                            value => Model!.Adnotacje!.Zwolnienie!.P19A = value,
                            () => Model!.Adnotacje!.Zwolnienie!.P19A);
                        break;
                    case ZwolnienieType.Art113:
                        RenderLabeledInput<SfTextBox, string>(builder, 26, "col-12", "Invoice_LegalBasisIndication",
                            Model.Adnotacje.Zwolnienie.P19B,
                            value => Model!.Adnotacje!.Zwolnienie!.P19B = value,
                            () => Model!.Adnotacje!.Zwolnienie!.P19B);
                        break;
                    case ZwolnienieType.Ue:
                        RenderLabeledInput<SfTextBox, string>(builder, 27, "col-12", "Invoice_LegalBasisIndication",
                            Model.Adnotacje.Zwolnienie.P19C,
                            value => Model!.Adnotacje!.Zwolnienie!.P19C = value,
                            () => Model!.Adnotacje!.Zwolnienie!.P19C);
                        break;
                }
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(28, "div");
            builder.AddAttribute(29, "class", "row mt-3");
            builder.OpenElement(30, "div");
            builder.AddAttribute(31, "class", "col-12 mb-3");
            builder.OpenElement(32, "div");
            builder.AddAttribute(33, "class", "card");
            RenderCardHeader(builder, 34, "Invoice_NewTransportMeansSection", "Invoice_NewTransportMeansDescription");
            builder.OpenElement(35, "div");
            builder.AddAttribute(36, "class", "card-body");
            builder.OpenElement(37, "div");
            builder.AddAttribute(38, "class", "row");
            RenderRadioButton(builder, 39, "NoweSrodkiTransportuType", "Invoice_ConcernsNewTransportMeans", NoweSrodkiTransportuType.Dotyczy.ToString(), NoweSrodkiTransportuOption, value => NoweSrodkiTransportuOption = value, () => NoweSrodkiTransportuOption);
            RenderRadioButton(builder, 40, "NoweSrodkiTransportuType", "Invoice_DoesNotConcernNewTransportMeans", NoweSrodkiTransportuType.NieDotyczy.ToString(), NoweSrodkiTransportuOption, value => NoweSrodkiTransportuOption = value, () => NoweSrodkiTransportuOption);
            builder.CloseElement();
            // The vehicle list is shown only for Dotyczy, and only while the list object exists.
            // NieDotyczy shows just the two radio buttons.
            if (NoweSrodkiTransportuOption == NoweSrodkiTransportuType.Dotyczy && Model?.Adnotacje?.NoweSrodkiTransportu?.NowySrodekTransportu != null)
            {
                builder.OpenElement(41, "div");
                builder.AddAttribute(42, "class", "row mt-3");
                builder.OpenElement(43, "div");
                builder.AddAttribute(44, "class", "col-12");
                builder.OpenElement(45, "h5");
                builder.AddContent(46, localizer["Invoice_NewTransportMeansList"].Value);
                builder.CloseElement();
                // Every entry renders in its own region at the same sequence number, so the frames
                // inside each one are numbered from zero again.
                foreach (var srodekTransportu in Model.Adnotacje.NoweSrodkiTransportu.NowySrodekTransportu)
                {
                    RenderNowySrodekTransportu(builder, 47, srodekTransportu);
                }
                builder.OpenElement(48, "button");
                builder.AddAttribute(49, "class", "btn btn-primary");
                // Creating the callback with this as receiver makes Blazor re-render this
                // component after the click, on top of the explicit StateHasChanged in
                // AddNowySrodekTransportu.
                builder.AddAttribute(50, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, AddNowySrodekTransportu));
                builder.AddContent(51, localizer["Invoice_AddNewTransportMeans"].Value);
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(52, "div");
            builder.AddAttribute(53, "class", "row mt-3");
            builder.OpenElement(54, "div");
            builder.AddAttribute(55, "class", "col-12 mb-3");
            builder.OpenElement(56, "div");
            builder.AddAttribute(57, "class", "card");
            RenderCardHeader(builder, 58, "Invoice_MarginProcedure", "Invoice_MarginProcedureDescription");
            builder.OpenElement(59, "div");
            builder.AddAttribute(60, "class", "card-body");
            builder.OpenElement(61, "div");
            builder.AddAttribute(62, "class", "row");
            // Same pattern as the exemption group, with five options and no detail inputs for any
            // of them.
            RenderRadioButton(builder, 63, "PMarzyGroup", "Invoice_MarginProcedureTravelAgencies", PMarzyType.BiuraPodrozy.ToString(), PMarzyOption, value => PMarzyOption = value, () => PMarzyOption);
            RenderRadioButton(builder, 64, "PMarzyGroup", "Invoice_MarginProcedureUsedGoods", PMarzyType.TowaryUzywane.ToString(), PMarzyOption, value => PMarzyOption = value, () => PMarzyOption);
            RenderRadioButton(builder, 65, "PMarzyGroup", "Invoice_MarginProcedureWorksOfArt", PMarzyType.DzielaStuki.ToString(), PMarzyOption, value => PMarzyOption = value, () => PMarzyOption);
            RenderRadioButton(builder, 66, "PMarzyGroup", "Invoice_MarginProcedureAntiques", PMarzyType.Antyki.ToString(), PMarzyOption, value => PMarzyOption = value, () => PMarzyOption);
            RenderRadioButton(builder, 67, "PMarzyGroup", "Invoice_NoMarginProcedure", PMarzyType.Brak.ToString(), PMarzyOption, value => PMarzyOption = value, () => PMarzyOption);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(68, "div");
            builder.AddAttribute(69, "class", "row mt-3");
            builder.OpenElement(70, "div");
            builder.AddAttribute(71, "class", "col-12 mb-3");
            builder.OpenElement(72, "div");
            builder.AddAttribute(73, "class", "card");
            RenderCardHeader(builder, 74, "Invoice_AdditionalMarkers", "Invoice_AdditionalMarkersDescription");
            builder.OpenElement(75, "div");
            builder.AddAttribute(76, "class", "card-body");
            builder.OpenElement(77, "div");
            builder.AddAttribute(78, "class", "row");
            // These go through RenderFlagCheckBox, which reacts to the ValueChange event instead
            // of the CheckedChanged binding used for the yes cards. P23 sits here although it is a
            // TWybor12 flag like P16.
            RenderFlagCheckBox(builder, 79, "Invoice_SimplifiedProcedureSecondTaxpayer", P23, value => P23 = value);
            RenderFlagCheckBox(builder, 80, "Invoice_IssuedAtRequestOfNaturalPerson", FPFlag, value => FPFlag = value);
            RenderFlagCheckBox(builder, 81, "Invoice_ConnectionsBetweenBuyerAndSupplier", TPFlag, value => TPFlag = value);
            RenderFlagCheckBox(builder, 82, "Invoice_SupplyEligibleForExciseRefund", ZwrotAkcyzyFlag, value => ZwrotAkcyzyFlag = value);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Emits a card header with a localized title and a muted, localized description. The
        /// region keeps its sequence numbers apart from the caller's.
        /// </summary>
        private void RenderCardHeader(RenderTreeBuilder builder, int sequence, string titleKey, string descriptionKey)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "card-header");
            builder.OpenElement(2, "h6");
            builder.AddContent(3, localizer[titleKey].Value);
            builder.CloseElement();
            builder.OpenElement(4, "small");
            builder.AddAttribute(5, "class", "text-muted");
            builder.AddContent(6, localizer[descriptionKey].Value);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseRegion();
        }

        private void RenderYesCheckBoxCard(RenderTreeBuilder builder, int sequence, string titleKey, string descriptionKey, bool value, Action<bool> setter, Expression<Func<bool>> expression)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "col-12 mb-3");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "card");
            RenderCardHeader(builder, 4, titleKey, descriptionKey);
            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "class", "card-body");
            builder.OpenComponent<SfCheckBox<bool>>(7);
            builder.AddComponentParameter(8, "Label", localizer["Common_Yes"].Value);
            builder.AddComponentParameter(9, "Checked", value);
            builder.AddComponentParameter(10, "CheckedChanged", EventCallback.Factory.Create<bool>(this, setter));
            builder.AddComponentParameter(11, "CheckedExpression", expression);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// Generic over the selection type so one helper serves all three radio groups, where
        /// TValue is the group's nullable enum. Each button sits in its own div, and the string
        /// value is passed to the component as it stands.
        /// </summary>
        private void RenderRadioButton<TValue>(RenderTreeBuilder builder, int sequence, string name, string labelKey, string value, TValue checkedValue, Action<TValue> setter, Expression<Func<TValue>> expression)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.OpenComponent<SfRadioButton<TValue>>(1);
            builder.AddComponentParameter(2, "Name", name);
            builder.AddComponentParameter(3, "Label", localizer[labelKey].Value);
            builder.AddComponentParameter(4, "Value", value);
            builder.AddComponentParameter(5, "Checked", checkedValue);
            builder.AddComponentParameter(6, "CheckedChanged", EventCallback.Factory.Create<TValue>(this, setter));
            builder.AddComponentParameter(7, "CheckedExpression", expression);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// Renders a label and any input component that takes Value, ValueChanged and
        /// ValueExpression parameters. TComponent picks the control and TValue its value type, for
        /// example SfTextBox with string or SfDatePicker&lt;DateTime&gt; with DateTime.
        /// </summary>
        private void RenderLabeledInput<TComponent, TValue>(RenderTreeBuilder builder, int sequence, string cssClass, string labelKey, TValue value, Action<TValue> setter, Expression<Func<TValue>> expression)
            where TComponent : IComponent
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", cssClass);
            builder.OpenElement(2, "label");
            builder.AddContent(3, localizer[labelKey].Value);
            builder.CloseElement();
            builder.OpenComponent<TComponent>(4);
            builder.AddComponentParameter(5, "Value", value);
            builder.AddComponentParameter(6, "ValueChanged", EventCallback.Factory.Create<TValue>(this, setter));
            builder.AddComponentParameter(7, "ValueExpression", expression);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// Unlike RenderYesCheckBoxCard, this passes no CheckedChanged callback or expression. It
        /// handles ValueChange instead and passes args.Checked to the setter; the property setter
        /// then writes the model and re-renders.
        /// </summary>
        private void RenderFlagCheckBox(RenderTreeBuilder builder, int sequence, string labelKey, bool value, Action<bool> setter)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "col-12");
            builder.OpenComponent<SfCheckBox<bool>>(2);
            builder.AddComponentParameter(3, "Checked", value);
            builder.AddComponentParameter(4, "ValueChange", EventCallback.Factory.Create<Syncfusion.Blazor.Buttons.ChangeEventArgs<bool>>(this, args => setter(args.Checked)));
            builder.AddComponentParameter(5, "Label", localizer[labelKey].Value);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// Lays out one vehicle entry as an eleven-column block of inputs bound directly to the
        /// entry's properties, plus a one-column delete button. The lambdas capture
        /// srodekTransportu, so each input edits its own list item.
        /// </summary>
        private void RenderNowySrodekTransportu(RenderTreeBuilder builder, int sequence, FakturaFaAdnotacjeNoweSrodkiTransportuNowySrodekTransportu srodekTransportu)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "border p-3 mb-3");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "row");
            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "col-md-11");
            builder.OpenElement(6, "h6");
            builder.AddContent(7, localizer["Invoice_TransportMeans"].Value);
            builder.CloseElement();

            builder.OpenElement(8, "div");
            builder.AddAttribute(9, "class", "row");
            RenderLabeledInput<SfDatePicker<DateTime>, DateTime>(builder, 10, "col-md-6", "Invoice_VehicleApprovalDate",
                srodekTransportu.P22A, value => srodekTransportu.P22A = value, () => srodekTransportu.P22A);
            RenderLabeledInput<SfNumericTextBox<ulong>, ulong>(builder, 11, "col-md-6", "Invoice_InvoiceRowNumber",
                srodekTransportu.PNrWierszaNst, value => srodekTransportu.PNrWierszaNst = value, () => srodekTransportu.PNrWierszaNst);
            builder.CloseElement();

            builder.OpenElement(12, "div");
            builder.AddAttribute(13, "class", "row mt-2");
            RenderLabeledInput<SfTextBox, string>(builder, 14, "col-md-6", "Invoice_VehicleMileage",
                srodekTransportu.P22B, value => srodekTransportu.P22B = value, () => srodekTransportu.P22B);
            RenderLabeledInput<SfTextBox, string>(builder, 15, "col-md-6", "Invoice_VehicleOperatingHours",
                srodekTransportu.P22C, value => srodekTransportu.P22C = value, () => srodekTransportu.P22C);
            builder.CloseElement();

            builder.OpenElement(16, "div");
            builder.AddAttribute(17, "class", "row mt-2");
            RenderLabeledInput<SfTextBox, string>(builder, 18, "col-md-6", "Invoice_VinNumber",
                srodekTransportu.P22B1, value => srodekTransportu.P22B1 = value, () => srodekTransportu.P22B1);
            RenderLabeledInput<SfTextBox, string>(builder, 19, "col-md-6", "Invoice_HullNumber",
                srodekTransportu.P22C1, value => srodekTransportu.P22C1 = value, () => srodekTransportu.P22C1);
            builder.CloseElement();

            builder.OpenElement(20, "div");
            builder.AddAttribute(21, "class", "row mt-2");
            RenderLabeledInput<SfTextBox, string>(builder, 22, "col-md-12", "Invoice_AircraftFactoryNumber",
                srodekTransportu.P22D1, value => srodekTransportu.P22D1 = value, () => srodekTransportu.P22D1);
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(23, "div");
            builder.AddAttribute(24, "class", "col-md-1 d-flex align-items-end");
            builder.OpenElement(25, "button");
            builder.AddAttribute(26, "class", "btn btn-danger btn-sm");
            // The callback captures this entry, so clicking removes exactly the instance rendered
            // in this block.
            builder.AddAttribute(27, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => RemoveNowySrodekTransportu(srodekTransportu)));
            builder.AddContent(28, localizer["Common_Delete"].Value);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// Supplies the interactive server render mode to the class-level attribute. Being private
        /// and nested, it can only be applied inside this class.
        /// </summary>
        private sealed class InteractiveServerRenderModeAttribute : RenderModeAttribute
        {
            public override IComponentRenderMode Mode => RenderMode.InteractiveServer;
        }

        /// <summary>
        /// Art43, Art113 and Ue each come with a free-text field in Zwolnienie; Brak has none.
        /// </summary>
        public enum ZwolnienieType
        {
            Art43,
            Art113,
            Ue,
            Brak
        }

        /// <summary>
        /// Dotyczy sets P22 and opens the vehicle list; NieDotyczy records P22N and shows nothing
        /// further.
        /// </summary>
        public enum NoweSrodkiTransportuType
        {
            Dotyczy,
            NieDotyczy
        }

        /// <summary>
        /// Every member except Brak also sets the general PPMarzy flag when chosen.
        /// </summary>
        public enum PMarzyType
        {
            BiuraPodrozy,
            TowaryUzywane,
            DzielaStuki,
            Antyki,
            Brak
        }
    }
}
