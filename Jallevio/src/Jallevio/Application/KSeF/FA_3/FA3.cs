using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Xml.Serialization;
using Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3;

namespace Jallevio.Application.KSeF.FA_3;


[Serializable]
[GeneratedCode("XmlSchemaClassGenerator", "2.1.1184.0")]
[XmlType("FakturaFaOkresFa", Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/", AnonymousType=true)]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class FakturaFaOkresFa : INotifyPropertyChanged
{

    [XmlIgnore]
    long _id;

    /// <summary>
    /// Gets or sets a value uniquely identifying this entity.
    /// </summary>
    [Description("Gets or sets a value uniquely identifying this entity.")]
    [Required(AllowEmptyStrings = true)]
    [XmlIgnore()]
    [Key()]
    public long Id
    {
        get
        {
            return _id;
        }
        set
        {
            if (!_id.Equals(value))
            {
                _id = value;
                OnPropertyChanged();
            }
        }
    }
    
    [XmlIgnore()]
    private DateTime _p6Od;

    [Description("Data początkowa okresu, którego dotyczy faktura")]
    [Required(AllowEmptyStrings=true)]
    [Range(typeof(System.DateTime), "2006-01-01", "2050-01-01", ConvertValueInInvariantCulture = true)]
    [XmlElement("P_6_Od", Order=0, DataType="date")]
    public DateTime P6Od
    {
        get
        {
            return _p6Od;
        }
        set
        {
            if (!_p6Od.Equals(value))
            {
                _p6Od = value;
                OnPropertyChanged();
            }
        }
    }
    
    [XmlIgnore()]
    private DateTime _p6Do;

    [Description("Data końcowa okresu, którego dotyczy faktura - data dokonania lub zakończenia dostawy towarów lub wykonania usługi")]
    [Required(AllowEmptyStrings=true)]
    [Range(typeof(System.DateTime), "2006-01-01", "2050-01-01", ConvertValueInInvariantCulture = true)]
    [XmlElement("P_6_Do", Order=1, DataType="date")]
    public DateTime P6Do
    {
        get
        {
            return _p6Do;
        }
        set
        {
            if (!_p6Do.Equals(value))
            {
                _p6Do = value;
                OnPropertyChanged();
            }
        }
    }

    public event PropertyChangedEventHandler? PropertyChanged;

    protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}

[Serializable]
[GeneratedCode("XmlSchemaClassGenerator", "2.1.1184.0")]
[XmlType("FakturaFaPlatnosc", Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/", AnonymousType=true)]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class FakturaFaPlatnosc : INotifyPropertyChanged
{

    [XmlIgnore]
    long _id;

    /// <summary>
    /// Gets or sets a value uniquely identifying this entity.
    /// </summary>
    [Description("Gets or sets a value uniquely identifying this entity.")]
    [Required(AllowEmptyStrings = true)]
    [XmlIgnore()]
    [Key()]
    public long Id
    {
        get
        {
            return _id;
        }
        set
        {
            if (!_id.Equals(value))
            {
                _id = value;
                OnPropertyChanged();
            }
        }
    }
    
    [XmlIgnore()]
    private TWybor1 _zaplacono;

    [Description("Znacznik informujący, że należność wynikająca z faktury została zapłacona: 1 - zapłacono")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [NotMapped]
    [XmlElement("Zaplacono", Order=0)]
    public TWybor1 ZaplaconoValue
    {
        get
        {
            return _zaplacono;
        }
        set
        {
            if (!_zaplacono.Equals(value))
            {
                _zaplacono = value;
                OnPropertyChanged();
            }
        }
    }

    [XmlIgnore]
    [NotMapped]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool ZaplaconoValueSpecified { get; set; }

    [XmlIgnore]
    public TWybor1? Zaplacono
    {
        get
        {
            if (ZaplaconoValueSpecified)
            {
                return ZaplaconoValue;
            }
            else
            {
                return default;
            }
        }
        set
        {
            if (!ZaplaconoValue.Equals(value.GetValueOrDefault()) ||
                !ZaplaconoValueSpecified.Equals(value.HasValue))
            {
                ZaplaconoValue = value.GetValueOrDefault();
                ZaplaconoValueSpecified = value.HasValue;
                OnPropertyChanged();
            }
        }
    }
    
    [XmlIgnore()]
    private DateTime _dataZaplaty;

    [Description("Data zapłaty, jeśli do wystawienia faktury płatność została dokonana")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [NotMapped]
    [Range(typeof(System.DateTime), "2016-07-01", "2050-01-01", ConvertValueInInvariantCulture = true)]
    [XmlElement("DataZaplaty", Order=1, DataType="date")]
    public DateTime DataZaplatyValue
    {
        get
        {
            return _dataZaplaty;
        }
        set
        {
            if (!_dataZaplaty.Equals(value))
            {
                _dataZaplaty = value;
                OnPropertyChanged();
            }
        }
    }

    [XmlIgnore]
    [NotMapped]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool DataZaplatyValueSpecified { get; set; }

    [XmlIgnore]
    public DateTime? DataZaplaty
    {
        get
        {
            if (DataZaplatyValueSpecified)
            {
                return DataZaplatyValue;
            }
            else
            {
                return default;
            }
        }
        set
        {
            if (!DataZaplatyValue.Equals(value.GetValueOrDefault()) ||
                !DataZaplatyValueSpecified.Equals(value.HasValue))
            {
                DataZaplatyValue = value.GetValueOrDefault();
                DataZaplatyValueSpecified = value.HasValue;
                OnPropertyChanged();
            }
        }
    }
    
    [XmlIgnore()]
    private TWybor12 _znacznikZaplatyCzesciowej;

    [Description("Znacznik informujący, że należność wynikająca z faktury została zapłacona w części lub w całości: 1 - zapłacono w części; 2 - zapłacono w całości, jeśli należność wynikająca z faktury została zapłacona w dwóch lub więcej częściach, a ostatnia płatność jest płatnością końcową")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [NotMapped]
    [XmlElement("ZnacznikZaplatyCzesciowej", Order=2)]
    public TWybor12 ZnacznikZaplatyCzesciowejValue
    {
        get
        {
            return _znacznikZaplatyCzesciowej;
        }
        set
        {
            if (!_znacznikZaplatyCzesciowej.Equals(value))
            {
                _znacznikZaplatyCzesciowej = value;
                OnPropertyChanged();
            }
        }
    }

    [XmlIgnore]
    [NotMapped]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool ZnacznikZaplatyCzesciowejValueSpecified { get; set; }

    [XmlIgnore]
    public TWybor12? ZnacznikZaplatyCzesciowej
    {
        get
        {
            if (ZnacznikZaplatyCzesciowejValueSpecified)
            {
                return ZnacznikZaplatyCzesciowejValue;
            }
            else
            {
                return default;
            }
        }
        set
        {
            if (!ZnacznikZaplatyCzesciowejValue.Equals(value.GetValueOrDefault()) ||
                !ZnacznikZaplatyCzesciowejValueSpecified.Equals(value.HasValue))
            {
                ZnacznikZaplatyCzesciowejValue = value.GetValueOrDefault();
                ZnacznikZaplatyCzesciowejValueSpecified = value.HasValue;
                OnPropertyChanged();
            }
        }
    }
    
    [XmlIgnore()]
    private Collection<FakturaFaPlatnoscZaplataCzesciowa> _zaplataCzesciowa;

    [Description("Dane zapłat częściowych")]
    [XmlElement("ZaplataCzesciowa", Order=3)]
    public Collection<FakturaFaPlatnoscZaplataCzesciowa> ZaplataCzesciowa
    {
        get
        {
            return this._zaplataCzesciowa;
        }
        private set
        {
            if (this._zaplataCzesciowa == value)
            {
                return;
            }
            if ((this._zaplataCzesciowa == null ||
                        value == null ||
                        (Enumerable.SequenceEqual(this._zaplataCzesciowa, value) != true)))
            {
                this._zaplataCzesciowa = value;
                OnPropertyChanged();
            }
        }
    }

    [XmlIgnore]
    [NotMapped]
    public bool ZaplataCzesciowaSpecified
    {
        get
        {
            return (this.ZaplataCzesciowa.Count != 0);
        }
    }

    public FakturaFaPlatnosc()
    {
        this._zaplataCzesciowa = new Collection<FakturaFaPlatnoscZaplataCzesciowa>();
        this._terminPlatnosci = new Collection<FakturaFaPlatnoscTerminPlatnosci>();
        this._rachunekBankowy = new Collection<TRachunekBankowy>();
        this._rachunekBankowyFaktora = new Collection<TRachunekBankowy>();
    }
    
    [XmlIgnore()]
    private Collection<FakturaFaPlatnoscTerminPlatnosci> _terminPlatnosci;

    [XmlElement("TerminPlatnosci", Order=4)]
    public Collection<FakturaFaPlatnoscTerminPlatnosci> TerminPlatnosci
    {
        get
        {
            return this._terminPlatnosci;
        }
        private set
        {
            if (this._terminPlatnosci == value)
            {
                return;
            }
            if ((this._terminPlatnosci == null ||
                        value == null ||
                        (Enumerable.SequenceEqual(this._terminPlatnosci, value) != true)))
            {
                this._terminPlatnosci = value;
                OnPropertyChanged();
            }
        }
    }

    [XmlIgnore]
    [NotMapped]
    public bool TerminPlatnosciSpecified
    {
        get
        {
            return (this.TerminPlatnosci.Count != 0);
        }
    }

    [XmlIgnore()]
    private TFormaPlatnosci _formaPlatnosci;

    [Description("Forma płatności")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [NotMapped]
    [XmlElement("FormaPlatnosci", Order=5)]
    public TFormaPlatnosci FormaPlatnosciValue
    {
        get
        {
            return _formaPlatnosci;
        }
        set
        {
            if (!_formaPlatnosci.Equals(value))
            {
                _formaPlatnosci = value;
                OnPropertyChanged();
            }
        }
    }

    [XmlIgnore]
    [NotMapped]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool FormaPlatnosciValueSpecified { get; set; }

    [XmlIgnore]
    public TFormaPlatnosci? FormaPlatnosci
    {
        get
        {
            if (FormaPlatnosciValueSpecified)
            {
                return FormaPlatnosciValue;
            }
            else
            {
                return default;
            }
        }
        set
        {
            if (!FormaPlatnosciValue.Equals(value.GetValueOrDefault()) ||
                !FormaPlatnosciValueSpecified.Equals(value.HasValue))
            {
                FormaPlatnosciValue = value.GetValueOrDefault();
                FormaPlatnosciValueSpecified = value.HasValue;
                OnPropertyChanged();
            }
        }
    }
    
    [XmlIgnore()]
    private TWybor1 _platnoscInna;

    [Description("Znacznik innej formy płatności: 1 - inna forma płatności")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [NotMapped]
    [XmlElement("PlatnoscInna", Order=6)]
    public TWybor1 PlatnoscInnaValue
    {
        get
        {
            return _platnoscInna;
        }
        set
        {
            if (!_platnoscInna.Equals(value))
            {
                _platnoscInna = value;
                OnPropertyChanged();
            }
        }
    }

    [XmlIgnore]
    [NotMapped]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool PlatnoscInnaValueSpecified { get; set; }

    [XmlIgnore]
    public TWybor1? PlatnoscInna
    {
        get
        {
            if (PlatnoscInnaValueSpecified)
            {
                return PlatnoscInnaValue;
            }
            else
            {
                return default;
            }
        }
        set
        {
            if (!PlatnoscInnaValue.Equals(value.GetValueOrDefault()) ||
                !PlatnoscInnaValueSpecified.Equals(value.HasValue))
            {
                PlatnoscInnaValue = value.GetValueOrDefault();
                PlatnoscInnaValueSpecified = value.HasValue;
                OnPropertyChanged();
            }
        }
    }
    
    [XmlIgnore()]
    private string _opisPlatnosci;

    [Description("Uszczegółowienie innej formy płatności")]
    [MinLength(1)]
    [MaxLength(256)]
    [XmlElement("OpisPlatnosci", Order=7)]
    public string? OpisPlatnosci
    {
        get
        {
            return _opisPlatnosci;
        }
        set
        {
            if (_opisPlatnosci == value)
            {
                return;
            }

            if (_opisPlatnosci == null ||
                value == null ||
                (_opisPlatnosci.Equals(value) != true))
            {
                _opisPlatnosci = value;
                OnPropertyChanged();
            }
        }
    }
    
    [XmlIgnore()]
    private Collection<TRachunekBankowy> _rachunekBankowy;

    [Description("Numer rachunku")]
    [XmlElement("RachunekBankowy", Order=8)]
    public Collection<TRachunekBankowy> RachunekBankowy
    {
        get
        {
            return this._rachunekBankowy;
        }
        private set
        {
            if (this._rachunekBankowy == value)
            {
                return;
            }
            if ((this._rachunekBankowy == null ||
                        value == null ||
                        (Enumerable.SequenceEqual(this._rachunekBankowy, value) != true)))
            {
                this._rachunekBankowy = value;
                OnPropertyChanged();
            }
        }
    }

    [XmlIgnore]
    [NotMapped]
    public bool RachunekBankowySpecified
    {
        get
        {
            return (this.RachunekBankowy.Count != 0);
        }
    }
    
    [XmlIgnore()]
    private Collection<TRachunekBankowy> _rachunekBankowyFaktora;

    [Description("Rachunek faktora")]
    [XmlElement("RachunekBankowyFaktora", Order=9)]
    public Collection<TRachunekBankowy> RachunekBankowyFaktora
    {
        get
        {
            return this._rachunekBankowyFaktora;
        }
        private set
        {
            if (this._rachunekBankowyFaktora == value)
            {
                return;
            }
            if ((this._rachunekBankowyFaktora == null ||
                        value == null ||
                        (Enumerable.SequenceEqual(this._rachunekBankowyFaktora, value) != true)))
            {
                this._rachunekBankowyFaktora = value;
                OnPropertyChanged();
            }
        }
    }

    [XmlIgnore]
    [NotMapped]
    public bool RachunekBankowyFaktoraSpecified
    {
        get
        {
            return (this.RachunekBankowyFaktora.Count != 0);
        }
    }
    
    [XmlIgnore()]
    private FakturaFaPlatnoscSkonto _skonto;

    [Description("Skonto")]
    [XmlElement("Skonto", Order=10)]
    public FakturaFaPlatnoscSkonto? Skonto
    {
        get
        {
            return _skonto;
        }
        set
        {
            if (_skonto == value)
            {
                return;
            }

            if (_skonto == null ||
                value == null ||
                (_skonto.Equals(value) != true))
            {
                _skonto = value;
                OnPropertyChanged();
            }
        }
    }
    
    [XmlIgnore()]
    private string _linkDoPlatnosci;

    [Description("Link do płatności bezgotówkowej")]
    [MinLength(1)]
    [MaxLength(512)]
    [RegularExpression("(https?)://([a-zA-Z0-9][a-zA-Z0-9-]*\\.)+[a-zA-Z]{2,}(:[0-9]{1,5})?(/[^\\s?#]*)?\\?([^#\\s]*&)?IPKSeF=[0-9]{3}[a-zA-Z0-9]{10}(&[^#\\s]*)?(#.*)?")]
    [XmlElement("LinkDoPlatnosci", Order=11)]
    public string? LinkDoPlatnosci
    {
        get
        {
            return _linkDoPlatnosci;
        }
        set
        {
            if (_linkDoPlatnosci == value)
            {
                return;
            }

            if (_linkDoPlatnosci == null ||
                value == null ||
                (_linkDoPlatnosci.Equals(value) != true))
            {
                _linkDoPlatnosci = value;
                OnPropertyChanged();
            }
        }
    }
    
    [XmlIgnore()]
    private string _ipkSeF;

    [Description("Identyfikator płatności Krajowego Systemu e-Faktur")]
    [MinLength(1)]
    [MaxLength(13)]
    [RegularExpression("[0-9]{3}[a-zA-Z0-9]{10}")]
    [XmlElement("IPKSeF", Order=12)]
    public string? IpkSeF
    {
        get
        {
            return _ipkSeF;
        }
        set
        {
            if (_ipkSeF == value)
            {
                return;
            }

            if (_ipkSeF == null ||
                value == null ||
                (_ipkSeF.Equals(value) != true))
            {
                _ipkSeF = value;
                OnPropertyChanged();
            }
        }
    }

    public event PropertyChangedEventHandler? PropertyChanged;

    protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

}

[Serializable]
[GeneratedCode("XmlSchemaClassGenerator", "2.1.1184.0")]
[XmlType("FakturaFaPlatnoscSkonto", Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/", AnonymousType=true)]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class FakturaFaPlatnoscSkonto : INotifyPropertyChanged
{

    [XmlIgnore]
    long _id;

    /// <summary>
    /// Gets or sets a value uniquely identifying this entity.
    /// </summary>
    [Description("Gets or sets a value uniquely identifying this entity.")]
    [Required(AllowEmptyStrings = true)]
    [XmlIgnore()]
    [Key()]
    public long Id
    {
        get
        {
            return _id;
        }
        set
        {
            if (!_id.Equals(value))
            {
                _id = value;
                OnPropertyChanged();
            }
        }
    }
    
    [XmlIgnore()]
    private string _warunkiSkonta;

    [Description("Warunki, które nabywca powinien spełnić, aby skorzystać ze skonta")]
    [Required(AllowEmptyStrings=false)]
    [MinLength(1)]
    [MaxLength(256)]
    [XmlElement("WarunkiSkonta", Order=0)]
    public string WarunkiSkonta
    {
        get
        {
            return _warunkiSkonta;
        }
        set
        {
            if (_warunkiSkonta == value)
            {
                return;
            }

            if (_warunkiSkonta == null ||
                value == null ||
                (_warunkiSkonta.Equals(value) != true))
            {
                _warunkiSkonta = value;
                OnPropertyChanged();
            }
        }
    }
    
    [XmlIgnore()]
    private string _wysokoscSkonta;

    [Description("Wysokość skonta")]
    [Required(AllowEmptyStrings=false)]
    [MinLength(1)]
    [MaxLength(256)]
    [XmlElement("WysokoscSkonta", Order=1)]
    public string WysokoscSkonta
    {
        get
        {
            return _wysokoscSkonta;
        }
        set
        {
            if (_wysokoscSkonta == value)
            {
                return;
            }

            if (_wysokoscSkonta == null ||
                value == null ||
                (_wysokoscSkonta.Equals(value) != true))
            {
                _wysokoscSkonta = value;
                OnPropertyChanged();
            }
        }
    }

    public event PropertyChangedEventHandler? PropertyChanged;

    protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

}
