namespace Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3 {
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// Pełny zestaw danych o niefizycznej
    /// </summary>
    [System.ComponentModel.DescriptionAttribute("Pełny zestaw danych o niefizycznej")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("TOsobaNiefizycznaPelna", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    public class TOsobaNiefizycznaPelna : object, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TIdentyfikatorOsobyNiefizycznejPelny _osobaNiefizyczna;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TOsobaNiefizycznaPelnaAdresSiedziby _adresSiedziby;
        
        /// <summary>
        /// This event occurs when a property value changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;
        
        /// <summary>
        /// Raises the TOsobaNiefizycznaPelna.PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">The name of the property that changed.</param>
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberNameAttribute()] string? propertyName = default) {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Gets or sets a value uniquely identifying this entity.
        /// </summary>
        [global::System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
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
        
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlElementAttribute("OsobaNiefizyczna", Order=0)]
        public TIdentyfikatorOsobyNiefizycznejPelny OsobaNiefizyczna {
            get {
                return this._osobaNiefizyczna;
            }
            set {
                if ((object.ReferenceEquals(this._osobaNiefizyczna, value) != true)) {
                    if (((this._osobaNiefizyczna == null) 
                                || ((value == null) 
                                || (this._osobaNiefizyczna.Equals(value) != true)))) {
                        this._osobaNiefizyczna = value;
                        this.OnPropertyChanged("OsobaNiefizyczna");
                    }
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlElementAttribute("AdresSiedziby", Order=1)]
        public TOsobaNiefizycznaPelnaAdresSiedziby AdresSiedziby {
            get {
                return this._adresSiedziby;
            }
            set {
                if ((object.ReferenceEquals(this._adresSiedziby, value) != true)) {
                    if (((this._adresSiedziby == null) 
                                || ((value == null) 
                                || (this._adresSiedziby.Equals(value) != true)))) {
                        this._adresSiedziby = value;
                        this.OnPropertyChanged("AdresSiedziby");
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Pełny zestaw danych o osobie niefizycznej - bez elementu Poczta w adresie
    /// polskim
    /// </summary>
    [System.ComponentModel.DescriptionAttribute("Pełny zestaw danych o osobie niefizycznej - bez elementu Poczta w adresie polskim")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("TOsobaNiefizycznaPelna1", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    public class TOsobaNiefizycznaPelna1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TIdentyfikatorOsobyNiefizycznejPelny _osobaNiefizyczna;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TOsobaNiefizycznaPelna1AdresSiedziby _adresSiedziby;
        
        /// <summary>
        /// This event occurs when a property value changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;
        
        /// <summary>
        /// Raises the TOsobaNiefizycznaPelna1.PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">The name of the property that changed.</param>
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberNameAttribute()] string? propertyName = default) {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Gets or sets a value uniquely identifying this entity.
        /// </summary>
        [global::System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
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
        
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlElementAttribute("OsobaNiefizyczna", Order=0)]
        public TIdentyfikatorOsobyNiefizycznejPelny OsobaNiefizyczna {
            get {
                return this._osobaNiefizyczna;
            }
            set {
                if ((object.ReferenceEquals(this._osobaNiefizyczna, value) != true)) {
                    if (((this._osobaNiefizyczna == null) 
                                || ((value == null) 
                                || (this._osobaNiefizyczna.Equals(value) != true)))) {
                        this._osobaNiefizyczna = value;
                        this.OnPropertyChanged("OsobaNiefizyczna");
                    }
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlElementAttribute("AdresSiedziby", Order=1)]
        public TOsobaNiefizycznaPelna1AdresSiedziby AdresSiedziby {
            get {
                return this._adresSiedziby;
            }
            set {
                if ((object.ReferenceEquals(this._adresSiedziby, value) != true)) {
                    if (((this._adresSiedziby == null) 
                                || ((value == null) 
                                || (this._adresSiedziby.Equals(value) != true)))) {
                        this._adresSiedziby = value;
                        this.OnPropertyChanged("AdresSiedziby");
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Skrócony zestaw danych o osobie fizycznej lub niefizycznej
    /// </summary>
    [System.ComponentModel.DescriptionAttribute("Skrócony zestaw danych o osobie fizycznej lub niefizycznej")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("TPodmiotDowolnyBezAdresu", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TPodmiotDowolny))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TPodmiotDowolny1))]
    public class TPodmiotDowolnyBezAdresu : object, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TIdentyfikatorOsobyFizycznej _osobaFizyczna;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TIdentyfikatorOsobyNiefizycznej _osobaNiefizyczna;
        
        /// <summary>
        /// This event occurs when a property value changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;
        
        /// <summary>
        /// Raises the TPodmiotDowolnyBezAdresu.PropertyChanged
        /// event.
        /// </summary>
        /// <param name="propertyName">The name of the property that changed.</param>
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberNameAttribute()] string? propertyName = default) {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Gets or sets a value uniquely identifying this entity.
        /// </summary>
        [global::System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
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
        
        [System.Xml.Serialization.XmlElementAttribute("OsobaFizyczna", Order=0)]
        public TIdentyfikatorOsobyFizycznej OsobaFizyczna {
            [return: System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get {
                return this._osobaFizyczna;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set {
                if ((object.ReferenceEquals(this._osobaFizyczna, value) != true)) {
                    if (((this._osobaFizyczna == null) 
                                || ((value == null) 
                                || (this._osobaFizyczna.Equals(value) != true)))) {
                        this._osobaFizyczna = value;
                        this.OnPropertyChanged("OsobaFizyczna");
                    }
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OsobaNiefizyczna", Order=1)]
        public TIdentyfikatorOsobyNiefizycznej OsobaNiefizyczna {
            [return: System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get {
                return this._osobaNiefizyczna;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set {
                if ((object.ReferenceEquals(this._osobaNiefizyczna, value) != true)) {
                    if (((this._osobaNiefizyczna == null) 
                                || ((value == null) 
                                || (this._osobaNiefizyczna.Equals(value) != true)))) {
                        this._osobaNiefizyczna = value;
                        this.OnPropertyChanged("OsobaNiefizyczna");
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Skrócony zestaw danych o osobie fizycznej lub niefizycznej z identyfikatorem NIP
    /// albo PESEL
    /// </summary>
    [System.ComponentModel.DescriptionAttribute("Skrócony zestaw danych o osobie fizycznej lub niefizycznej z identyfikatorem NIP albo PESEL")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("TPodmiotDowolnyBezAdresu1", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    public class TPodmiotDowolnyBezAdresu1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TIdentyfikatorOsobyFizycznej1 _osobaFizyczna;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TIdentyfikatorOsobyNiefizycznej _osobaNiefizyczna;
        
        /// <summary>
        /// This event occurs when a property value changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;
        
        /// <summary>
        /// Raises the TPodmiotDowolnyBezAdresu1.PropertyChanged
        /// event.
        /// </summary>
        /// <param name="propertyName">The name of the property that changed.</param>
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberNameAttribute()] string? propertyName = default) {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Gets or sets a value uniquely identifying this entity.
        /// </summary>
        [global::System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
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
        
        [System.Xml.Serialization.XmlElementAttribute("OsobaFizyczna", Order=0)]
        public TIdentyfikatorOsobyFizycznej1 OsobaFizyczna {
            [return: System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get {
                return this._osobaFizyczna;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set {
                if ((object.ReferenceEquals(this._osobaFizyczna, value) != true)) {
                    if (((this._osobaFizyczna == null) 
                                || ((value == null) 
                                || (this._osobaFizyczna.Equals(value) != true)))) {
                        this._osobaFizyczna = value;
                        this.OnPropertyChanged("OsobaFizyczna");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OsobaNiefizyczna", Order=1)]
        public TIdentyfikatorOsobyNiefizycznej OsobaNiefizyczna {
            [return: System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get {
                return this._osobaNiefizyczna;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set {
                if ((object.ReferenceEquals(this._osobaNiefizyczna, value) != true)) {
                    if (((this._osobaNiefizyczna == null) 
                                || ((value == null) 
                                || (this._osobaNiefizyczna.Equals(value) != true)))) {
                        this._osobaNiefizyczna = value;
                        this.OnPropertyChanged("OsobaNiefizyczna");
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Skrócony zestaw danych o osobie fizycznej lub niefizycznej z identyfikatorem NIP
    /// </summary>
    [System.ComponentModel.DescriptionAttribute("Skrócony zestaw danych o osobie fizycznej lub niefizycznej z identyfikatorem NIP")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("TPodmiotDowolnyBezAdresu2", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    public class TPodmiotDowolnyBezAdresu2 : object, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TIdentyfikatorOsobyFizycznej2 _osobaFizyczna;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TIdentyfikatorOsobyNiefizycznej _osobaNiefizyczna;
        
        /// <summary>
        /// This event occurs when a property value changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;
        
        /// <summary>
        /// Raises the TPodmiotDowolnyBezAdresu2.PropertyChanged
        /// event.
        /// </summary>
        /// <param name="propertyName">The name of the property that changed.</param>
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberNameAttribute()] string? propertyName = default) {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Gets or sets a value uniquely identifying this entity.
        /// </summary>
        [global::System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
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
        
        [System.Xml.Serialization.XmlElementAttribute("OsobaFizyczna", Order=0)]
        public TIdentyfikatorOsobyFizycznej2 OsobaFizyczna {
            [return: System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get {
                return this._osobaFizyczna;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set {
                if ((object.ReferenceEquals(this._osobaFizyczna, value) != true)) {
                    if (((this._osobaFizyczna == null) 
                                || ((value == null) 
                                || (this._osobaFizyczna.Equals(value) != true)))) {
                        this._osobaFizyczna = value;
                        this.OnPropertyChanged("OsobaFizyczna");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OsobaNiefizyczna", Order=1)]
        public TIdentyfikatorOsobyNiefizycznej OsobaNiefizyczna {
            [return: System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get {
                return this._osobaNiefizyczna;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set {
                if ((object.ReferenceEquals(this._osobaNiefizyczna, value) != true)) {
                    if (((this._osobaNiefizyczna == null) 
                                || ((value == null) 
                                || (this._osobaNiefizyczna.Equals(value) != true)))) {
                        this._osobaNiefizyczna = value;
                        this.OnPropertyChanged("OsobaNiefizyczna");
                    }
                }
            }
        }
    }
}
