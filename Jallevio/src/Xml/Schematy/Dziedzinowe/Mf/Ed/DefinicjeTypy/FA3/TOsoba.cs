namespace Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/", TypeName="TOsobaFizyczna4")]
    [System.ComponentModel.Description("Podstawowy zestaw danych o osobie fizycznej z identyfikatorem NIP - bez elementu P" +
        "oczta w adresie polskim")]
    public class TOsobaFizyczna4 : System.ComponentModel.INotifyPropertyChanged
    {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TIdentyfikatorOsobyFizycznej2 _osobaFizyczna;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TOsobaFizyczna4AdresZamieszkania _adresZamieszkania;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>Gets or sets a value uniquely identifying this entity.</summary>
        [System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Key()]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id.Equals(value) != true))
                {
                    this._id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("OsobaFizyczna", Order=0)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        public TIdentyfikatorOsobyFizycznej2 OsobaFizyczna
        {
            get
            {
                return this._osobaFizyczna;
            }
            set
            {
                if ((object.ReferenceEquals(this._osobaFizyczna, value) != true))
                {
                    if (((this._osobaFizyczna == null) 
                                || ((value == null) 
                                || (this._osobaFizyczna.Equals(value) != true))))
                    {
                        this._osobaFizyczna = value;
                        this.OnPropertyChanged("OsobaFizyczna");
                    }
                }
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("AdresZamieszkania", Order=1)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        public TOsobaFizyczna4AdresZamieszkania AdresZamieszkania
        {
            get
            {
                return this._adresZamieszkania;
            }
            set
            {
                if ((object.ReferenceEquals(this._adresZamieszkania, value) != true))
                {
                    if (((this._adresZamieszkania == null) 
                                || ((value == null) 
                                || (this._adresZamieszkania.Equals(value) != true))))
                    {
                        this._adresZamieszkania = value;
                        this.OnPropertyChanged("AdresZamieszkania");
                    }
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/", TypeName="TOsobaFizyczna5")]
    [System.ComponentModel.Description("Podstawowy zestaw danych o osobie fizycznej - bez elementu Poczta w adresie pols" +
        "kim")]
    public class TOsobaFizyczna5 : System.ComponentModel.INotifyPropertyChanged
    {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TIdentyfikatorOsobyFizycznej _osobaFizyczna;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TOsobaFizyczna5AdresZamieszkania _adresZamieszkania;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>Gets or sets a value uniquely identifying this entity.</summary>
        [System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Key()]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id.Equals(value) != true))
                {
                    this._id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("OsobaFizyczna", Order=0)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        public TIdentyfikatorOsobyFizycznej OsobaFizyczna
        {
            get
            {
                return this._osobaFizyczna;
            }
            set
            {
                if ((object.ReferenceEquals(this._osobaFizyczna, value) != true))
                {
                    if (((this._osobaFizyczna == null) 
                                || ((value == null) 
                                || (this._osobaFizyczna.Equals(value) != true))))
                    {
                        this._osobaFizyczna = value;
                        this.OnPropertyChanged("OsobaFizyczna");
                    }
                }
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("AdresZamieszkania", Order=1)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        public TOsobaFizyczna5AdresZamieszkania AdresZamieszkania
        {
            get
            {
                return this._adresZamieszkania;
            }
            set
            {
                if ((object.ReferenceEquals(this._adresZamieszkania, value) != true))
                {
                    if (((this._adresZamieszkania == null) 
                                || ((value == null) 
                                || (this._adresZamieszkania.Equals(value) != true))))
                    {
                        this._adresZamieszkania = value;
                        this.OnPropertyChanged("AdresZamieszkania");
                    }
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/", TypeName="TOsobaFizycznaPelna")]
    [System.ComponentModel.Description("Pełny zestaw danych o osobie fizycznej")]
    public class TOsobaFizycznaPelna : System.ComponentModel.INotifyPropertyChanged
    {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TIdentyfikatorOsobyFizycznejPelny _osobaFizyczna;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TOsobaFizycznaPelnaAdresZamieszkania _adresZamieszkania;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>Gets or sets a value uniquely identifying this entity.</summary>
        [System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Key()]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id.Equals(value) != true))
                {
                    this._id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("OsobaFizyczna", Order=0)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        public TIdentyfikatorOsobyFizycznejPelny OsobaFizyczna
        {
            get
            {
                return this._osobaFizyczna;
            }
            set
            {
                if ((object.ReferenceEquals(this._osobaFizyczna, value) != true))
                {
                    if (((this._osobaFizyczna == null) 
                                || ((value == null) 
                                || (this._osobaFizyczna.Equals(value) != true))))
                    {
                        this._osobaFizyczna = value;
                        this.OnPropertyChanged("OsobaFizyczna");
                    }
                }
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("AdresZamieszkania", Order=1)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        public TOsobaFizycznaPelnaAdresZamieszkania AdresZamieszkania
        {
            get
            {
                return this._adresZamieszkania;
            }
            set
            {
                if ((object.ReferenceEquals(this._adresZamieszkania, value) != true))
                {
                    if (((this._adresZamieszkania == null) 
                                || ((value == null) 
                                || (this._adresZamieszkania.Equals(value) != true))))
                    {
                        this._adresZamieszkania = value;
                        this.OnPropertyChanged("AdresZamieszkania");
                    }
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/", TypeName="TOsobaFizycznaPelna1")]
    [System.ComponentModel.Description("Pełny zestaw danych o osobie fizycznej - bez elementu Poczta w adresie polski" +
        "m")]
    public class TOsobaFizycznaPelna1 : System.ComponentModel.INotifyPropertyChanged
    {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TIdentyfikatorOsobyFizycznejPelny _osobaFizyczna;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TOsobaFizycznaPelna1AdresZamieszkania _adresZamieszkania;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>Gets or sets a value uniquely identifying this entity.</summary>
        [System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Key()]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id.Equals(value) != true))
                {
                    this._id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("OsobaFizyczna", Order=0)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        public TIdentyfikatorOsobyFizycznejPelny OsobaFizyczna
        {
            get
            {
                return this._osobaFizyczna;
            }
            set
            {
                if ((object.ReferenceEquals(this._osobaFizyczna, value) != true))
                {
                    if (((this._osobaFizyczna == null) 
                                || ((value == null) 
                                || (this._osobaFizyczna.Equals(value) != true))))
                    {
                        this._osobaFizyczna = value;
                        this.OnPropertyChanged("OsobaFizyczna");
                    }
                }
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("AdresZamieszkania", Order=1)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        public TOsobaFizycznaPelna1AdresZamieszkania AdresZamieszkania
        {
            get
            {
                return this._adresZamieszkania;
            }
            set
            {
                if ((object.ReferenceEquals(this._adresZamieszkania, value) != true))
                {
                    if (((this._adresZamieszkania == null) 
                                || ((value == null) 
                                || (this._adresZamieszkania.Equals(value) != true))))
                    {
                        this._adresZamieszkania = value;
                        this.OnPropertyChanged("AdresZamieszkania");
                    }
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/", TypeName="TOsobaNiefizyczna")]
    [System.ComponentModel.Description("Podstawowy zestaw danych o osobie niefizycznej")]
    public class TOsobaNiefizyczna : System.ComponentModel.INotifyPropertyChanged
    {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TIdentyfikatorOsobyNiefizycznej _osobaNiefizyczna;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TOsobaNiefizycznaAdresSiedziby _adresSiedziby;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>Gets or sets a value uniquely identifying this entity.</summary>
        [System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Key()]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id.Equals(value) != true))
                {
                    this._id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("OsobaNiefizyczna", Order=0)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        public TIdentyfikatorOsobyNiefizycznej OsobaNiefizyczna
        {
            get
            {
                return this._osobaNiefizyczna;
            }
            set
            {
                if ((object.ReferenceEquals(this._osobaNiefizyczna, value) != true))
                {
                    if (((this._osobaNiefizyczna == null) 
                                || ((value == null) 
                                || (this._osobaNiefizyczna.Equals(value) != true))))
                    {
                        this._osobaNiefizyczna = value;
                        this.OnPropertyChanged("OsobaNiefizyczna");
                    }
                }
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("AdresSiedziby", Order=1)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        public TOsobaNiefizycznaAdresSiedziby AdresSiedziby
        {
            get
            {
                return this._adresSiedziby;
            }
            set
            {
                if ((object.ReferenceEquals(this._adresSiedziby, value) != true))
                {
                    if (((this._adresSiedziby == null) 
                                || ((value == null) 
                                || (this._adresSiedziby.Equals(value) != true))))
                    {
                        this._adresSiedziby = value;
                        this.OnPropertyChanged("AdresSiedziby");
                    }
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/", TypeName="TOsobaNiefizyczna1")]
    [System.ComponentModel.Description("Podstawowy zestaw danych o osobie niefizycznej - bez elementu Poczta w adresi" +
        "e polskim")]
    public class TOsobaNiefizyczna1 : System.ComponentModel.INotifyPropertyChanged
    {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TIdentyfikatorOsobyNiefizycznej _osobaNiefizyczna;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TOsobaNiefizyczna1AdresSiedziby _adresSiedziby;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>Gets or sets a value uniquely identifying this entity.</summary>
        [System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Key()]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id.Equals(value) != true))
                {
                    this._id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("OsobaNiefizyczna", Order=0)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        public TIdentyfikatorOsobyNiefizycznej OsobaNiefizyczna
        {
            get
            {
                return this._osobaNiefizyczna;
            }
            set
            {
                if ((object.ReferenceEquals(this._osobaNiefizyczna, value) != true))
                {
                    if (((this._osobaNiefizyczna == null) 
                                || ((value == null) 
                                || (this._osobaNiefizyczna.Equals(value) != true))))
                    {
                        this._osobaNiefizyczna = value;
                        this.OnPropertyChanged("OsobaNiefizyczna");
                    }
                }
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("AdresSiedziby", Order=1)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        public TOsobaNiefizyczna1AdresSiedziby AdresSiedziby
        {
            get
            {
                return this._adresSiedziby;
            }
            set
            {
                if ((object.ReferenceEquals(this._adresSiedziby, value) != true))
                {
                    if (((this._adresSiedziby == null) 
                                || ((value == null) 
                                || (this._adresSiedziby.Equals(value) != true))))
                    {
                        this._adresSiedziby = value;
                        this.OnPropertyChanged("AdresSiedziby");
                    }
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/", TypeName="TOsobaNiefizyczna2")]
    [System.ComponentModel.Description("Podstawowy zestaw danych o osobie niefizycznej - bez elementu Numer REGON o" +
        "raz bez elementu Poczta w adresie polskim")]
    public class TOsobaNiefizyczna2 : System.ComponentModel.INotifyPropertyChanged
    {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TIdentyfikatorOsobyNiefizycznej1 _osobaNiefizyczna;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TOsobaNiefizyczna2AdresSiedziby _adresSiedziby;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>Gets or sets a value uniquely identifying this entity.</summary>
        [System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Key()]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id.Equals(value) != true))
                {
                    this._id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("OsobaNiefizyczna", Order=0)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        public TIdentyfikatorOsobyNiefizycznej1 OsobaNiefizyczna
        {
            get
            {
                return this._osobaNiefizyczna;
            }
            set
            {
                if ((object.ReferenceEquals(this._osobaNiefizyczna, value) != true))
                {
                    if (((this._osobaNiefizyczna == null) 
                                || ((value == null) 
                                || (this._osobaNiefizyczna.Equals(value) != true))))
                    {
                        this._osobaNiefizyczna = value;
                        this.OnPropertyChanged("OsobaNiefizyczna");
                    }
                }
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("AdresSiedziby", Order=1)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        public TOsobaNiefizyczna2AdresSiedziby AdresSiedziby
        {
            get
            {
                return this._adresSiedziby;
            }
            set
            {
                if ((object.ReferenceEquals(this._adresSiedziby, value) != true))
                {
                    if (((this._adresSiedziby == null) 
                                || ((value == null) 
                                || (this._adresSiedziby.Equals(value) != true))))
                    {
                        this._adresSiedziby = value;
                        this.OnPropertyChanged("AdresSiedziby");
                    }
                }
            }
        }
    }
}
