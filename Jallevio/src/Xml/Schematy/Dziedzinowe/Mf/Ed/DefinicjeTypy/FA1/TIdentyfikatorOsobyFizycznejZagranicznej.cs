namespace Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
[System.ComponentModel.DescriptionAttribute("Zestaw danych identyfikacyjnych dla osoby fizycznej zagranicznej")]
public partial class TIdentyfikatorOsobyFizycznejZagranicznej : global::System.ComponentModel.INotifyPropertyChanged
{
    private long _id;

    private string _imiePierwsze;

    private string _nazwisko;

    private System.DateTime _dataUrodzenia;

    private string _miejsceUrodzenia;

    private string _imieOjca;

    private string _imieMatki;

    private string _nip;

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
    [global::System.ComponentModel.DataAnnotations.MaxLength(30)]
    [global::System.ComponentModel.DataAnnotations.MinLength(1)]
    [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = false)]
    [global::System.ComponentModel.DescriptionAttribute("Imię pierwsze [First name]")]
    [global::System.Xml.Serialization.XmlElementAttribute("ImiePierwsze", Order = 0)]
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
    [global::System.ComponentModel.DescriptionAttribute("Nazwisko [Family name]")]
    [global::System.Xml.Serialization.XmlElementAttribute("Nazwisko", Order = 1)]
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
    [global::System.ComponentModel.DataAnnotations.DataType(global::System.ComponentModel.DataAnnotations.DataType.Date)]
    [global::System.ComponentModel.DataAnnotations.Range(typeof(System.DateTime), "1900-01-01", "2050-12-31", ConvertValueInInvariantCulture = true)]
    [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
    [global::System.ComponentModel.DescriptionAttribute("Data urodzenia [Date of Birth]")]
    [global::System.Xml.Serialization.XmlElementAttribute("DataUrodzenia", Order = 2, DataType = "date")]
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

    /// <remarks/>
    [global::System.ComponentModel.DataAnnotations.MaxLength(56)]
    [global::System.ComponentModel.DataAnnotations.MinLength(1)]
    [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = false)]
    [global::System.ComponentModel.DescriptionAttribute("Miejsce urodzenia [Place of Birth]")]
    [global::System.Xml.Serialization.XmlElementAttribute("MiejsceUrodzenia", Order = 3)]
    public string MiejsceUrodzenia
    {
        get
        {
            return _miejsceUrodzenia;
        }
        set
        {
            if (_miejsceUrodzenia != value)
            {
                _miejsceUrodzenia = value;
                OnPropertyChanged();
            }
        }
    }

    /// <remarks/>
    [global::System.ComponentModel.DataAnnotations.MaxLength(30)]
    [global::System.ComponentModel.DataAnnotations.MinLength(1)]
    [global::System.ComponentModel.DescriptionAttribute("Imię ojca [Father’s name]")]
    [global::System.Xml.Serialization.XmlElementAttribute("ImieOjca", Order = 4)]
    public string? ImieOjca
    {
        get
        {
            return _imieOjca;
        }
        set
        {
            if (_imieOjca != value)
            {
                _imieOjca = value;
                OnPropertyChanged();
            }
        }
    }

    /// <remarks/>
    [global::System.ComponentModel.DataAnnotations.MaxLength(30)]
    [global::System.ComponentModel.DataAnnotations.MinLength(1)]
    [global::System.ComponentModel.DescriptionAttribute("Imię matki [Mother’s name]")]
    [global::System.Xml.Serialization.XmlElementAttribute("ImieMatki", Order = 5)]
    public string? ImieMatki
    {
        get
        {
            return _imieMatki;
        }
        set
        {
            if (_imieMatki != value)
            {
                _imieMatki = value;
                OnPropertyChanged();
            }
        }
    }

    /// <remarks/>
    [global::System.ComponentModel.DataAnnotations.RegularExpression("[1-9]((\\d[1-9])|([1-9]\\d))\\d{7}")]
    [global::System.ComponentModel.DescriptionAttribute("Identyfikator podatkowy NIP [Tax Identification Number (NIP)]")]
    [global::System.Xml.Serialization.XmlElementAttribute("NIP", Order = 6)]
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

    public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
    {
        PropertyChanged?.Invoke(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
    }
}
