namespace Jallevio.Application.KSeF.FA_3;

[System.Xml.Serialization.XmlTypeAttribute("FakturaFaWarunkiTransakcji", Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/", AnonymousType=true)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class FakturaFaWarunkiTransakcji : System.ComponentModel.INotifyPropertyChanged
{
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null) => PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));

    /// <summary>
    /// Gets or sets a value uniquely identifying this entity.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore()]
    [System.ComponentModel.DataAnnotations.Key()]
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
    [System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
    public long Id    {
        get => _id;
        set
        {
            if (!_id.Equals(value))
            {
                _id = value;
                OnPropertyChanged();
            }
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("Umowy", Order=0)]
    public System.Collections.ObjectModel.Collection<FakturaFaWarunkiTransakcjiUmowy> Umowy    {
        get => _umowy;
        private set
        {
            if (object.ReferenceEquals(_umowy, value)) return;
            if (_umowy == null || value == null || !System.Linq.Enumerable.SequenceEqual(_umowy, value))
            {
                _umowy = value;
                OnPropertyChanged();
            }
        }
    }

    /// <summary>
    /// Gets a value indicating whether the Umowy collection has items. Used for conditional serialization.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.Xml.Serialization.XmlIgnore()]
    public bool UmowySpecified => Umowy.Count > 0;

    public FakturaFaWarunkiTransakcji()
    {
        _umowy = new System.Collections.ObjectModel.Collection<FakturaFaWarunkiTransakcjiUmowy>();
        _zamowienia = new System.Collections.ObjectModel.Collection<FakturaFaWarunkiTransakcjiZamowienia>();
        _nrPartiiTowaru = new System.Collections.ObjectModel.Collection<string>();
        _transport = new System.Collections.ObjectModel.Collection<FakturaFaWarunkiTransakcjiTransport>();
    }

    [System.Xml.Serialization.XmlElementAttribute("Zamowienia", Order=1)]
    public System.Collections.ObjectModel.Collection<FakturaFaWarunkiTransakcjiZamowienia> Zamowienia    {
        get => _zamowienia;
        private set
        {
            if (object.ReferenceEquals(_zamowienia, value)) return;
            if (_zamowienia == null || value == null || !System.Linq.Enumerable.SequenceEqual(_zamowienia, value))
            {
                _zamowienia = value;
                OnPropertyChanged();
            }
        }
    }

    /// <summary>
    /// Gets a value indicating whether the Zamowienia collection has items. Used for conditional serialization.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.Xml.Serialization.XmlIgnore()]
    public bool ZamowieniaSpecified => Zamowienia.Count > 0;

    [System.ComponentModel.Description("Numery partii towaru")]
    [System.Xml.Serialization.XmlElementAttribute("NrPartiiTowaru", Order=2)]
    public System.Collections.ObjectModel.Collection<string> NrPartiiTowaru    {
        get => _nrPartiiTowaru;
        private set
        {
            if (object.ReferenceEquals(_nrPartiiTowaru, value)) return;
            if (_nrPartiiTowaru == null || value == null || !System.Linq.Enumerable.SequenceEqual(_nrPartiiTowaru, value))
            {
                _nrPartiiTowaru = value;
                OnPropertyChanged();
            }
        }
    }

    /// <summary>
    /// Gets a value indicating whether the NrPartiiTowaru collection has items. Used for conditional serialization.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.Xml.Serialization.XmlIgnore()]
    public bool NrPartiiTowaruSpecified => NrPartiiTowaru.Count > 0;

    [System.ComponentModel.Description("Warunki dostawy towarów - w przypadku istnienia pomiędzy stronami transakcji, umowy określającej warunki dostawy tzw. Incoterms")]
    [System.ComponentModel.DataAnnotations.MinLength(1)]
    [System.ComponentModel.DataAnnotations.MaxLength(256)]
    [System.Xml.Serialization.XmlElementAttribute("WarunkiDostawy", Order=3)]
    public string? WarunkiDostawy    {
        [return: System.Diagnostics.CodeAnalysis.MaybeNull]
        get => _warunkiDostawy;
        set
        {
            if (object.ReferenceEquals(_warunkiDostawy, value)) return;
            if (!(_warunkiDostawy?.Equals(value) ?? value is null))
            {
                _warunkiDostawy = value;
                OnPropertyChanged();
            }
        }
    }

    [System.ComponentModel.Description("Kurs umowny - w przypadkach, gdy na fakturze znajduje się informacja o kursie, po którym zostały przeliczone kwoty wykazane na fakturze w złotych. Nie dotyczy przypadków, o których mowa w dziale VI ustawy")]
    [System.ComponentModel.DataAnnotations.RegularExpression(@"-?([1-9]\d{0,15}|0)(\.\d{1,6})?")]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Xml.Serialization.XmlElementAttribute("KursUmowny", Order=4)]
    public decimal KursUmownyValue    {
        get => _kursUmowny;
        set
        {
            if (!_kursUmowny.Equals(value))
            {
                _kursUmowny = value;
                OnPropertyChanged();
            }
        }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the KursUmowny property or field is set.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Xml.Serialization.XmlIgnore()]
    public bool KursUmownyValueSpecified {get; set;}

    /// <summary>
    /// Kurs umowny - w przypadkach, gdy na fakturze znajduje się informacja o kursie, po którym zostały przeliczone kwoty wykazane na fakturze w złotych. Nie dotyczy przypadków, o których mowa w dziale VI ustawy
    /// </summary>
    [System.Xml.Serialization.XmlIgnore()]
    public decimal? KursUmowny    {
        get => KursUmownyValueSpecified ? KursUmownyValue : null;
        set
        {
            if (((KursUmownyValue.Equals(value.GetValueOrDefault())) == false) | (KursUmownyValueSpecified.Equals(value != null) == false))
            {
                KursUmownyValue = value.GetValueOrDefault();
                KursUmownyValueSpecified = value != null;
                OnPropertyChanged();
            }
        }
    }

    [System.ComponentModel.Description("Waluta umowna - kod waluty (ISO-4217) w przypadkach gdy na fakturze znajduje się informacja o kursie, po którym zostały przeliczone kwoty wykazane na fakturze w złotych. Nie dotyczy przypadków, o których mowa w dziale VI ustawy")]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Xml.Serialization.XmlElementAttribute("WalutaUmowna", Order=5)]
    public TKodWaluty WalutaUmownaValue    {
        get => _walutaUmowna;
        set
        {
            if (!_walutaUmowna.Equals(value))
            {
                _walutaUmowna = value;
                OnPropertyChanged();
            }
        }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the WalutaUmowna property or field is set.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Xml.Serialization.XmlIgnore()]
    public bool WalutaUmownaValueSpecified {get; set;}

    /// <summary>
    /// Waluta umowna - kod waluty (ISO-4217) w przypadkach gdy na fakturze znajduje się informacja o kursie, po którym zostały przeliczone kwoty wykazane na fakturze w złotych. Nie dotyczy przypadków, o których mowa w dziale VI ustawy
    /// </summary>
    [System.Xml.Serialization.XmlIgnore()]
    public TKodWaluty? WalutaUmowna    {
        get => WalutaUmownaValueSpecified ? WalutaUmownaValue : null;
        set
        {
            if (((WalutaUmownaValue.Equals(value.GetValueOrDefault())) == false) | (WalutaUmownaValueSpecified.Equals(value != null) == false))
            {
                WalutaUmownaValue = value.GetValueOrDefault();
                WalutaUmownaValueSpecified = value != null;
                OnPropertyChanged();
            }
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("Transport", Order=6)]
    public System.Collections.ObjectModel.Collection<FakturaFaWarunkiTransakcjiTransport> Transport    {
        get => _transport;
        private set
        {
            if (object.ReferenceEquals(_transport, value)) return;
            if (_transport == null || value == null || !System.Linq.Enumerable.SequenceEqual(_transport, value))
            {
                _transport = value;
                OnPropertyChanged();
            }
        }
    }

    /// <summary>
    /// Gets a value indicating whether the Transport collection has items. Used for conditional serialization.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.Xml.Serialization.XmlIgnore()]
    public bool TransportSpecified => Transport.Count > 0;

    [System.ComponentModel.Description("Wartość \"1\" oznacza dostawę dokonaną przez podmiot, o którym mowa w art. 22 ust. 2d ustawy. Pole dotyczy przypadku, w którym podmiot uczestniczy w transakcji łańcuchowej innej niż procedura trójstronna uproszczona, o której mowa w art. 135 ust. 1 pkt 4 ustawy")]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Xml.Serialization.XmlElementAttribute("PodmiotPosredniczacy", Order=7)]
    public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1 PodmiotPosredniczacyValue    {
        get => _podmiotPosredniczacy;
        set
        {
            if (!_podmiotPosredniczacy.Equals(value))
            {
                _podmiotPosredniczacy = value;
                OnPropertyChanged();
            }
        }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the PodmiotPosredniczacy property or field is set.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Xml.Serialization.XmlIgnore()]
    public bool PodmiotPosredniczacyValueSpecified {get; set;}

    /// <summary>
    /// Wartość "1" oznacza dostawę dokonaną przez podmiot, o którym mowa w art. 22 ust. 2d ustawy. Pole dotyczy przypadku, w którym podmiot uczestniczy w transakcji łańcuchowej innej niż procedura trójstronna uproszczona, o której mowa w art. 135 ust. 1 pkt 4 ustawy
    /// </summary>
    [System.Xml.Serialization.XmlIgnore()]
    public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1? PodmiotPosredniczacy    {
        get => PodmiotPosredniczacyValueSpecified ? PodmiotPosredniczacyValue : null;
        set
        {
            if (((PodmiotPosredniczacyValue.Equals(value.GetValueOrDefault())) == false) | (PodmiotPosredniczacyValueSpecified.Equals(value != null) == false))
            {
                PodmiotPosredniczacyValue = value.GetValueOrDefault();
                PodmiotPosredniczacyValueSpecified = value != null;
                OnPropertyChanged();
            }
        }
    }

    private long _id;

    private System.Collections.ObjectModel.Collection<FakturaFaWarunkiTransakcjiUmowy> _umowy;

    private System.Collections.ObjectModel.Collection<FakturaFaWarunkiTransakcjiZamowienia> _zamowienia;

    private System.Collections.ObjectModel.Collection<string> _nrPartiiTowaru;

    private string? _warunkiDostawy;

    private decimal _kursUmowny;

    private TKodWaluty _walutaUmowna;

    private System.Collections.ObjectModel.Collection<FakturaFaWarunkiTransakcjiTransport> _transport;

    private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1 _podmiotPosredniczacy;
}
