namespace Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2 {
    using System.Xml.Serialization;

    /// <summary>
    /// Informacje opisujące adres polski - bez elementu Poczta
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TAdresPolski1", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    [System.ComponentModel.Description("Informacje opisujące adres polski - bez elementu Poczta")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TAdresPolski1 : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Id
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        private long _id;
        
        [System.Xml.Serialization.XmlIgnoreAttribute]
        private TKodKraju _kodKraju = TKodKraju.Pl;
        
        /// <summary>
        /// Nazwa województwa kraju, teryt poziom 1.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        private string _wojewodztwo;
        
        /// <summary>
        /// Nazwa powiatu kraju, teryt poziom 2.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        private string _powiat;
        
        /// <summary>
        /// Nazwa gminy kraju, teryt poziom 3.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        private string _gmina;
        
        /// <summary>
        /// Nazwa ulicy kraju, teryt, może być pozostawiony pusty.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        private string _ulica;
        
        /// <summary>
        /// Numer budynku, numer domu.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        private string _nrDomu;
        
        /// <summary>
        /// Numer lokalu.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        private string _nrLokalu;
        
        /// <summary>
        /// Nazwa miejscowości kraju.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        private string _miejscowosc;
        
        /// <summary>
        /// Kod pocztowy, format 9(2)"-"9(3).
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        private string _kodPocztowy;
        
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Called when a property value changes.
        /// </summary>
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Gets or sets a value uniquely identifying this entity.
        /// </summary>
        [System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Key]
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
        /// Kraj
        /// </summary>
        [System.ComponentModel.Description("Kraj")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.Xml.Serialization.XmlElementAttribute("KodKraju", Order=0)]
        public TKodKraju KodKraju {
            get {
                return this._kodKraju;
            }
            set {
                if ((this._kodKraju.Equals(value) != true)) {
                    this._kodKraju = value;
                    this.OnPropertyChanged("KodKraju");
                }
            }
        }

