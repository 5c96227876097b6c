namespace Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2 {
    /// <summary>Podstawowy zestaw danych o osobie fizycznej</summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("TOsobaFizyczna", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    [global::System.ComponentModel.DescriptionAttribute("Podstawowy zestaw danych o osobie fizycznej")]
    public class TOsobaFizyczna : System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>Raises the System.ComponentModel.INotifyPropertyChanged.PropertyChanged event.</summary>
        /// <param name="propertyName">The name of the property that has changed.</param>
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = null) {
            var propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>Gets or sets a value uniquely identifying this entity.</summary>
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
        public long Id {
            get {
                return this._id;
            }
            set {
                if (!_id.Equals(value)) {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlElementAttribute("OsobaFizyczna", Order=0)]
        public TIdentyfikatorOsobyFizycznej OsobaFizyczna {
            get {
                return this._osobaFizyczna;
            }
            set {
                if ((object.ReferenceEquals(_osobaFizyczna, value) != true)) {
                    if (((_osobaFizyczna == null) 
                                || ((value == null) 
                                || (_osobaFizyczna.Equals(value) != true)))) {
                        _osobaFizyczna = value;
                        OnPropertyChanged("OsobaFizyczna");
                    }
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlElementAttribute("AdresZamieszkania", Order=1)]
        public TOsobaFizycznaAdresZamieszkania AdresZamieszkania {
            get {
                return this._adresZamieszkania;
            }
            set {
                if ((object.ReferenceEquals(_adresZamieszkania, value) != true)) {
                    if (((_adresZamieszkania == null) 
                                || ((value == null) 
                                || (_adresZamieszkania.Equals(value) != true)))) {
                        _adresZamieszkania = value;
                        OnPropertyChanged("AdresZamieszkania");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TIdentyfikatorOsobyFizycznej _osobaFizyczna;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TOsobaFizycznaAdresZamieszkania _adresZamieszkania;
    }

    /// <summary>Podstawowy zestaw danych o osobie fizycznej z identyfikatorem NIP albo PESEL</summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("TOsobaFizyczna1", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    [global::System.ComponentModel.DescriptionAttribute("Podstawowy zestaw danych o osobie fizycznej z identyfikatorem NIP albo PESEL")]
    public class TOsobaFizyczna1 : System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>Raises the System.ComponentModel.INotifyPropertyChanged.PropertyChanged event.</summary>
        /// <param name="propertyName">The name of the property that has changed.</param>
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = null) {
            var propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>Gets or sets a value uniquely identifying this entity.</summary>
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
        public long Id {
            get {
                return this._id;
            }
            set {
                if (!_id.Equals(value)) {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlElementAttribute("OsobaFizyczna", Order=0)]
        public TIdentyfikatorOsobyFizycznej1 OsobaFizyczna {
            get {
                return this._osobaFizyczna;
            }
            set {
                if ((object.ReferenceEquals(_osobaFizyczna, value) != true)) {
                    if (((_osobaFizyczna == null) 
                                || ((value == null) 
                                || (_osobaFizyczna.Equals(value) != true)))) {
                        _osobaFizyczna = value;
                        OnPropertyChanged("OsobaFizyczna");
                    }
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlElementAttribute("AdresZamieszkania", Order=1)]
        public TOsobaFizyczna1AdresZamieszkania AdresZamieszkania {
            get {
                return this._adresZamieszkania;
            }
            set {
                if ((object.ReferenceEquals(_adresZamieszkania, value) != true)) {
                    if (((_adresZamieszkania == null) 
                                || ((value == null) 
                                || (_adresZamieszkania.Equals(value) != true)))) {
                        _adresZamieszkania = value;
                        OnPropertyChanged("AdresZamieszkania");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TIdentyfikatorOsobyFizycznej1 _osobaFizyczna;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TOsobaFizyczna1AdresZamieszkania _adresZamieszkania;
    }

    /// <summary>Podstawowy zestaw danych o osobie fizycznej z identyfikatorem NIP</summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("TOsobaFizyczna2", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    [global::System.ComponentModel.DescriptionAttribute("Podstawowy zestaw danych o osobie fizycznej z identyfikatorem NIP")]
    public class TOsobaFizyczna2 : System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>Raises the System.ComponentModel.INotifyPropertyChanged.PropertyChanged event.</summary>
        /// <param name="propertyName">The name of the property that has changed.</param>
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = null) {
            var propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>Gets or sets a value uniquely identifying this entity.</summary>
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
        public long Id {
            get {
                return this._id;
            }
            set {
                if (!_id.Equals(value)) {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlElementAttribute("OsobaFizyczna", Order=0)]
        public TIdentyfikatorOsobyFizycznej2 OsobaFizyczna {
            get {
                return this._osobaFizyczna;
            }
            set {
                if ((object.ReferenceEquals(_osobaFizyczna, value) != true)) {
                    if (((_osobaFizyczna == null) 
                                || ((value == null) 
                                || (_osobaFizyczna.Equals(value) != true)))) {
                        _osobaFizyczna = value;
                        OnPropertyChanged("OsobaFizyczna");
                    }
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlElementAttribute("AdresZamieszkania", Order=1)]
        public TOsobaFizyczna2AdresZamieszkania AdresZamieszkania {
            get {
                return this._adresZamieszkania;
            }
            set {
                if ((object.ReferenceEquals(_adresZamieszkania, value) != true)) {
                    if (((_adresZamieszkania == null) 
                                || ((value == null) 
                                || (_adresZamieszkania.Equals(value) != true)))) {
                        _adresZamieszkania = value;
                        OnPropertyChanged("AdresZamieszkania");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TIdentyfikatorOsobyFizycznej2 _osobaFizyczna;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TOsobaFizyczna2AdresZamieszkania _adresZamieszkania;
    }

    /// <summary>Podstawowy zestaw danych o osobie fizycznej z identyfikatorem NIP albo PESEL - bez elementu Poczta w adresie polskim</summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("TOsobaFizyczna3", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    [global::System.ComponentModel.DescriptionAttribute("Podstawowy zestaw danych o osobie fizycznej z identyfikatorem NIP albo PESEL - bez " +
        "elementu Poczta w adresie polskim")]
    public class TOsobaFizyczna3 : System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>Raises the System.ComponentModel.INotifyPropertyChanged.PropertyChanged event.</summary>
        /// <param name="propertyName">The name of the property that has changed.</param>
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = null) {
            var propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>Gets or sets a value uniquely identifying this entity.</summary>
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
        public long Id {
            get {
                return this._id;
            }
            set {
                if (!_id.Equals(value)) {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlElementAttribute("OsobaFizyczna", Order=0)]
        public TIdentyfikatorOsobyFizycznej1 OsobaFizyczna {
            get {
                return this._osobaFizyczna;
            }
            set {
                if ((object.ReferenceEquals(_osobaFizyczna, value) != true)) {
                    if (((_osobaFizyczna == null) 
                                || ((value == null) 
                                || (_osobaFizyczna.Equals(value) != true)))) {
                        _osobaFizyczna = value;
                        OnPropertyChanged("OsobaFizyczna");
                    }
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlElementAttribute("AdresZamieszkania", Order=1)]
        public TOsobaFizyczna3AdresZamieszkania AdresZamieszkania {
            get {
                return this._adresZamieszkania;
            }
            set {
                if ((object.ReferenceEquals(_adresZamieszkania, value) != true)) {
                    if (((_adresZamieszkania == null) 
                                || ((value == null) 
                                || (_adresZamieszkania.Equals(value) != true)))) {
                        _adresZamieszkania = value;
                        OnPropertyChanged("AdresZamieszkania");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TIdentyfikatorOsobyFizycznej1 _osobaFizyczna;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TOsobaFizyczna3AdresZamieszkania _adresZamieszkania;
    }

    /// <summary>Podstawowy zestaw danych o osobie fizycznej z identyfikatorem NIP - bez elementu Poczta w adresie polskim</summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("TOsobaFizyczna4", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    [global::System.ComponentModel.DescriptionAttribute("Podstawowy zestaw danych o osobie fizycznej z identyfikatorem NIP - bez elementu Pocz" +
        "ta w adresie polskim")]
    public class TOsobaFizyczna4 : System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>Raises the System.ComponentModel.INotifyPropertyChanged.PropertyChanged event.</summary>
        /// <param name="propertyName">The name of the property that has changed.</param>
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = null) {
            var propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>Gets or sets a value uniquely identifying this entity.</summary>
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
        public long Id {
            get {
                return this._id;
            }
            set {
                if (!_id.Equals(value)) {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlElementAttribute("OsobaFizyczna", Order=0)]
        public TIdentyfikatorOsobyFizycznej2 OsobaFizyczna {
            get {
                return this._osobaFizyczna;
            }
            set {
                if ((object.ReferenceEquals(_osobaFizyczna, value) != true)) {
                    if (((_osobaFizyczna == null) 
                                || ((value == null) 
                                || (_osobaFizyczna.Equals(value) != true)))) {
                        _osobaFizyczna = value;
                        OnPropertyChanged("OsobaFizyczna");
                    }
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlElementAttribute("AdresZamieszkania", Order=1)]
        public TOsobaFizyczna4AdresZamieszkania AdresZamieszkania {
            get {
                return this._adresZamieszkania;
            }
            set {
                if ((object.ReferenceEquals(_adresZamieszkania, value) != true)) {
                    if (((_adresZamieszkania == null) 
                                || ((value == null) 
                                || (_adresZamieszkania.Equals(value) != true)))) {
                        _adresZamieszkania = value;
                        OnPropertyChanged("AdresZamieszkania");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TIdentyfikatorOsobyFizycznej2 _osobaFizyczna;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TOsobaFizyczna4AdresZamieszkania _adresZamieszkania;
    }

    /// <summary>Podstawowy zestaw danych o osobie fizycznej - bez elementu Poczta w adresie polskim</summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("TOsobaFizyczna5", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    [global::System.ComponentModel.DescriptionAttribute("Podstawowy zestaw danych o osobie fizycznej - bez elementu Poczta w adresie polskim")]
    public class TOsobaFizyczna5 : System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>Raises the System.ComponentModel.INotifyPropertyChanged.PropertyChanged event.</summary>
        /// <param name="propertyName">The name of the property that has changed.</param>
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = null) {
            var propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>Gets or sets a value uniquely identifying this entity.</summary>
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
        public long Id {
            get {
                return this._id;
            }
            set {
                if (!_id.Equals(value)) {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlElementAttribute("OsobaFizyczna", Order=0)]
        public TIdentyfikatorOsobyFizycznej OsobaFizyczna {
            get {
                return this._osobaFizyczna;
            }
            set {
                if ((object.ReferenceEquals(_osobaFizyczna, value) != true)) {
                    if (((_osobaFizyczna == null) 
                                || ((value == null) 
                                || (_osobaFizyczna.Equals(value) != true)))) {
                        _osobaFizyczna = value;
                        OnPropertyChanged("OsobaFizyczna");
                    }
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlElementAttribute("AdresZamieszkania", Order=1)]
        public TOsobaFizyczna5AdresZamieszkania AdresZamieszkania {
            get {
                return this._adresZamieszkania;
            }
            set {
                if ((object.ReferenceEquals(_adresZamieszkania, value) != true)) {
                    if (((_adresZamieszkania == null) 
                                || ((value == null) 
                                || (_adresZamieszkania.Equals(value) != true)))) {
                        _adresZamieszkania = value;
                        OnPropertyChanged("AdresZamieszkania");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TIdentyfikatorOsobyFizycznej _osobaFizyczna;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TOsobaFizyczna5AdresZamieszkania _adresZamieszkania;
    }

    /// <summary>Pełny zestaw danych o osobie fizycznej</summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("TOsobaFizycznaPelna", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    [global::System.ComponentModel.DescriptionAttribute("Pełny zestaw danych o osobie fizycznej")]
    public class TOsobaFizycznaPelna : System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>Raises the System.ComponentModel.INotifyPropertyChanged.PropertyChanged event.</summary>
        /// <param name="propertyName">The name of the property that has changed.</param>
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = null) {
            var propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>Gets or sets a value uniquely identifying this entity.</summary>
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
        public long Id {
            get {
                return this._id;
            }
            set {
                if (!_id.Equals(value)) {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlElementAttribute("OsobaFizyczna", Order=0)]
        public TIdentyfikatorOsobyFizycznejPelny OsobaFizyczna {
            get {
                return this._osobaFizyczna;
            }
            set {
                if ((object.ReferenceEquals(_osobaFizyczna, value) != true)) {
                    if (((_osobaFizyczna == null) 
                                || ((value == null) 
                                || (_osobaFizyczna.Equals(value) != true)))) {
                        _osobaFizyczna = value;
                        OnPropertyChanged("OsobaFizyczna");
                    }
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlElementAttribute("AdresZamieszkania", Order=1)]
        public TOsobaFizycznaPelnaAdresZamieszkania AdresZamieszkania {
            get {
                return this._adresZamieszkania;
            }
            set {
                if ((object.ReferenceEquals(_adresZamieszkania, value) != true)) {
                    if (((_adresZamieszkania == null) 
                                || ((value == null) 
                                || (_adresZamieszkania.Equals(value) != true)))) {
                        _adresZamieszkania = value;
                        OnPropertyChanged("AdresZamieszkania");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TIdentyfikatorOsobyFizycznejPelny _osobaFizyczna;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TOsobaFizycznaPelnaAdresZamieszkania _adresZamieszkania;
    }
}
