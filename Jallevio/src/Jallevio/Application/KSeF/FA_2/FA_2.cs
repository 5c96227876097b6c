namespace Jallevio.Application.KSeF.FA_2 {
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2;
    using System.Diagnostics.CodeAnalysis;
    #pragma warning disable 1591

    /// <remarks/>
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute("TNaglowekKodFormularza", Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class TNaglowekKodFormularza : INotifyPropertyChanged {
        
        private TKodFormularza _value;

        [field: XmlIgnore]
        private string _kodSystemowy = "FA (2)";

        [field: XmlIgnore]
        private string _wersjaSchemy = "1-0E";

        [field: XmlIgnore]
        private long _id;

        /// <remarks/>
        [XmlTextAttribute()]
        public TKodFormularza Value {
            get {
                return _value;
            }
            set {
                if ((_value.Equals(value) != true)) {
                    _value = value;
                    OnPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets a value uniquely identifying this entity.
        /// </summary>
        [Description("Gets or sets a value uniquely identifying this entity.")]
        [Required(AllowEmptyStrings = true)]
        [XmlIgnore()]
        [Key]
        public long Id {
            get {
                return _id;
            }
            set {
                if ((_id.Equals(value) != true)) {
                    _id = value;
                    OnPropertyChanged();
                }
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute("kodSystemowy")]
        [Required(AllowEmptyStrings=true)]
        public string KodSystemowy {
            get {
                return _kodSystemowy;
            }
            set {
                if ((_kodSystemowy == value)) {
                    return;
                }
                if (((_kodSystemowy != null) 
                            && ((value != null) 
                            && _kodSystemowy.Equals(value)))) {
                    return;
                }
                _kodSystemowy = value;
                OnPropertyChanged();
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute("wersjaSchemy")]
        [Required(AllowEmptyStrings=true)]
        public string WersjaSchemy {
            get {
                return _wersjaSchemy;
            }
            set {
                if ((_wersjaSchemy == value)) {
                    return;
                }
                if (((_wersjaSchemy != null) 
                            && ((value != null) 
                            && _wersjaSchemy.Equals(value)))) {
                    return;
                }
                _wersjaSchemy = value;
                OnPropertyChanged();
            }
        }

        /// <inheritdoc/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <inheritdoc/>
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
    
    /// <summary>
    /// Nagłówek
    /// </summary>
    /// <remarks/>
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [Description("Nagłówek")]
    [XmlTypeAttribute("TNaglowek", Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class TNaglowek : INotifyPropertyChanged {
        
        [field: XmlIgnore]
        private TNaglowekKodFormularza _kodFormularza;

        [field: XmlIgnore]
        private TNaglowekWariantFormularza _wariantFormularza;

        [field: XmlIgnore]
        private System.DateTime _dataWytworzeniaFa;

        [field: XmlIgnore]
        private string _systemInfo;

        [field: XmlIgnore]
        private long _id;

        /// <remarks/>
        [XmlElementAttribute(Order=0)]
        [Required(AllowEmptyStrings=true)]
        public TNaglowekKodFormularza KodFormularza {
            get {
                return _kodFormularza;
            }
            set {
                if (((_kodFormularza == value) 
                            && (value == null))) {
                    return;
                }

                if (((_kodFormularza != null) 
                            && ((value != null) 
                            && _kodFormularza.Equals(value)))) {
                    return;
                }

                _kodFormularza = value;
                OnPropertyChanged();
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=1)]
        [Required(AllowEmptyStrings=true)]
        public TNaglowekWariantFormularza WariantFormularza {
            get {
                return _wariantFormularza;
            }
            set {
                if ((_wariantFormularza.Equals(value) != true)) {
                    _wariantFormularza = value;
                    OnPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Data i czas wytworzenia faktury
        /// </summary>
        /// <remarks/>
        [XmlElementAttribute(DataType="dateTime", Order=2)]
        [Range(typeof(System.DateTime), "2022-01-01T00:00:00Z", "2050-01-01T23:59:59Z", ConvertValueInInvariantCulture=true)]
        [Required(AllowEmptyStrings=true)]
        [Description("Data i czas wytworzenia faktury")]
        public System.DateTime DataWytworzeniaFa {
            get {
                return _dataWytworzeniaFa;
            }
            set {
                if ((_dataWytworzeniaFa.Equals(value) != true)) {
                    _dataWytworzeniaFa = value;
                    OnPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Nazwa systemu teleinformatycznego, z którego korzysta podatnik
        /// </summary>
        /// <remarks/>
        [XmlElementAttribute(Order=3)]
        [MinLength(1)]
        [MaxLength(256)]
        [Description("Nazwa systemu teleinformatycznego, z którego korzysta podatnik")]
        public string SystemInfo {
            [return: MaybeNull]
            get {
                return _systemInfo;
            }
            [param: AllowNull]
            set {
                if ((_systemInfo == value)) {
                    return;
                }
                if (((_systemInfo != null) 
                            && ((value != null) 
                            && _systemInfo.Equals(value)))) {
                    return;
                }
                _systemInfo = value;
                OnPropertyChanged();
            }
        }
        
        /// <summary>
        /// Gets or sets a value uniquely identifying this entity.
        /// </summary>
        [Description("Gets or sets a value uniquely identifying this entity.")]
        [Required(AllowEmptyStrings = true)]
        [XmlIgnore()]
        [Key]
        public long Id {
            get {
                return _id;
            }
            set {
                if ((_id.Equals(value) != true)) {
                    _id = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <inheritdoc/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <inheritdoc/>
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
    
    /// <summary>
    /// Zestaw danych identyfikacyjnych oraz danych adresowych podatnika
    /// </summary>
    /// <remarks/>
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [Description("Zestaw danych identyfikacyjnych oraz danych adresowych podatnika")]
    [XmlTypeAttribute("TPodmiot1", Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class TPodmiot1 : INotifyPropertyChanged {

        [field: XmlIgnore]
        private string _nip;

        [field: XmlIgnore]
        private string _nazwa;

        [field: XmlIgnore]
        private long _id;

        /// <summary>
        /// Identyfikator podatkowy NIP
        /// </summary>
        /// <remarks/>
        [XmlElementAttribute("NIP", Order=0)]
        [RegularExpression("[1-9]((\\d[1-9])|([1-9]\\d))\\d{7}")]
        [Required(AllowEmptyStrings=true)]
        [Description("Identyfikator podatkowy NIP")]
        public string Nip {
            get {
                return _nip;
            }
            set {
                if ((_nip == value)) {
                    return;
                }
                if (((_nip != null) 
                            && ((value != null) 
                            && _nip.Equals(value)))) {
                    return;
                }
                _nip = value;
                OnPropertyChanged();
            }
        }
        
        /// <summary>
        /// Imię i nazwisko lub nazwa
        /// </summary>
        /// <remarks/>
        [XmlElementAttribute(Order=1)]
        [MinLength(1)]
        [MaxLength(512)]
        [Required(AllowEmptyStrings=false)]
        [Description("Imię i nazwisko lub nazwa")]
        public string Nazwa {
            get {
                return _nazwa;
            }
            set {
                if ((_nazwa == value)) {
                    return;
                }
                if (((_nazwa != null) 
                            && ((value != null) 
                            && _nazwa.Equals(value)))) {
                    return;
                }
                _nazwa = value;
                OnPropertyChanged();
            }
        }
        
        /// <summary>
        /// Gets or sets a value uniquely identifying this entity.
        /// </summary>
        [Description("Gets or sets a value uniquely identifying this entity.")]
        [Required(AllowEmptyStrings = true)]
        [XmlIgnore()]
        [Key]
        public long Id {
            get {
                return _id;
            }
            set {
                if ((_id.Equals(value) != true)) {
                    _id = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <inheritdoc/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <inheritdoc/>
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute("FakturaStopkaInformacje", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaStopkaInformacje : INotifyPropertyChanged {
        
        [field: XmlIgnore]
        private string _stopkaFaktury;

        [field: XmlIgnore]
        private long _id;
        
        /// <summary>
        /// Stopka faktury
        /// </summary>
        /// <remarks/>
        [XmlElementAttribute(Order=0)]
        [MinLength(1)]
        [MaxLength(3500)]
        [Description("Stopka faktury")]
        public string StopkaFaktury {
            [return: MaybeNull]
            get {
                return _stopkaFaktury;
            }
            [param: AllowNull]
            set {
                if ((_stopkaFaktury == value)) {
                    return;
                }
                if (((_stopkaFaktury != null) 
                            && ((value != null) 
                            && _stopkaFaktury.Equals(value)))) {
                    return;
                }
                _stopkaFaktury = value;
                OnPropertyChanged();
            }
        }
        
        /// <summary>
        /// Gets or sets a value uniquely identifying this entity.
        /// </summary>
        [Description("Gets or sets a value uniquely identifying this entity.")]
        [Required(AllowEmptyStrings = true)]
        [XmlIgnore()]
        [Key]
        public long Id {
            get {
                return _id;
            }
            set {
                if ((_id.Equals(value) != true)) {
                    _id = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <inheritdoc/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <inheritdoc/>
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute("FakturaStopkaRejestry", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaStopkaRejestry : INotifyPropertyChanged {
        
        [field: XmlIgnore]
        private string _pelnaNazwa;

        [field: XmlIgnore]
        private string _krs;

        [field: XmlIgnore]
        private string _regon;

        [field: XmlIgnore]
        private string _bdo;

        [field: XmlIgnore]
        private long _id;
        
        /// <summary>
        /// Pełna nazwa
        /// </summary>
        /// <remarks/>
        [XmlElementAttribute(Order=0)]
        [MinLength(1)]
        [MaxLength(256)]
        [Description("Pełna nazwa")]
        public string PelnaNazwa {
            [return: MaybeNull]
            get {
                return _pelnaNazwa;
            }
            [param: AllowNull]
            set {
                if ((_pelnaNazwa == value)) {
                    return;
                }
                if (((_pelnaNazwa != null) 
                            && ((value != null) 
                            && _pelnaNazwa.Equals(value)))) {
                    return;
                }
                _pelnaNazwa = value;
                OnPropertyChanged();
            }
        }
        
        /// <summary>
        /// Numer Krajowego Rejestru Sądowego
        /// </summary>
        /// <remarks/>
        [XmlElementAttribute("KRS", Order=1)]
        [RegularExpression("\\d{10}")]
        [Description("Numer Krajowego Rejestru Sądowego")]
        public string Krs {
            [return: MaybeNull]
            get {
                return _krs;
            }
            [param: AllowNull]
            set {
                if ((_krs == value)) {
                    return;
                }
                if (((_krs != null) 
                            && ((value != null) 
                            && _krs.Equals(value)))) {
                    return;
                }
                _krs = value;
                OnPropertyChanged();
            }
        }
        
        /// <summary>
        /// REGON
        /// </summary>
        /// <remarks/>
        [XmlElementAttribute("REGON", Order=2)]
        [RegularExpression("(\\d{14})|(\\d{9})")]
        [Description("REGON")]
        public string Regon {
            [return: MaybeNull]
            get {
                return _regon;
            }
            [param: AllowNull]
            set {
                if ((_regon == value)) {
                    return;
                }
                if (((_regon != null) 
                            && ((value != null) 
                            && _regon.Equals(value)))) {
                    return;
                }
                _regon = value;
                OnPropertyChanged();
            }
        }
        
        /// <summary>
        /// Numer w Bazie Danych o Odpadach
        /// </summary>
        /// <remarks/>
        [XmlElementAttribute("BDO", Order=3)]
        [MinLength(1)]
        [MaxLength(9)]
        [Description("Numer w Bazie Danych o Odpadach")]
        public string Bdo {
            [return: MaybeNull]
            get {
                return _bdo;
            }
            [param: AllowNull]
            set {
                if ((_bdo == value)) {
                    return;
                }
                if (((_bdo != null) 
                            && ((value != null) 
                            && _bdo.Equals(value)))) {
                    return;
                }
                _bdo = value;
                OnPropertyChanged();
            }
        }
        
        /// <summary>
        /// Gets or sets a value uniquely identifying this entity.
        /// </summary>
        [Description("Gets or sets a value uniquely identifying this entity.")]
        [Required(AllowEmptyStrings = true)]
        [XmlIgnore()]
        [Key]
        public long Id {
            get {
                return _id;
            }
            set {
                if ((_id.Equals(value) != true)) {
                    _id = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <inheritdoc/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <inheritdoc/>
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
    
    /// <summary>
    /// Typ złożony, klucz-wartość
    /// </summary>
    /// <remarks/>
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [Description("Typ złożony, klucz-wartość")]
    [XmlTypeAttribute("TKluczWartosc", Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class TKluczWartosc : INotifyPropertyChanged {
        
        [XmlElementAttribute("NrWiersza", Order=0)]
        [NotMapped()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Description("Numer wiersza podany w polu NrWierszaFa lub NrWierszaZam, jeśli informacja odnosi się wyłącznie do danej pozycji faktury")]
        public ulong NrWierszaValue {
            get {
                return _nrWiersza;
            }
            set {
                if ((_nrWiersza.Equals(value) != true)) {
                    _nrWiersza = value;
                    OnPropertyChanged();
                }
            }
        }
        
        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        public bool NrWierszaValueSpecified { get; set; }
        
        [XmlIgnore()]
        public ulong? NrWiersza {
            get {
                if (this.NrWierszaValueSpecified) {
                    return this.NrWierszaValue;
                }
                else {
                    return null;
                }
            }
            set {
                if (((this.NrWierszaValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.NrWierszaValueSpecified.Equals(value.HasValue) != true))) {
                    this.NrWierszaValue = value.GetValueOrDefault();
                    this.NrWierszaValueSpecified = value.HasValue;
                    OnPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Klucz
        /// </summary>
        /// <remarks/>
        [XmlElementAttribute(Order=1)]
        [MinLength(1)]
        [MaxLength(256)]
        [Required(AllowEmptyStrings=false)]
        [Description("Klucz")]
        public string Klucz {
            get {
                return _klucz;
            }
            set {
                if ((_klucz == value)) {
                    return;
                }
                if (((_klucz != null) 
                            && ((value != null) 
                            && _klucz.Equals(value)))) {
                    return;
                }
                _klucz = value;
                OnPropertyChanged();
            }
        }
        
        /// <summary>
        /// Wartość
        /// </summary>
        /// <remarks/>
        [XmlElementAttribute(Order=2)]
        [MinLength(1)]
        [MaxLength(256)]
        [Required(AllowEmptyStrings=false)]
        [Description("Wartość")]
        public string Wartosc {
            get {
                return _wartosc;
            }
            set {
                if ((_wartosc == value)) {
                    return;
                }
                if (((_wartosc != null) 
                            && ((value != null) 
                            && _wartosc.Equals(value)))) {
                    return;
                }
                _wartosc = value;
                OnPropertyChanged();
            }
        }
        
        /// <summary>
        /// Gets or sets a value uniquely identifying this entity.
        /// </summary>
        [Description("Gets or sets a value uniquely identifying this entity.")]
        [Required(AllowEmptyStrings = true)]
        [XmlIgnore()]
        [Key]
        public long Id {
            get {
                return _id;
            }
            set {
                if ((_id.Equals(value) != true)) {
                    _id = value;
                    OnPropertyChanged();
                }
            }
        }

        [field: XmlIgnore]
        private ulong _nrWiersza;

        [field: XmlIgnore]
        private string _klucz;

        [field: XmlIgnore]
        private string _wartosc;

        [field: XmlIgnore]
        private long _id;

        /// <inheritdoc/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <inheritdoc/>
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
    
    /// <summary>
    /// Informacje opisujące adres
    /// </summary>
    /// <remarks/>
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [Description("Informacje opisujące adres")]
    [XmlTypeAttribute("TAdres", Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [XmlRootAttribute("TAdres", Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [XmlIncludeAttribute(typeof(FakturaPodmiot1AdresKoresp))]
    public class TAdres_2 : INotifyPropertyChanged {
        
        [field: XmlIgnore]
        private TKodKraju _kodKraju;

        [field: XmlIgnore]
        private string _adresL1;

        [field: XmlIgnore]
        private string _adresL2;

        [field: XmlIgnore]
        private string _gln;

        [field: XmlIgnore]
        private long _id;
        
        /// <summary>
        /// Kod Kraju [Country Code]
        /// </summary>
        /// <remarks/>
        [XmlElementAttribute(Order=0)]
        [Required(AllowEmptyStrings=true)]
        [Description("Kod Kraju [Country Code]")]
        public TKodKraju KodKraju {
            get {
                return _kodKraju;
            }
            set {
                if ((_kodKraju.Equals(value) != true)) {
                    _kodKraju = value;
                    OnPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Adres [Address]
        /// </summary>
        /// <remarks/>
        [XmlElementAttribute(Order=1)]
        [MinLength(1)]
        [MaxLength(512)]
        [Required(AllowEmptyStrings=false)]
        [Description("Adres [Address]")]
        public string AdresL1 {
            get {
                return _adresL1;
            }
            set {
                if ((_adresL1 == value)) {
                    return;
                }
                if (((_adresL1 != null) 
                            && ((value != null) 
                            && _adresL1.Equals(value)))) {
                    return;
                }
                _adresL1 = value;
                OnPropertyChanged();
            }
        }
        
        /// <summary>
        /// Adres [Address]
        /// </summary>
        /// <remarks/>
        [XmlElementAttribute(Order=2)]
        [MinLength(1)]
        [MaxLength(512)]
        [Description("Adres [Address]")]
        public string AdresL2 {
            [return: MaybeNull]
            get {
                return _adresL2;
            }
            [param: AllowNull]
            set {
                if ((_adresL2 == value)) {
                    return;
                }
                if (((_adresL2 != null) 
                            && ((value != null) 
                            && _adresL2.Equals(value)))) {
                    return;
                }
                _adresL2 = value;
                OnPropertyChanged();
            }
        }
        
        /// <summary>
        /// Globalny Numer Lokalizacyjny [Global Location Number]
        /// </summary>
        /// <remarks/>
        [XmlElementAttribute("GLN", Order=3)]
        [MinLength(1)]
        [MaxLength(13)]
        [Description("Globalny Numer Lokalizacyjny [Global Location Number]")]
        public string Gln {
            [return: MaybeNull]
            get {
                return _gln;
            }
            [param: AllowNull]
            set {
                if ((_gln == value)) {
                    return;
                }
                if (((_gln != null) 
                            && ((value != null) 
                            && _gln.Equals(value)))) {
                    return;
                }
                _gln = value;
                OnPropertyChanged();
            }
        }
        
        /// <summary>
        /// Gets or sets a value uniquely identifying this entity.
        /// </summary>
        [Description("Gets or sets a value uniquely identifying this entity.")]
        [Required(AllowEmptyStrings = true)]
        [XmlIgnore()]
        [Key]
        public long Id {
            get {
                return _id;
            }
            set {
                if ((_id.Equals(value) != true)) {
                    _id = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <inheritdoc/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <inheritdoc/>
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    #pragma warning restore 1591
}
