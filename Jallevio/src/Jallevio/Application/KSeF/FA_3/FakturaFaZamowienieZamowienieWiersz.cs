namespace Jallevio.Application.KSeF.FA_3;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("FakturaFaZamowienieZamowienieWiersz", AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2025/06/25/13775/")]
public class FakturaFaZamowienieZamowienieWiersz : System.ComponentModel.INotifyPropertyChanged
{
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private long _id;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private ulong _nrWierszaZam;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private string _uuIdz;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private string _p7Z;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private string _indeksZ;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private string _gtinz;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private string _pkWiUz;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private string _cnz;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private string _pkobz;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private string _p8Az;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private decimal _p8Bz;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private decimal _p9Az;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private decimal _p11NettoZ;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private decimal _p11VatZ;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private TStawkaPodatku _p12Z;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private decimal _p12ZXii;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1 _p12ZZal15;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private Tgtu _gtuz;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private TOznaczenieProceduryZ _proceduraZ;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private decimal _kwotaAkcyzyZ;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1 _stanPrzedZ;

    public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;

    protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null)
    {
        PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    ///Uniwersalny unikalny jednoznaczny identyfikator wpisu
    ///</summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
    [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
    [System.ComponentModel.DataAnnotations.KeyAttribute()]
    public long Id {
        get {
            return this._id;
        }
        set {
            if ((this._id.Equals(value) != true)) {
                this._id = value;
                this.OnPropertyChanged("Id");
            }
        }
    }

    /// <summary>
    /// Kolejny numer wiersza zamówienia lub umowy
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("NrWierszaZam", Order=0)]
    [System.ComponentModel.DescriptionAttribute("Kolejny numer wiersza zamówienia lub umowy")]
    [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
    public ulong NrWierszaZam {
        get {
            return this._nrWierszaZam;
        }
        set {
            if ((this._nrWierszaZam.Equals(value) != true)) {
                this._nrWierszaZam = value;
                this.OnPropertyChanged("NrWierszaZam");
            }
        }
    }

    /// <summary>
    /// Uniwersalny unikalny numer wiersza zamówienia lub umowy
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("UU_IDZ", Order=1)]
    [System.ComponentModel.DescriptionAttribute("Uniwersalny unikalny numer wiersza zamówienia lub umowy")]
    [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
    public string? UuIdz {
        get {
            return this._uuIdz;
        }
        set {
            if ((this._uuIdz == value) != true) {
                this._uuIdz = value;
                this.OnPropertyChanged("UuIdz");
            }
        }
    }

    /// <summary>
    /// Nazwa (rodzaj) towaru lub usługi
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("P_7Z", Order=2)]
    [System.ComponentModel.DescriptionAttribute("Nazwa (rodzaj) towaru lub usługi")]
    [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(512)]
    public string? P7Z {
        get {
            return this._p7Z;
        }
        set {
            if ((this._p7Z == value) != true) {
                this._p7Z = value;
                this.OnPropertyChanged("P7Z");
            }
        }
    }

    /// <summary>
    /// Pole przeznaczone do wpisania wewnętrznego kodu towaru lub usługi nadanego przez podatnika albo dodatkowego opisu
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("IndeksZ", Order=3)]
    [System.ComponentModel.DescriptionAttribute("Pole przeznaczone do wpisania wewnętrznego kodu towaru lub usługi nadanego przez" +
        " podatnika albo dodatkowego opisu")]
    [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
    public string? IndeksZ {
        get {
            return this._indeksZ;
        }
        set {
            if ((this._indeksZ == value) != true) {
                this._indeksZ = value;
                this.OnPropertyChanged("IndeksZ");
            }
        }
    }

    /// <summary>
    /// Globalny numer jednostki handlowej
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("GTINZ", Order=4)]
    [System.ComponentModel.DescriptionAttribute("Globalny numer jednostki handlowej")]
    [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(20)]
    public string? Gtinz {
        get {
            return this._gtinz;
        }
        set {
            if ((this._gtinz == value) != true) {
                this._gtinz = value;
                this.OnPropertyChanged("Gtinz");
            }
        }
    }

    /// <summary>
    /// Symbol Polskiej Klasyfikacji Wyrobów i Usług
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PKWiUZ", Order=5)]
    [System.ComponentModel.DescriptionAttribute("Symbol Polskiej Klasyfikacji Wyrobów i Usług")]
    [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
    public string? PkWiUz {
        get {
            return this._pkWiUz;
        }
        set {
            if ((this._pkWiUz == value) != true) {
                this._pkWiUz = value;
                this.OnPropertyChanged("PkWiUz");
            }
        }
    }

    /// <summary>
    /// Symbol Nomenklatury Scalonej
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("CNZ", Order=6)]
    [System.ComponentModel.DescriptionAttribute("Symbol Nomenklatury Scalonej")]
    [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
    public string? Cnz {
        get {
            return this._cnz;
        }
        set {
            if ((this._cnz == value) != true) {
                this._cnz = value;
                this.OnPropertyChanged("Cnz");
            }
        }
    }

    /// <summary>
    /// Symbol Polskiej Klasyfikacji Obiektów Budowlanych
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PKOBZ", Order=7)]
    [System.ComponentModel.DescriptionAttribute("Symbol Polskiej Klasyfikacji Obiektów Budowlanych")]
    [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
    public string? Pkobz {
        get {
            return this._pkobz;
        }
        set {
            if ((this._pkobz == value) != true) {
                this._pkobz = value;
                this.OnPropertyChanged("Pkobz");
            }
        }
    }

    /// <summary>
    /// Miara zamówionego towaru lub zakres usługi
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("P_8AZ", Order=8)]
    [System.ComponentModel.DescriptionAttribute("Miara zamówionego towaru lub zakres usługi")]
    [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
    public string? P8Az {
        get {
            return this._p8Az;
        }
        set {
            if ((this._p8Az == value) != true) {
                this._p8Az = value;
                this.OnPropertyChanged("P8Az");
            }
        }
    }

    /// <summary>
    /// Ilość zamówionego towaru lub zakres usługi
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("P_8BZ", Order=9)]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.ComponentModel.DescriptionAttribute("Ilość zamówionego towaru lub zakres usługi")]
    [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,6})?")]
    public decimal P8BzValue {
        get {
            return this._p8Bz;
        }
        set {
            if ((this._p8Bz.Equals(value) != true)) {
                this._p8Bz = value;
                this.OnPropertyChanged("P8BzValue");
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P8BzValueSpecified { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P8Bz {
        get { return P8BzValueSpecified ? P8BzValue : default(decimal?); }
        set { if ((this.P8BzValue.Equals(value.GetValueOrDefault()) != true) || (this.P8BzValueSpecified.Equals(value.HasValue) != true)) { P8BzValue = value.GetValueOrDefault(); P8BzValueSpecified = value.HasValue; this.OnPropertyChanged("P8Bz"); } }
    }

    /// <summary>
    /// Cena jednostkowa netto
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("P_9AZ", Order=10)]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.ComponentModel.DescriptionAttribute("Cena jednostkowa netto")]
    [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,13}|0)(\\.\\d{1,8})?")]
    public decimal P9AzValue {
        get {
            return this._p9Az;
        }
        set {
            if ((this._p9Az.Equals(value) != true)) {
                this._p9Az = value;
                this.OnPropertyChanged("P9AzValue");
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P9AzValueSpecified { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P9Az {
        get { return P9AzValueSpecified ? P9AzValue : default(decimal?); }
        set { if ((this.P9AzValue.Equals(value.GetValueOrDefault()) != true) || (this.P9AzValueSpecified.Equals(value.HasValue) != true)) { P9AzValue = value.GetValueOrDefault(); P9AzValueSpecified = value.HasValue; this.OnPropertyChanged("P9Az"); } }
    }

    /// <summary>
    /// Wartość zamówionego towaru lub usługi bez kwoty podatku
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("P_11NettoZ", Order=11)]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.ComponentModel.DescriptionAttribute("Wartość zamówionego towaru lub usługi bez kwoty podatku")]
    [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
    public decimal P11NettoZValue {
        get {
            return this._p11NettoZ;
        }
        set {
            if ((this._p11NettoZ.Equals(value) != true)) {
                this._p11NettoZ = value;
                this.OnPropertyChanged("P11NettoZValue");
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P11NettoZValueSpecified { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P11NettoZ {
        get { return P11NettoZValueSpecified ? P11NettoZValue : default(decimal?); }
        set { if ((this.P11NettoZValue.Equals(value.GetValueOrDefault()) != true) || (this.P11NettoZValueSpecified.Equals(value.HasValue) != true)) { P11NettoZValue = value.GetValueOrDefault(); P11NettoZValueSpecified = value.HasValue; this.OnPropertyChanged("P11NettoZ"); } }
    }

    /// <summary>
    /// Kwota podatku od zamówionego towaru lub usługi
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("P_11VatZ", Order=12)]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.ComponentModel.DescriptionAttribute("Kwota podatku od zamówionego towaru lub usługi")]
    [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
    public decimal P11VatZValue {
        get {
            return this._p11VatZ;
        }
        set {
            if ((this._p11VatZ.Equals(value) != true)) {
                this._p11VatZ = value;
                this.OnPropertyChanged("P11VatZValue");
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P11VatZValueSpecified { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P11VatZ {
        get { return P11VatZValueSpecified ? P11VatZValue : default(decimal?); }
        set { if ((this.P11VatZValue.Equals(value.GetValueOrDefault()) != true) || (this.P11VatZValueSpecified.Equals(value.HasValue) != true)) { P11VatZValue = value.GetValueOrDefault(); P11VatZValueSpecified = value.HasValue; this.OnPropertyChanged("P11VatZ"); } }
    }

    /// <summary>
    /// Stawka podatku
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("P_12Z", Order=13)]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.ComponentModel.DescriptionAttribute("Stawka podatku")]
    public TStawkaPodatku P12ZValue {
        get {
            return this._p12Z;
        }
        set {
            if ((this._p12Z.Equals(value) != true)) {
                this._p12Z = value;
                this.OnPropertyChanged("P12ZValue");
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P12ZValueSpecified { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public TStawkaPodatku? P12Z {
        get { return P12ZValueSpecified ? P12ZValue : default(TStawkaPodatku?); }
        set { if ((this.P12ZValue.Equals(value.GetValueOrDefault()) != true) || (this.P12ZValueSpecified.Equals(value.HasValue) != true)) { P12ZValue = value.GetValueOrDefault(); P12ZValueSpecified = value.HasValue; this.OnPropertyChanged("P12Z"); } }
    }

    /// <summary>
    /// Stawka podatku od wartości dodanej w przypadku, o którym mowa w dziale XII 
    /// w rozdziale 6a ustawy
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("P_12Z_XII", Order=14)]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.ComponentModel.DescriptionAttribute("Stawka podatku od wartości dodanej w przypadku, o którym mowa w dziale XII w r" +
        "ozdziale 6a ustawy")]
    [System.ComponentModel.DataAnnotations.RangeAttribute(typeof(decimal), "0", "100", ConvertValueInInvariantCulture=true)]
    public decimal P12ZXiiValue {
        get {
            return this._p12ZXii;
        }
        set {
            if ((this._p12ZXii.Equals(value) != true)) {
                this._p12ZXii = value;
                this.OnPropertyChanged("P12ZXiiValue");
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P12ZXiiValueSpecified { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P12ZXii {
        get { return P12ZXiiValueSpecified ? P12ZXiiValue : default(decimal?); }
        set { if ((this.P12ZXiiValue.Equals(value.GetValueOrDefault()) != true) || (this.P12ZXiiValueSpecified.Equals(value.HasValue) != true)) { P12ZXiiValue = value.GetValueOrDefault(); P12ZXiiValueSpecified = value.HasValue; this.OnPropertyChanged("P12ZXii"); } }
    }

    /// <summary>
    /// Znacznik dla towaru lub usługi wymienionych w załączniku nr 15 do ustawy
    ///  - wartość "1"
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("P_12Z_Zal_15", Order=15)]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.ComponentModel.DescriptionAttribute("Znacznik dla towaru lub usługi wymienionych w załączniku nr 15 do ustawy - wartość" +
        " \"1\"")]
    public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1 P12ZZal15Value {
        get {
            return this._p12ZZal15;
        }
        set {
            if ((this._p12ZZal15.Equals(value) != true)) {
                this._p12ZZal15 = value;
                this.OnPropertyChanged("P12ZZal15Value");
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P12ZZal15ValueSpecified { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1? P12ZZal15 {
        get { return P12ZZal15ValueSpecified ? P12ZZal15Value : default(Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1?); }
        set { if ((this.P12ZZal15Value.Equals(value.GetValueOrDefault()) != true) || (this.P12ZZal15ValueSpecified.Equals(value.HasValue) != true)) { P12ZZal15Value = value.GetValueOrDefault(); P12ZZal15ValueSpecified = value.HasValue; this.OnPropertyChanged("P12ZZal15"); } }
    }

    /// <summary>
    /// Oznaczenie dotyczące dostawy towarów i świadczenia usług
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("GTUZ", Order=16)]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.ComponentModel.DescriptionAttribute("Oznaczenie dotyczące dostawy towarów i świadczenia usług")]
    public Tgtu GtuzValue {
        get {
            return this._gtuz;
        }
        set {
            if ((this._gtuz.Equals(value) != true)) {
                this._gtuz = value;
                this.OnPropertyChanged("GtuzValue");
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool GtuzValueSpecified { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public Tgtu? Gtuz {
        get { return GtuzValueSpecified ? GtuzValue : default(Tgtu?); }
        set { if ((this.GtuzValue.Equals(value.GetValueOrDefault()) != true) || (this.GtuzValueSpecified.Equals(value.HasValue) != true)) { GtuzValue = value.GetValueOrDefault(); GtuzValueSpecified = value.HasValue; this.OnPropertyChanged("Gtuz"); } }
    }

    /// <summary>
    /// Oznaczenia dotyczące procedur
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("ProceduraZ", Order=17)]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.ComponentModel.DescriptionAttribute("Oznaczenia dotyczące procedur")]
    public TOznaczenieProceduryZ ProceduraZValue {
        get {
            return this._proceduraZ;
        }
        set {
            if ((this._proceduraZ.Equals(value) != true)) {
                this._proceduraZ = value;
                this.OnPropertyChanged("ProceduraZValue");
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool ProceduraZValueSpecified { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public TOznaczenieProceduryZ? ProceduraZ {
        get { return ProceduraZValueSpecified ? ProceduraZValue : default(TOznaczenieProceduryZ?); }
        set { if ((this.ProceduraZValue.Equals(value.GetValueOrDefault()) != true) || (this.ProceduraZValueSpecified.Equals(value.HasValue) != true)) { ProceduraZValue = value.GetValueOrDefault(); ProceduraZValueSpecified = value.HasValue; this.OnPropertyChanged("ProceduraZ"); } }
    }

    /// <summary>
    /// Kwota podatku akcyzowego zawarta w cenie towaru
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("KwotaAkcyzyZ", Order=18)]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.ComponentModel.DescriptionAttribute("Kwota podatku akcyzowego zawarta w cenie towaru")]
    [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
    public decimal KwotaAkcyzyZValue {
        get {
            return this._kwotaAkcyzyZ;
        }
        set {
            if ((this._kwotaAkcyzyZ.Equals(value) != true)) {
                this._kwotaAkcyzyZ = value;
                this.OnPropertyChanged("KwotaAkcyzyZValue");
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool KwotaAkcyzyZValueSpecified { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? KwotaAkcyzyZ {
        get { return KwotaAkcyzyZValueSpecified ? KwotaAkcyzyZValue : default(decimal?); }
        set { if ((this.KwotaAkcyzyZValue.Equals(value.GetValueOrDefault()) != true) || (this.KwotaAkcyzyZValueSpecified.Equals(value.HasValue) != true)) { KwotaAkcyzyZValue = value.GetValueOrDefault(); KwotaAkcyzyZValueSpecified = value.HasValue; this.OnPropertyChanged("KwotaAkcyzyZ"); } }
    }

    /// <summary>
    /// Znacznik stanu przed korektą w przypadku faktury korygującej 
    /// fakturę dokumentującą otrzymanie zapłaty lub jej części przed dokonaniem czynności oraz 
    /// fakturę wystawioną w związku z art. 106f ust. 4 ustawy (faktura korygująca fakturę zaliczkową), 
    /// w przypadku gdy korekta dotyczy danych wykazanych w pozycjach zamówienia i jest dokonywana w sposób 
    /// polegający na wykazaniu danych przed korektą i po korekcie jako osobnych wierszy 
    /// z odrębną numeracją oraz w przypadku potwierdzania braku zmiany wartości danej pozycji
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("StanPrzedZ", Order=19)]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.ComponentModel.DescriptionAttribute("Znacznik stanu przed korektą w przypadku faktury korygującej fakturę dokumentując" +
        "ą otrzymanie zapłaty lub jej części przed dokonaniem czynności oraz fakturę w" +
        "ystawioną w związku z art. 106f ust. 4 ustawy (faktura korygująca fakturę zalic" +
        "zkową), w przypadku gdy korekta dotyczy danych wykazanych w pozycjach zamówie" +
        "nia i jest dokonywana w sposób polegający na wykazaniu danych przed korektą i" +
        " po korekcie jako osobnych wierszy z odrębną numeracją oraz w przypadku potwie" +
        "rdzania braku zmiany wartości danej pozycji")]
    public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1 StanPrzedZValue {
        get {
            return this._stanPrzedZ;
        }
        set {
            if ((this._stanPrzedZ.Equals(value) != true)) {
                this._stanPrzedZ = value;
                this.OnPropertyChanged("StanPrzedZValue");
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool StanPrzedZValueSpecified { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1? StanPrzedZ {
        get { return StanPrzedZValueSpecified ? StanPrzedZValue : default(Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1?); }
        set { if ((this.StanPrzedZValue.Equals(value.GetValueOrDefault()) != true) || (this.StanPrzedZValueSpecified.Equals(value.HasValue) != true)) { StanPrzedZValue = value.GetValueOrDefault(); StanPrzedZValueSpecified = value.HasValue; this.OnPropertyChanged("StanPrzedZ"); } }
    }
}
