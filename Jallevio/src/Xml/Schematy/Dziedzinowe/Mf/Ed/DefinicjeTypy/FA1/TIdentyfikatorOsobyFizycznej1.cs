namespace Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
[System.ComponentModel.DescriptionAttribute("Podstawowy zestaw danych identyfikacyjnych o osobie fizycznej z identyfikatorem NIP albo" +
    " PESEL")]
public partial class TIdentyfikatorOsobyFizycznej1 : global::System.ComponentModel.INotifyPropertyChanged
{
    private long _id;

    private string _nip;

    private string _pesel;

    private string _imiePierwsze;

    private string _nazwisko;

    private System.DateTime _dataUrodzenia;

    /// <remarks/>
    [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
    [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    [global::System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
    public long Id
    {
        get
        {
            return _id;
        }
        set
        {
            if (!(_id.Equals(value)))
            {
                _id = value;
                OnPropertyChanged();
            }
        }
    }

    /// <remarks/>
    [global::System.ComponentModel.DataAnnotations.RegularExpression("[1-9]((\\d[1-9])|([1-9]\\d))\\d{7}")]
    [global::System.ComponentModel.DescriptionAttribute("Identyfikator podatkowy NIP")]
    [global::System.Xml.Serialization.XmlElementAttribute("NIP", Order = 0)]
    public string? Nip
    {
        get
        {
            return _nip;
        }
        set
        {
            if (_nip != value)
            {
                _nip = value;
                OnPropertyChanged();
            }
        }
    }

    /// <remarks/>
    [global::System.ComponentModel.DataAnnotations.RegularExpression(@"\d{11}")]
    [global::System.ComponentModel.DescriptionAttribute("Identyfikator podatkowy numer PESEL")]
    [global::System.Xml.Serialization.XmlElementAttribute("PESEL", Order = 1)]
    public string? Pesel
    {
        get
        {
            return _pesel;
        }
        set
        {
            if (_pesel != value)
            {
                _pesel = value;
                OnPropertyChanged();
            }
        }
    }

    /// <remarks/>
    [global::System.ComponentModel.DataAnnotations.MaxLength(30)]
    [global::System.ComponentModel.DataAnnotations.MinLength(1)]
    [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = false)]
    [global::System.ComponentModel.DescriptionAttribute("Pierwsze imię")]
    [global::System.Xml.Serialization.XmlElementAttribute("ImiePierwsze", Order = 2)]
    public string ImiePierwsze
    {
        get
        {
            return _imiePierwsze;
        }
        set
        {
            if (_imiePierwsze != value)
            {
                _imiePierwsze = value;
                OnPropertyChanged();
            }
        }
    }

    /// <remarks/>
    [global::System.ComponentModel.DataAnnotations.MaxLength(81)]
    [global::System.ComponentModel.DataAnnotations.MinLength(1)]
    [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = false)]
    [global::System.ComponentModel.DescriptionAttribute("Nazwisko")]
    [global::System.Xml.Serialization.XmlElementAttribute("Nazwisko", Order = 3)]
    public string Nazwisko
    {
        get
        {
            return _nazwisko;
        }
        set
        {
            if (_nazwisko != value)
            {
                _nazwisko = value;
                OnPropertyChanged();
            }
        }
    }

    /// <remarks/>
    [global::System.ComponentModel.DataAnnotations.Range(typeof(System.DateTime), "1900-01-01", "2050-12-31", ConvertValueInInvariantCulture = true)]
    [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
    [global::System.ComponentModel.DescriptionAttribute("Data urodzenia")]
    [global::System.Xml.Serialization.XmlElementAttribute("DataUrodzenia", Order = 4, DataType = "date")]
    public System.DateTime DataUrodzenia
    {
        get
        {
            return _dataUrodzenia;
        }
        set
        {
            if (!(_dataUrodzenia.Equals(value)))
            {
                _dataUrodzenia = value;
                OnPropertyChanged();
            }
        }
    }

    public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
    {
        PropertyChanged?.Invoke(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
    }
}