        /// <summary>
        /// Nazwa województwa kraju, teryt poziom 1.
        /// </summary>
        [System.ComponentModel.Description("Województwo")]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(36)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = false)]
        [System.Xml.Serialization.XmlElementAttribute("Wojewodztwo", Order=1)]
        public string Wojewodztwo {
            get {
                return this._wojewodztwo;
            }
            set {
                if ((this._wojewodztwo != value)) {
                    if (((this._wojewodztwo == null) 
                                || ((value == null) 
                                || (this._wojewodztwo.Equals(value) != true)))) {
                        this._wojewodztwo = value;
                        this.OnPropertyChanged("Wojewodztwo");
                    }
                }
            }
        }
        
        /// <summary>
        /// Nazwa powiatu kraju, teryt poziom 2.
        /// </summary>
        [System.ComponentModel.Description("Powiat")]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(36)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = false)]
        [System.Xml.Serialization.XmlElementAttribute("Powiat", Order=2)]
        public string Powiat {
            get {
                return this._powiat;
            }
            set {
                if ((this._powiat != value)) {
                    if (((this._powiat == null) 
                                || ((value == null) 
                                || (this._powiat.Equals(value) != true)))) {
                        this._powiat = value;
                        this.OnPropertyChanged("Powiat");
                    }
                }
            }
        }
        
        /// <summary>
        /// Nazwa gminy kraju, teryt poziom 3.
        /// </summary>
        [System.ComponentModel.Description("Gmina")]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(36)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = false)]
        [System.Xml.Serialization.XmlElementAttribute("Gmina", Order=3)]
        public string Gmina {
            get {
                return this._gmina;
            }
            set {
                if ((this._gmina != value)) {
                    if (((this._gmina == null) 
                                || ((value == null) 
                                || (this._gmina.Equals(value) != true)))) {
                        this._gmina = value;
                        this.OnPropertyChanged("Gmina");
                    }
                }
            }
        }
        
        /// <summary>
        /// Nazwa ulicy kraju, teryt, może być pozostawiony pusty.
        /// </summary>
        [System.ComponentModel.Description("Nazwa ulicy")]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(65)]
        [System.Xml.Serialization.XmlElementAttribute("Ulica", Order=4)]
        public string? Ulica {
            get {
                return this._ulica;
            }
            set {
                if ((this._ulica != value)) {
                    if (((this._ulica == null) 
                                || ((value == null) 
                                || (this._ulica.Equals(value) != true)))) {
                        this._ulica = value;
                        this.OnPropertyChanged("Ulica");
                    }
                }
            }
        }
        
        /// <summary>
        /// Numer budynku, numer domu.
        /// </summary>
        [System.ComponentModel.Description("Numer budynku")]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(9)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = false)]
        [System.Xml.Serialization.XmlElementAttribute("NrDomu", Order=5)]
        public string NrDomu {
            get {
                return this._nrDomu;
            }
            set {
                if ((this._nrDomu != value)) {
                    if (((this._nrDomu == null) 
                                || ((value == null) 
                                || (this._nrDomu.Equals(value) != true)))) {
                        this._nrDomu = value;
                        this.OnPropertyChanged("NrDomu");
                    }
                }
            }
        }
        
        /// <summary>
        /// Numer lokalu.
        /// </summary>
        [System.ComponentModel.Description("Numer lokalu")]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        [System.Xml.Serialization.XmlElementAttribute("NrLokalu", Order=6)]
        public string? NrLokalu {
            get {
                return this._nrLokalu;
            }
            set {
                if ((this._nrLokalu != value)) {
                    if (((this._nrLokalu == null) 
                                || ((value == null) 
                                || (this._nrLokalu.Equals(value) != true)))) {
                        this._nrLokalu = value;
                        this.OnPropertyChanged("NrLokalu");
                    }
                }
            }
        }
        
        /// <summary>
        /// Nazwa miejscowości kraju.
        /// </summary>
        [System.ComponentModel.Description("Nazwa miejscowości")]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(56)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = false)]
        [System.Xml.Serialization.XmlElementAttribute("Miejscowosc", Order=7)]
        public string Miejscowosc {
            get {
                return this._miejscowosc;
            }
            set {
                if ((this._miejscowosc != value)) {
                    if (((this._miejscowosc == null) 
                                || ((value == null) 
                                || (this._miejscowosc.Equals(value) != true)))) {
                        this._miejscowosc = value;
                        this.OnPropertyChanged("Miejscowosc");
                    }
                }
            }
        }
        
        /// <summary>
        /// Kod pocztowy, format 9(2)"-"9(3).
        /// </summary>
        [System.ComponentModel.Description("Kod pocztowy")]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = false)]
        [System.Xml.Serialization.XmlElementAttribute("KodPocztowy", Order=8)]
        public string KodPocztowy {
            get {
                return this._kodPocztowy;
            }
            set {
                if ((this._kodPocztowy != value)) {
                    if (((this._kodPocztowy == null) 
                                || ((value == null) 
                                || (this._kodPocztowy.Equals(value) != true)))) {
                        this._kodPocztowy = value;
                        this.OnPropertyChanged("KodPocztowy");
                    }
                }
            }
        }
    }

    /// <summary>
    /// Informacje opisujące adres zagraniczny
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TAdresZagraniczny", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    [System.ComponentModel.Description("Informacje opisujące adres zagraniczny")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TAdresZagraniczny : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Id
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        private long _id;
        
        [System.Xml.Serialization.XmlIgnoreAttribute]
        private TAdresZagranicznyKodKraju _kodKraju;

        /// <summary>
        /// Nazwa kodu pocztowego, może być pozostawiona pusta.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        private string? _kodPocztowy;
        
        /// <summary>
        /// Nazwa miejscowości a zagranicą.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        private string _miejscowosc;
        
        /// <summary>
        /// Nazwa ulicy a zagranicą, może być pozostawiona pusta.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        private string? _ulica;
        
        /// <summary>
        /// Numer budynku a zagranicą.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        private string? _nrDomu;
        
        /// <summary>
        /// Numer lokalu a zagranicą.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        private string? _nrLokalu;
        
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Called when a property value changes.
        /// </summary>
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Gets or sets a value uniquely identifying this entity.
        /// </summary>
        [System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Key]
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
        /// Nazwa kodu kraju ISO 3166-1 alpha-2.
        /// </summary>
        [System.ComponentModel.Description("Kod Kraju [Country Code]")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.Xml.Serialization.XmlElementAttribute("KodKraju", Order=0)]
        public TAdresZagranicznyKodKraju KodKraju {
            get {
                return this._kodKraju;
            }
            set {
                if ((this._kodKraju.Equals(value) != true)) {
                    this._kodKraju = value;
                    this.OnPropertyChanged("KodKraju");
                }
            }
        }

        /// <summary>
        /// Nazwa kodu pocztowego, może być pozostawiona pusta.
        /// </summary>
        [System.ComponentModel.Description("Kod pocztowy [Postal code]")]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.Xml.Serialization.XmlElementAttribute("KodPocztowy", Order=1)]
        public string? KodPocztowy {
            get {
                return this._kodPocztowy;
            }
            set {
                if ((this._kodPocztowy != value)) {
                    if (((this._kodPocztowy == null) 
                                || ((value == null) 
                                || (this._kodPocztowy.Equals(value) != true)))) {
                        this._kodPocztowy = value;
                        this.OnPropertyChanged("KodPocztowy");
                    }
                }
            }
        }
        
        /// <summary>
        /// Nazwa miejscowości a zagranicą.
        /// </summary>
        [System.ComponentModel.Description("Nazwa miejscowości [City]")]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(56)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = false)]
        [System.Xml.Serialization.XmlElementAttribute("Miejscowosc", Order=2)]
        public string Miejscowosc {
            get {
                return this._miejscowosc;
            }
            set {
                if ((this._miejscowosc != value)) {
                    if (((this._miejscowosc == null) 
                                || ((value == null) 
                                || (this._miejscowosc.Equals(value) != true)))) {
                        this._miejscowosc = value;
                        this.OnPropertyChanged("Miejscowosc");
                    }
                }
            }
        }
        
        /// <summary>
        /// Nazwa ulicy a zagranicą, może być pozostawiona pusta.
        /// </summary>
        [System.ComponentModel.Description("Nazwa ulicy [Street]")]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(65)]
        [System.Xml.Serialization.XmlElementAttribute("Ulica", Order=3)]
        public string? Ulica {
            get {
                return this._ulica;
            }
            set {
                if ((this._ulica != value)) {
                    if (((this._ulica == null) 
                                || ((value == null) 
                                || (this._ulica.Equals(value) != true)))) {
                        this._ulica = value;
                        this.OnPropertyChanged("Ulica");
                    }
                }
            }
        }
        
        /// <summary>
        /// Numer budynku a zagranicą.
        /// </summary>
        [System.ComponentModel.Description("Numer budynku [Building number]")]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(9)]
        [System.Xml.Serialization.XmlElementAttribute("NrDomu", Order=4)]
        public string? NrDomu {
            get {
                return this._nrDomu;
            }
            set {
                if ((this._nrDomu != value)) {
                    if (((this._nrDomu == null) 
                                || ((value == null) 
                                || (this._nrDomu.Equals(value) != true)))) {
                        this._nrDomu = value;
                        this.OnPropertyChanged("NrDomu");
                    }
                }
            }
        }
        
        /// <summary>
        /// Numer lokalu a zagranicą.
        /// </summary>
        [System.ComponentModel.Description("Numer lokalu [Flat number]")]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        [System.Xml.Serialization.XmlElementAttribute("NrLokalu", Order=5)]
        public string? NrLokalu {
            get {
                return this._nrLokalu;
            }
            set {
                if ((this._nrLokalu != value)) {
                    if (((this._nrLokalu == null) 
                                || ((value == null) 
                                || (this._nrLokalu.Equals(value) != true)))) {
                        this._nrLokalu = value;
                        this.OnPropertyChanged("NrLokalu");
                    }
                }
            }
        }
    }

    /// <summary>
    /// Podstawowy zestaw danych identyfikacyjnych o osobie fizycznej
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TIdentyfikatorOsobyFizycznej", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    [System.ComponentModel.Description("Podstawowy zestaw danych identyfikacyjnych o osobie fizycznej")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TIdentyfikatorOsobyFizycznej : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Id
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        private long _id;
        
        /// <summary>
        /// Identyfikator podatkowy NIP, o ile nadany.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        private string _nip;
        
        /// <summary>
        /// Imię (pierwsze) osoby podlegającej identyfikacji.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        private string _imiePierwsze;
        
        /// <summary>
        /// Nazwisko osoby podlegającej identyfikacji.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        private string _nazwisko;
        
        /// <summary>
        /// Data urodzenia osoby podlegającej identyfikacji. Pełna data w formacie "RRRR-MM-DD".
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        private System.DateTime _dataUrodzenia;
        
        /// <summary>
        /// Identyfikator podatkowy PESEL, o ile nadany
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        private string? _pesel;
        
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Called when a property value changes.
        /// </summary>
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Gets or sets a value uniquely identifying this entity.
        /// </summary>
        [System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Key]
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
        /// Identyfikator podatkowy NIP, o ile nadany.
        /// </summary>
        [System.ComponentModel.Description("Identyfikator podatkowy NIP")]
        [System.ComponentModel.DataAnnotations.RegularExpression("[1-9]((\\d[1-9])|([1-9]\\d))\\d{7}")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.Xml.Serialization.XmlElementAttribute("NIP", Order=0)]
        public string Nip {
            get {
                return this._nip;
            }
            set {
                if ((this._nip != value)) {
                    if (((this._nip == null) 
                                || ((value == null) 
                                || (this._nip.Equals(value) != true)))) {
                        this._nip = value;
                        this.OnPropertyChanged("Nip");
                    }
                }
            }
        }
        
        /// <summary>
        /// Imię (pierwsze) osoby podlegającej identyfikacji.
        /// </summary>
        [System.ComponentModel.Description("Pierwsze imię")]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(30)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = false)]
        [System.Xml.Serialization.XmlElementAttribute("ImiePierwsze", Order=1)]
        public string ImiePierwsze {
            get {
                return this._imiePierwsze;
            }
            set {
                if ((this._imiePierwsze != value)) {
                    if (((this._imiePierwsze == null) 
                                || ((value == null) 
                                || (this._imiePierwsze.Equals(value) != true)))) {
                        this._imiePierwsze = value;
                        this.OnPropertyChanged("ImiePierwsze");
                    }
                }
            }
        }
        
        /// <summary>
        /// Nazwisko osoby podlegającej identyfikacji.
        /// </summary>
        [System.ComponentModel.Description("Nazwisko")]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(81)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = false)]
        [System.Xml.Serialization.XmlElementAttribute("Nazwisko", Order=2)]
        public string Nazwisko {
            get {
                return this._nazwisko;
            }
            set {
                if ((this._nazwisko != value)) {
                    if (((this._nazwisko == null) 
                                || ((value == null) 
                                || (this._nazwisko.Equals(value) != true)))) {
                        this._nazwisko = value;
                        this.OnPropertyChanged("Nazwisko");
                    }
                }
            }
        }
        
        /// <summary>
        /// Data urodzenia osoby podlegającej identyfikacji. Pełna data w formacie "RRRR-MM-DD".
        /// </summary>
        [System.ComponentModel.Description("Data urodzenia")]
        [System.ComponentModel.DataAnnotations.Range(typeof(System.DateTime), "1900-01-01", "2050-12-31", ConvertValueInInvariantCulture=true)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.Xml.Serialization.XmlElementAttribute("DataUrodzenia", Order=3, DataType="date")]
        public System.DateTime DataUrodzenia {
            get {
                return this._dataUrodzenia;
            }
            set {
                if ((this._dataUrodzenia.Equals(value) != true)) {
                    this._dataUrodzenia = value;
                    this.OnPropertyChanged("DataUrodzenia");
                }
            }
        }

        /// <summary>
        /// Identyfikator podatkowy PESEL, o ile nadany
        /// </summary>
        [System.ComponentModel.Description("Identyfikator podatkowy numer PESEL")]
        [System.ComponentModel.DataAnnotations.RegularExpression("\\d{11}")]
        [System.Xml.Serialization.XmlElementAttribute("PESEL", Order=4)]
        public string? Pesel {
            get {
                return this._pesel;
            }
            set {
                if ((this._pesel != value)) {
                    if (((this._pesel == null) 
                                || ((value == null) 
                                || (this._pesel.Equals(value) != true)))) {
                        this._pesel = value;
                        this.OnPropertyChanged("Pesel");
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Podstawowy zestaw danych identyfikacyjnych o osobie fizycznej z identyfikatorem NIP albo PESEL
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TIdentyfikatorOsobyFizycznej1", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    [System.ComponentModel.Description("Podstawowy zestaw danych identyfikacyjnych o osobie fizycznej z identyfikatorem NIP albo" +
        " PESEL")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TIdentyfikatorOsobyFizycznej1 : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Id
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        private long _id;
        
        /// <summary>
        /// Identyfikator podatkowy NIP, o ile nadany.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        private string? _nip;
        
        /// <summary>
        /// Identyfikator podatkowy PESEL, o ile nadany
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        private string? _pesel;
        
        /// <summary>
        /// Imię (pierwsze) osoby podlegającej identyfikacji.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        private string _imiePierwsze;
        
        /// <summary>
        /// Nazwisko osoby podlegającej identyfikacji.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        private string _nazwisko;
        
        /// <summary>
        /// Data urodzenia osoby podlegającej identyfikacji. Pełna data w formacie "RRRR-MM-DD".
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        private System.DateTime _dataUrodzenia;
        
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Called when a property value changes.
        /// </summary>
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Gets or sets a value uniquely identifying this entity.
        /// </summary>
        [System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Key]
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
        /// Identyfikator podatkowy NIP, o ile nadany.
        /// </summary>
        [System.ComponentModel.Description("Identyfikator podatkowy NIP")]
        [System.ComponentModel.DataAnnotations.RegularExpression("[1-9]((\\d[1-9])|([1-9]\\d))\\d{7}")]
        [System.Xml.Serialization.XmlElementAttribute("NIP", Order=0)]
        public string? Nip {
            get {
                return this._nip;
            }
            set {
                if ((this._nip != value)) {
                    if (((this._nip == null) 
                                || ((value == null) 
                                || (this._nip.Equals(value) != true)))) {
                        this._nip = value;
                        this.OnPropertyChanged("Nip");
                    }
                }
            }
        }
        
        /// <summary>
        /// Identyfikator podatkowy PESEL, o ile nadany
        /// </summary>
        [System.ComponentModel.Description("Identyfikator podatkowy numer PESEL")]
        [System.ComponentModel.DataAnnotations.RegularExpression("\\d{11}")]
        [System.Xml.Serialization.XmlElementAttribute("PESEL", Order=1)]
        public string? Pesel {
            get {
                return this._pesel;
            }
            set {
                if ((this._pesel != value)) {
                    if (((this._pesel == null) 
                                || ((value == null) 
                                || (this._pesel.Equals(value) != true)))) {
                        this._pesel = value;
                        this.OnPropertyChanged("Pesel");
                    }
                }
            }
        }
        
        /// <summary>
        /// Imię (pierwsze) osoby podlegającej identyfikacji.
        /// </summary>
        [System.ComponentModel.Description("Pierwsze imię")]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(30)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = false)]
        [System.Xml.Serialization.XmlElementAttribute("ImiePierwsze", Order=2)]
        public string ImiePierwsze {
            get {
                return this._imiePierwsze;
            }
            set {
                if ((this._imiePierwsze != value)) {
                    if (((this._imiePierwsze == null) 
                                || ((value == null) 
                                || (this._imiePierwsze.Equals(value) != true)))) {
                        this._imiePierwsze = value;
                        this.OnPropertyChanged("ImiePierwsze");
                    }
                }
            }
        }
        
        /// <summary>
        /// Nazwisko osoby podlegającej identyfikacji.
        /// </summary>
        [System.ComponentModel.Description("Nazwisko")]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(81)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = false)]
        [System.Xml.Serialization.XmlElementAttribute("Nazwisko", Order=3)]
        public string Nazwisko {
            get {
                return this._nazwisko;
            }
            set {
                if ((this._nazwisko != value)) {
                    if (((this._nazwisko == null) 
                                || ((value == null) 
                                || (this._nazwisko.Equals(value) != true)))) {
                        this._nazwisko = value;
                        this.OnPropertyChanged("Nazwisko");
                    }
                }
            }
        }
        
        /// <summary>
        /// Data urodzenia osoby podlegającej identyfikacji. Pełna data w formacie "RRRR-MM-DD".
        /// </summary>
        [System.ComponentModel.Description("Data urodzenia")]
        [System.ComponentModel.DataAnnotations.Range(typeof(System.DateTime), "1900-01-01", "2050-12-31", ConvertValueInInvariantCulture=true)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.Xml.Serialization.XmlElementAttribute("DataUrodzenia", Order=4, DataType="date")]
        public System.DateTime DataUrodzenia {
            get {
                return this._dataUrodzenia;
            }
            set {
                if ((this._dataUrodzenia.Equals(value) != true)) {
                    this._dataUrodzenia = value;
                    this.OnPropertyChanged("DataUrodzenia");
                }
            }
        }
    }
    
    /// <summary>
    /// Podstawowy zestaw danych identyfikacyjnych o osobie fizycznej z identyfikatorem NIP
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TIdentyfikatorOsobyFizycznej2", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    [System.ComponentModel.Description("Podstawowy zestaw danych identyfikacyjnych o osobie fizycznej z identyfikatorem NIP")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TIdentyfikatorOsobyFizycznej2 : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Id
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        private long _id;
        
        /// <summary>
        /// Identyfikator podatkowy NIP, o ile nadany.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        private string _nip;
        
        /// <summary>
        /// Imię (pierwsze) osoby podlegającej identyfikacji.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        private string _imiePierwsze;
        
        /// <summary>
        /// Nazwisko osoby podlegającej identyfikacji.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        private string _nazwisko;
        
        /// <summary>
        /// Data urodzenia osoby podlegającej identyfikacji. Pełna data w formacie "RRRR-MM-DD".
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        private System.DateTime _dataUrodzenia;
        
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Called when a property value changes.
        /// </summary>
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Gets or sets a value uniquely identifying this entity.
        /// </summary>
        [System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Key]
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
        /// Identyfikator podatkowy NIP, o ile nadany.
        /// </summary>
        [System.ComponentModel.Description("Identyfikator podatkowy NIP")]
        [System.ComponentModel.DataAnnotations.RegularExpression("[1-9]((\\d[1-9])|([1-9]\\d))\\d{7}")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.Xml.Serialization.XmlElementAttribute("NIP", Order=0)]
        public string Nip {
            get {
                return this._nip;
            }
            set {
                if ((this._nip != value)) {
                    if (((this._nip == null) 
                                || ((value == null) 
                                || (this._nip.Equals(value) != true)))) {
                        this._nip = value;
                        this.OnPropertyChanged("Nip");
                    }
                }
            }
        }
        
        /// <summary>
        /// Imię (pierwsze) osoby podlegającej identyfikacji.
        /// </summary>
        [System.ComponentModel.Description("Pierwsze imię")]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(30)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = false)]
        [System.Xml.Serialization.XmlElementAttribute("ImiePierwsze", Order=1)]
        public string ImiePierwsze {
            get {
                return this._imiePierwsze;
            }
            set {
                if ((this._imiePierwsze != value)) {
                    if (((this._imiePierwsze == null) 
                                || ((value == null) 
                                || (this._imiePierwsze.Equals(value) != true)))) {
                        this._imiePierwsze = value;
                        this.OnPropertyChanged("ImiePierwsze");
                    }
                }
            }
        }
        
        /// <summary>
        /// Nazwisko osoby podlegającej identyfikacji.
        /// </summary>
        [System.ComponentModel.Description("Nazwisko")]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(81)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = false)]
        [System.Xml.Serialization.XmlElementAttribute("Nazwisko", Order=2)]
        public string Nazwisko {
            get {
                return this._nazwisko;
            }
            set {
                if ((this._nazwisko != value)) {
                    if (((this._nazwisko == null) 
                                || ((value == null) 
                                || (this._nazwisko.Equals(value) != true)))) {
                        this._nazwisko = value;
                        this.OnPropertyChanged("Nazwisko");
                    }
                }
            }
        }
        
        /// <summary>
        /// Data urodzenia osoby podlegającej identyfikacji. Pełna data w formacie "RRRR-MM-DD".
        /// </summary>
        [System.ComponentModel.Description("Data urodzenia")]
        [System.ComponentModel.DataAnnotations.Range(typeof(System.DateTime), "1900-01-01", "2050-12-31", ConvertValueInInvariantCulture=true)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.Xml.Serialization.XmlElementAttribute("DataUrodzenia", Order=3, DataType="date")]
        public System.DateTime DataUrodzenia {
            get {
                return this._dataUrodzenia;
            }
            set {
                if ((this._dataUrodzenia.Equals(value) != true)) {
                    this._dataUrodzenia = value;
                    this.OnPropertyChanged("DataUrodzenia");
                }
            }
        }
    }
}
