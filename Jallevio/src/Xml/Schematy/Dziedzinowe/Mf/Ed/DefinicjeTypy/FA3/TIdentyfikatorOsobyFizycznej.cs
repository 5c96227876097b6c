namespace Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3 {
    using System.Xml.Serialization;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.DescriptionAttribute("Podstawowy zestaw danych identyfikacyjnych o osobie fizycznej")]
    [System.Xml.Serialization.XmlTypeAttribute("TIdentyfikatorOsobyFizycznej", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyFizycznej : object, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nip;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _imiePierwsze;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nazwisko;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.DateTime _dataUrodzenia;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _pesel;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) {
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        ///Gets or sets a value uniquely identifying this entity.
        ///</summary>
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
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
        
        [System.Xml.Serialization.XmlElementAttribute("NIP", Order=0)]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("[1-9]((\\d[1-9])|([1-9]\\d))\\d{7}")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.ComponentModel.DescriptionAttribute("Identyfikator podatkowy NIP")]
        public string Nip {
            get {
                return this._nip;
            }
            set {
                if ((object.ReferenceEquals(this._nip, value) != true)) {
                    if (((this._nip == null) 
                                || ((value == null) 
                                || (this._nip.Equals(value) != true)))) {
                        this._nip = value;
                        this.OnPropertyChanged("Nip");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ImiePierwsze", Order=1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(30)]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=false)]
        [System.ComponentModel.DescriptionAttribute("Pierwsze imię")]
        public string ImiePierwsze {
            get {
                return this._imiePierwsze;
            }
            set {
                if ((object.ReferenceEquals(this._imiePierwsze, value) != true)) {
                    if (((this._imiePierwsze == null) 
                                || ((value == null) 
                                || (this._imiePierwsze.Equals(value) != true)))) {
                        this._imiePierwsze = value;
                        this.OnPropertyChanged("ImiePierwsze");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Nazwisko", Order=2)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(81)]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=false)]
        [System.ComponentModel.DescriptionAttribute("Nazwisko")]
        public string Nazwisko {
            get {
                return this._nazwisko;
            }
            set {
                if ((object.ReferenceEquals(this._nazwisko, value) != true)) {
                    if (((this._nazwisko == null) 
                                || ((value == null) 
                                || (this._nazwisko.Equals(value) != true)))) {
                        this._nazwisko = value;
                        this.OnPropertyChanged("Nazwisko");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DataUrodzenia", Order=3, DataType="date")]
        [System.ComponentModel.DataAnnotations.RangeAttribute(typeof(System.DateTime), "1900-01-01", "2050-12-31", ConvertValueInInvariantCulture=true)]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("((\\d{4})-(\\d{2})-(\\d{2}))")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.ComponentModel.DescriptionAttribute("Data urodzenia")]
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
        
        [System.Xml.Serialization.XmlElementAttribute("PESEL", Order=4)]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("\\d{11}")]
        [System.ComponentModel.DescriptionAttribute("Identyfikator podatkowy numer PESEL")]
        public string Pesel {
            [return: System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get {
                return this._pesel;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set {
                if ((object.ReferenceEquals(this._pesel, value) != true)) {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.DescriptionAttribute("Podstawowy zestaw danych identyfikacyjnych o osobie fizycznej z identyfikatorem NIP albo PESEL")]
    [System.Xml.Serialization.XmlTypeAttribute("TIdentyfikatorOsobyFizycznej1", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyFizycznej1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nip;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _pesel;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _imiePierwsze;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nazwisko;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.DateTime _dataUrodzenia;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) {
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        ///Gets or sets a value uniquely identifying this entity.
        ///</summary>
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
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
        
        [System.Xml.Serialization.XmlElementAttribute("NIP", Order=0)]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("[1-9]((\\d[1-9])|([1-9]\\d))\\d{7}")]
        [System.ComponentModel.DescriptionAttribute("Identyfikator podatkowy NIP")]
        public string Nip {
            [return: System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get {
                return this._nip;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set {
                if ((object.ReferenceEquals(this._nip, value) != true)) {
                    if (((this._nip == null) 
                                || ((value == null) 
                                || (this._nip.Equals(value) != true)))) {
                        this._nip = value;
                        this.OnPropertyChanged("Nip");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PESEL", Order=1)]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("\\d{11}")]
        [System.ComponentModel.DescriptionAttribute("Identyfikator podatkowy numer PESEL")]
        public string Pesel {
            [return: System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get {
                return this._pesel;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set {
                if ((object.ReferenceEquals(this._pesel, value) != true)) {
                    if (((this._pesel == null) 
                                || ((value == null) 
                                || (this._pesel.Equals(value) != true)))) {
                        this._pesel = value;
                        this.OnPropertyChanged("Pesel");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ImiePierwsze", Order=2)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(30)]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=false)]
        [System.ComponentModel.DescriptionAttribute("Pierwsze imię")]
        public string ImiePierwsze {
            get {
                return this._imiePierwsze;
            }
            set {
                if ((object.ReferenceEquals(this._imiePierwsze, value) != true)) {
                    if (((this._imiePierwsze == null) 
                                || ((value == null) 
                                || (this._imiePierwsze.Equals(value) != true)))) {
                        this._imiePierwsze = value;
                        this.OnPropertyChanged("ImiePierwsze");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Nazwisko", Order=3)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(81)]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=false)]
        [System.ComponentModel.DescriptionAttribute("Nazwisko")]
        public string Nazwisko {
            get {
                return this._nazwisko;
            }
            set {
                if ((object.ReferenceEquals(this._nazwisko, value) != true)) {
                    if (((this._nazwisko == null) 
                                || ((value == null) 
                                || (this._nazwisko.Equals(value) != true)))) {
                        this._nazwisko = value;
                        this.OnPropertyChanged("Nazwisko");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DataUrodzenia", Order=4, DataType="date")]
        [System.ComponentModel.DataAnnotations.RangeAttribute(typeof(System.DateTime), "1900-01-01", "2050-12-31", ConvertValueInInvariantCulture=true)]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("((\\d{4})-(\\d{2})-(\\d{2}))")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.ComponentModel.DescriptionAttribute("Data urodzenia")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.DescriptionAttribute("Podstawowy zestaw danych identyfikacyjnych o osobie fizycznej z identyfikatorem NIP")]
    [System.Xml.Serialization.XmlTypeAttribute("TIdentyfikatorOsobyFizycznej2", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyFizycznej2 : object, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nip;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _imiePierwsze;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nazwisko;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.DateTime _dataUrodzenia;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) {
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        ///Gets or sets a value uniquely identifying this entity.
        ///</summary>
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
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
        
        [System.Xml.Serialization.XmlElementAttribute("NIP", Order=0)]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("[1-9]((\\d[1-9])|([1-9]\\d))\\d{7}")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.ComponentModel.DescriptionAttribute("Identyfikator podatkowy NIP")]
        public string Nip {
            get {
                return this._nip;
            }
            set {
                if ((object.ReferenceEquals(this._nip, value) != true)) {
                    if (((this._nip == null) 
                                || ((value == null) 
                                || (this._nip.Equals(value) != true)))) {
                        this._nip = value;
                        this.OnPropertyChanged("Nip");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ImiePierwsze", Order=1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(30)]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=false)]
        [System.ComponentModel.DescriptionAttribute("Pierwsze imię")]
        public string ImiePierwsze {
            get {
                return this._imiePierwsze;
            }
            set {
                if ((object.ReferenceEquals(this._imiePierwsze, value) != true)) {
                    if (((this._imiePierwsze == null) 
                                || ((value == null) 
                                || (this._imiePierwsze.Equals(value) != true)))) {
                        this._imiePierwsze = value;
                        this.OnPropertyChanged("ImiePierwsze");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Nazwisko", Order=2)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(81)]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=false)]
        [System.ComponentModel.DescriptionAttribute("Nazwisko")]
        public string Nazwisko {
            get {
                return this._nazwisko;
            }
            set {
                if ((object.ReferenceEquals(this._nazwisko, value) != true)) {
                    if (((this._nazwisko == null) 
                                || ((value == null) 
                                || (this._nazwisko.Equals(value) != true)))) {
                        this._nazwisko = value;
                        this.OnPropertyChanged("Nazwisko");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DataUrodzenia", Order=3, DataType="date")]
        [System.ComponentModel.DataAnnotations.RangeAttribute(typeof(System.DateTime), "1900-01-01", "2050-12-31", ConvertValueInInvariantCulture=true)]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("((\\d{4})-(\\d{2})-(\\d{2}))")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.ComponentModel.DescriptionAttribute("Data urodzenia")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.DescriptionAttribute("Pełny zestaw danych identyfikacyjnych o osobie fizycznej")]
    [System.Xml.Serialization.XmlTypeAttribute("TIdentyfikatorOsobyFizycznejPelny", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyFizycznejPelny : object, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nip;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _imiePierwsze;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nazwisko;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.DateTime _dataUrodzenia;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _imieOjca;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _imieMatki;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _pesel;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) {
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        ///Gets or sets a value uniquely identifying this entity.
        ///</summary>
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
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
        
        [System.Xml.Serialization.XmlElementAttribute("NIP", Order=0)]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("[1-9]((\\d[1-9])|([1-9]\\d))\\d{7}")]
        [System.ComponentModel.DescriptionAttribute("Identyfikator podatkowy NIP")]
        public string Nip {
            [return: System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get {
                return this._nip;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set {
                if ((object.ReferenceEquals(this._nip, value) != true)) {
                    if (((this._nip == null) 
                                || ((value == null) 
                                || (this._nip.Equals(value) != true)))) {
                        this._nip = value;
                        this.OnPropertyChanged("Nip");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ImiePierwsze", Order=1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(30)]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=false)]
        [System.ComponentModel.DescriptionAttribute("Pierwsze imię")]
        public string ImiePierwsze {
            get {
                return this._imiePierwsze;
            }
            set {
                if ((object.ReferenceEquals(this._imiePierwsze, value) != true)) {
                    if (((this._imiePierwsze == null) 
                                || ((value == null) 
                                || (this._imiePierwsze.Equals(value) != true)))) {
                        this._imiePierwsze = value;
                        this.OnPropertyChanged("ImiePierwsze");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Nazwisko", Order=2)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(81)]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=false)]
        [System.ComponentModel.DescriptionAttribute("Nazwisko")]
        public string Nazwisko {
            get {
                return this._nazwisko;
            }
            set {
                if ((object.ReferenceEquals(this._nazwisko, value) != true)) {
                    if (((this._nazwisko == null) 
                                || ((value == null) 
                                || (this._nazwisko.Equals(value) != true)))) {
                        this._nazwisko = value;
                        this.OnPropertyChanged("Nazwisko");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DataUrodzenia", Order=3, DataType="date")]
        [System.ComponentModel.DataAnnotations.RangeAttribute(typeof(System.DateTime), "1900-01-01", "2050-12-31", ConvertValueInInvariantCulture=true)]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("((\\d{4})-(\\d{2})-(\\d{2}))")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.ComponentModel.DescriptionAttribute("Data urodzenia")]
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
        
        [System.Xml.Serialization.XmlElementAttribute("ImieOjca", Order=4)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(30)]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=false)]
        [System.ComponentModel.DescriptionAttribute("Imię ojca")]
        public string ImieOjca {
            get {
                return this._imieOjca;
            }
            set {
                if ((object.ReferenceEquals(this._imieOjca, value) != true)) {
                    if (((this._imieOjca == null) 
                                || ((value == null) 
                                || (this._imieOjca.Equals(value) != true)))) {
                        this._imieOjca = value;
                        this.OnPropertyChanged("ImieOjca");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ImieMatki", Order=5)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(30)]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=false)]
        [System.ComponentModel.DescriptionAttribute("Imię matki")]
        public string ImieMatki {
            get {
                return this._imieMatki;
            }
            set {
                if ((object.ReferenceEquals(this._imieMatki, value) != true)) {
                    if (((this._imieMatki == null) 
                                || ((value == null) 
                                || (this._imieMatki.Equals(value) != true)))) {
                        this._imieMatki = value;
                        this.OnPropertyChanged("ImieMatki");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PESEL", Order=6)]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("\\d{11}")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.ComponentModel.DescriptionAttribute("Identyfikator podatkowy numer PESEL")]
        public string Pesel {
            get {
                return this._pesel;
            }
            set {
                if ((object.ReferenceEquals(this._pesel, value) != true)) {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.DescriptionAttribute("Zestaw danych identyfikacyjnych dla osoby fizycznej zagranicznej")]
    [System.Xml.Serialization.XmlTypeAttribute("TIdentyfikatorOsobyFizycznejZagranicznej", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyFizycznejZagranicznej : object, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _imiePierwsze;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nazwisko;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.DateTime _dataUrodzenia;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _miejsceUrodzenia;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _imieOjca;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _imieMatki;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nip;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) {
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        ///Gets or sets a value uniquely identifying this entity.
        ///</summary>
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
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
        
        [System.Xml.Serialization.XmlElementAttribute("ImiePierwsze", Order=0)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(30)]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=false)]
        [System.ComponentModel.DescriptionAttribute("Imię pierwsze [First name]")]
        public string ImiePierwsze {
            get {
                return this._imiePierwsze;
            }
            set {
                if ((object.ReferenceEquals(this._imiePierwsze, value) != true)) {
                    if (((this._imiePierwsze == null) 
                                || ((value == null) 
                                || (this._imiePierwsze.Equals(value) != true)))) {
                        this._imiePierwsze = value;
                        this.OnPropertyChanged("ImiePierwsze");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Nazwisko", Order=1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(81)]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=false)]
        [System.ComponentModel.DescriptionAttribute("Nazwisko [Family name]")]
        public string Nazwisko {
            get {
                return this._nazwisko;
            }
            set {
                if ((object.ReferenceEquals(this._nazwisko, value) != true)) {
                    if (((this._nazwisko == null) 
                                || ((value == null) 
                                || (this._nazwisko.Equals(value) != true)))) {
                        this._nazwisko = value;
                        this.OnPropertyChanged("Nazwisko");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DataUrodzenia", Order=2, DataType="date")]
        [System.ComponentModel.DataAnnotations.RangeAttribute(typeof(System.DateTime), "1900-01-01", "2050-12-31", ConvertValueInInvariantCulture=true)]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("((\\d{4})-(\\d{2})-(\\d{2}))")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.ComponentModel.DescriptionAttribute("Data urodzenia [Date of Birth]")]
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
        
        [System.Xml.Serialization.XmlElementAttribute("MiejsceUrodzenia", Order=3)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(56)]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=false)]
        [System.ComponentModel.DescriptionAttribute("Miejsce urodzenia [Place of Birth]")]
        public string MiejsceUrodzenia {
            get {
                return this._miejsceUrodzenia;
            }
            set {
                if ((object.ReferenceEquals(this._miejsceUrodzenia, value) != true)) {
                    if (((this._miejsceUrodzenia == null) 
                                || ((value == null) 
                                || (this._miejsceUrodzenia.Equals(value) != true)))) {
                        this._miejsceUrodzenia = value;
                        this.OnPropertyChanged("MiejsceUrodzenia");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ImieOjca", Order=4)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(30)]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DescriptionAttribute("Imię ojca [Father’s name]")]
        public string ImieOjca {
            [return: System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get {
                return this._imieOjca;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set {
                if ((object.ReferenceEquals(this._imieOjca, value) != true)) {
                    if (((this._imieOjca == null) 
                                || ((value == null) 
                                || (this._imieOjca.Equals(value) != true)))) {
                        this._imieOjca = value;
                        this.OnPropertyChanged("ImieOjca");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ImieMatki", Order=5)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(30)]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DescriptionAttribute("Imię matki [Mother’s name]")]
        public string ImieMatki {
            [return: System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get {
                return this._imieMatki;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set {
                if ((object.ReferenceEquals(this._imieMatki, value) != true)) {
                    if (((this._imieMatki == null) 
                                || ((value == null) 
                                || (this._imieMatki.Equals(value) != true)))) {
                        this._imieMatki = value;
                        this.OnPropertyChanged("ImieMatki");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NIP", Order=6)]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("[1-9]((\\d[1-9])|([1-9]\\d))\\d{7}")]
        [System.ComponentModel.DescriptionAttribute("Identyfikator podatkowy NIP [Tax Identification Number (NIP)]")]
        public string Nip {
            [return: System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get {
                return this._nip;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set {
                if ((object.ReferenceEquals(this._nip, value) != true)) {
                    if (((this._nip == null) 
                                || ((value == null) 
                                || (this._nip.Equals(value) != true)))) {
                        this._nip = value;
                        this.OnPropertyChanged("Nip");
                    }
                }
            }
        }
    }
}
