namespace Jallevio.Application.KSeF.FA_3;

[System.Xml.Serialization.XmlTypeAttribute("FakturaFaRozliczenie", Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/", AnonymousType=true)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class FakturaFaRozliczenie : System.ComponentModel.INotifyPropertyChanged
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

    [System.ComponentModel.Description("Obciążenia")]
    [System.Xml.Serialization.XmlElementAttribute("Obciazenia", Order=0)]
    public System.Collections.ObjectModel.Collection<FakturaFaRozliczenieObciazenia> Obciazenia    {
        get => _obciazenia;
        private set
        {
            if (object.ReferenceEquals(_obciazenia, value)) return;
            if (_obciazenia == null || value == null || !System.Linq.Enumerable.SequenceEqual(_obciazenia, value))
            {
                _obciazenia = value;
                OnPropertyChanged();
            }
        }
    }

    /// <summary>
    /// Gets a value indicating whether the Obciazenia collection has items. Used for conditional serialization.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.Xml.Serialization.XmlIgnore()]
    public bool ObciazeniaSpecified => Obciazenia.Count > 0;

    public FakturaFaRozliczenie()
    {
        _obciazenia = new System.Collections.ObjectModel.Collection<FakturaFaRozliczenieObciazenia>();
        _odliczenia = new System.Collections.ObjectModel.Collection<FakturaFaRozliczenieOdliczenia>();
    }

    [System.ComponentModel.Description("Suma obciążeń")]
    [System.ComponentModel.DataAnnotations.RegularExpression(@"-?([1-9]\d{0,15}|0)(\.\d{1,2})?")]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Xml.Serialization.XmlElementAttribute("SumaObciazen", Order=1)]
    public decimal SumaObciazenValue    {
        get => _sumaObciazen;
        set
        {
            if (!_sumaObciazen.Equals(value))
            {
                _sumaObciazen = value;
                OnPropertyChanged();
            }
        }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the SumaObciazen property or field is set.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Xml.Serialization.XmlIgnore()]
    public bool SumaObciazenValueSpecified {get; set;}

    /// <summary>
    /// Suma obciążeń
    /// </summary>
    [System.Xml.Serialization.XmlIgnore()]
    public decimal? SumaObciazen    {
        get => SumaObciazenValueSpecified ? SumaObciazenValue : null;
        set
        {
            if (((SumaObciazenValue.Equals(value.GetValueOrDefault())) == false) | (SumaObciazenValueSpecified.Equals(value != null) == false))
            {
                SumaObciazenValue = value.GetValueOrDefault();
                SumaObciazenValueSpecified = value != null;
                OnPropertyChanged();
            }
        }
    }

    [System.ComponentModel.Description("Odliczenia")]
    [System.Xml.Serialization.XmlElementAttribute("Odliczenia", Order=2)]
    public System.Collections.ObjectModel.Collection<FakturaFaRozliczenieOdliczenia> Odliczenia    {
        get => _odliczenia;
        private set
        {
            if (object.ReferenceEquals(_odliczenia, value)) return;
            if (_odliczenia == null || value == null || !System.Linq.Enumerable.SequenceEqual(_odliczenia, value))
            {
                _odliczenia = value;
                OnPropertyChanged();
            }
        }
    }

    /// <summary>
    /// Gets a value indicating whether the Odliczenia collection has items. Used for conditional serialization.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.Xml.Serialization.XmlIgnore()]
    public bool OdliczeniaSpecified => Odliczenia.Count > 0;

    [System.ComponentModel.Description("Suma odliczeń")]
    [System.ComponentModel.DataAnnotations.RegularExpression(@"-?([1-9]\d{0,15}|0)(\.\d{1,2})?")]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Xml.Serialization.XmlElementAttribute("SumaOdliczen", Order=3)]
    public decimal SumaOdliczenValue    {
        get => _sumaOdliczen;
        set
        {
            if (!_sumaOdliczen.Equals(value))
            {
                _sumaOdliczen = value;
                OnPropertyChanged();
            }
        }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the SumaOdliczen property or field is set.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Xml.Serialization.XmlIgnore()]
    public bool SumaOdliczenValueSpecified {get; set;}

    /// <summary>
    /// Suma odliczeń
    /// </summary>
    [System.Xml.Serialization.XmlIgnore()]
    public decimal? SumaOdliczen    {
        get => SumaOdliczenValueSpecified ? SumaOdliczenValue : null;
        set
        {
            if (((SumaOdliczenValue.Equals(value.GetValueOrDefault())) == false) | (SumaOdliczenValueSpecified.Equals(value != null) == false))
            {
                SumaOdliczenValue = value.GetValueOrDefault();
                SumaOdliczenValueSpecified = value != null;
                OnPropertyChanged();
            }
        }
    }

    [System.ComponentModel.Description("Kwota należności do zapłaty równa polu P_15 powiększonemu o Obciazenia i pomniejszonemu o Odliczenia")]
    [System.ComponentModel.DataAnnotations.RegularExpression(@"-?([1-9]\d{0,15}|0)(\.\d{1,2})?")]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Xml.Serialization.XmlElementAttribute("DoZaplaty", Order=4)]
    public decimal DoZaplatyValue    {
        get => _doZaplaty;
        set
        {
            if (!_doZaplaty.Equals(value))
            {
                _doZaplaty = value;
                OnPropertyChanged();
            }
        }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the DoZaplaty property or field is set.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Xml.Serialization.XmlIgnore()]
    public bool DoZaplatyValueSpecified {get; set;}

    /// <summary>
    /// Kwota należności do zapłaty równa polu P_15 powiększonemu o Obciazenia i pomniejszonemu o Odliczenia
    /// </summary>
    [System.Xml.Serialization.XmlIgnore()]
    public decimal? DoZaplaty    {
        get => DoZaplatyValueSpecified ? DoZaplatyValue : null;
        set
        {
            if (((DoZaplatyValue.Equals(value.GetValueOrDefault())) == false) | (DoZaplatyValueSpecified.Equals(value != null) == false))
            {
                DoZaplatyValue = value.GetValueOrDefault();
                DoZaplatyValueSpecified = value != null;
                OnPropertyChanged();
            }
        }
    }

    [System.ComponentModel.Description("Kwota nadpłacona do rozliczenia/zwrotu")]
    [System.ComponentModel.DataAnnotations.RegularExpression(@"-?([1-9]\d{0,15}|0)(\.\d{1,2})?")]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Xml.Serialization.XmlElementAttribute("DoRozliczenia", Order=5)]
    public decimal DoRozliczeniaValue    {
        get => _doRozliczenia;
        set
        {
            if (!_doRozliczenia.Equals(value))
            {
                _doRozliczenia = value;
                OnPropertyChanged();
            }
        }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the DoRozliczenia property or field is set.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Xml.Serialization.XmlIgnore()]
    public bool DoRozliczeniaValueSpecified {get; set;}

    /// <summary>
    /// Kwota nadpłacona do rozliczenia/zwrotu
    /// </summary>
    [System.Xml.Serialization.XmlIgnore()]
    public decimal? DoRozliczenia    {
        get => DoRozliczeniaValueSpecified ? DoRozliczeniaValue : null;
        set
        {
            if (((DoRozliczeniaValue.Equals(value.GetValueOrDefault())) == false) | (DoRozliczeniaValueSpecified.Equals(value != null) == false))
            {
                DoRozliczeniaValue = value.GetValueOrDefault();
                DoRozliczeniaValueSpecified = value != null;
                OnPropertyChanged();
            }
        }
    }

    private long _id;

    private System.Collections.ObjectModel.Collection<FakturaFaRozliczenieObciazenia> _obciazenia;

    private decimal _sumaObciazen;

    private System.Collections.ObjectModel.Collection<FakturaFaRozliczenieOdliczenia> _odliczenia;

    private decimal _sumaOdliczen;

    private decimal _doZaplaty;

    private decimal _doRozliczenia;
}
