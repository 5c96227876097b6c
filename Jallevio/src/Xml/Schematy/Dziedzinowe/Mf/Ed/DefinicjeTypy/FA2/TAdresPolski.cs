namespace Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("TAdresPolski", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    [System.ComponentModel.DescriptionAttribute("Informacje opisujące adres polski")]
    public class TAdresPolski : System.ComponentModel.INotifyPropertyChanged {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _wojewodztwo;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _powiat;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _gmina;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _ulica;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nrDomu;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nrLokalu;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _miejscowosc;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _kodPocztowy;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _poczta;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TKodKraju _kodKraju = TKodKraju.Pl;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <remarks/>
        [System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        /// <remarks/>
        [System.ComponentModel.DescriptionAttribute("Kraj")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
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

        /// <remarks/>
        [System.ComponentModel.DescriptionAttribute("Województwo")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(36)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=false)]
        [System.Xml.Serialization.XmlElementAttribute("Wojewodztwo", Order=1)]
        public string Wojewodztwo {
            get {
                return this._wojewodztwo;
            }
            set {
                if ((object.ReferenceEquals(this._wojewodztwo, value) != true)) {
                    if (((this._wojewodztwo == null) 
                                || ((value == null) 
                                || (this._wojewodztwo.Equals(value) != true)))) {
                        this._wojewodztwo = value;
                        this.OnPropertyChanged("Wojewodztwo");
                    }
                }
            }
        }

        /// <remarks/>
        [System.ComponentModel.DescriptionAttribute("Powiat")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(36)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=false)]
        [System.Xml.Serialization.XmlElementAttribute("Powiat", Order=2)]
        public string Powiat {
            get {
                return this._powiat;
            }
            set {
                if ((object.ReferenceEquals(this._powiat, value) != true)) {
                    if (((this._powiat == null) 
                                || ((value == null) 
                                || (this._powiat.Equals(value) != true)))) {
                        this._powiat = value;
                        this.OnPropertyChanged("Powiat");
                    }
                }
            }
        }

        /// <remarks/>
        [System.ComponentModel.DescriptionAttribute("Gmina")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(36)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=false)]
        [System.Xml.Serialization.XmlElementAttribute("Gmina", Order=3)]
        public string Gmina {
            get {
                return this._gmina;
            }
            set {
                if ((object.ReferenceEquals(this._gmina, value) != true)) {
                    if (((this._gmina == null) 
                                || ((value == null) 
                                || (this._gmina.Equals(value) != true)))) {
                        this._gmina = value;
                        this.OnPropertyChanged("Gmina");
                    }
                }
            }
        }

        /// <remarks/>
        [System.ComponentModel.DescriptionAttribute("Nazwa ulicy")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(65)]
        [System.Xml.Serialization.XmlElementAttribute("Ulica", Order=4)]
        public string Ulica {
            [return: System.Diagnostics.CodeAnalysis.MaybeNull()]
            get {
                return this._ulica;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNull()]
            set {
                if ((object.ReferenceEquals(this._ulica, value) != true)) {
                    if (((this._ulica == null) 
                                || ((value == null) 
                                || (this._ulica.Equals(value) != true)))) {
                        this._ulica = value;
                        this.OnPropertyChanged("Ulica");
                    }
                }
            }
        }

        /// <remarks/>
        [System.ComponentModel.DescriptionAttribute("Numer budynku")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(9)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=false)]
        [System.Xml.Serialization.XmlElementAttribute("NrDomu", Order=5)]
        public string NrDomu {
            get {
                return this._nrDomu;
            }
            set {
                if ((object.ReferenceEquals(this._nrDomu, value) != true)) {
                    if (((this._nrDomu == null) 
                                || ((value == null) 
                                || (this._nrDomu.Equals(value) != true)))) {
                        this._nrDomu = value;
                        this.OnPropertyChanged("NrDomu");
                    }
                }
            }
        }

        /// <remarks/>
        [System.ComponentModel.DescriptionAttribute("Numer lokalu")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(10)]
        [System.Xml.Serialization.XmlElementAttribute("NrLokalu", Order=6)]
        public string NrLokalu {
            [return: System.Diagnostics.CodeAnalysis.MaybeNull()]
            get {
                return this._nrLokalu;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNull()]
            set {
                if ((object.ReferenceEquals(this._nrLokalu, value) != true)) {
                    if (((this._nrLokalu == null) 
                                || ((value == null) 
                                || (this._nrLokalu.Equals(value) != true)))) {
                        this._nrLokalu = value;
                        this.OnPropertyChanged("NrLokalu");
                    }
                }
            }
        }

        /// <remarks/>
        [System.ComponentModel.DescriptionAttribute("Nazwa miejscowości")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(56)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=false)]
        [System.Xml.Serialization.XmlElementAttribute("Miejscowosc", Order=7)]
        public string Miejscowosc {
            get {
                return this._miejscowosc;
            }
            set {
                if ((object.ReferenceEquals(this._miejscowosc, value) != true)) {
                    if (((this._miejscowosc == null) 
                                || ((value == null) 
                                || (this._miejscowosc.Equals(value) != true)))) {
                        this._miejscowosc = value;
                        this.OnPropertyChanged("Miejscowosc");
                    }
                }
            }
        }

        /// <remarks/>
        [System.ComponentModel.DescriptionAttribute("Kod pocztowy")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=false)]
        [System.Xml.Serialization.XmlElementAttribute("KodPocztowy", Order=8)]
        public string KodPocztowy {
            get {
                return this._kodPocztowy;
            }
            set {
                if ((object.ReferenceEquals(this._kodPocztowy, value) != true)) {
                    if (((this._kodPocztowy == null) 
                                || ((value == null) 
                                || (this._kodPocztowy.Equals(value) != true)))) {
                        this._kodPocztowy = value;
                        this.OnPropertyChanged("KodPocztowy");
                    }
                }
            }
        }

        /// <remarks/>
        [System.ComponentModel.DescriptionAttribute("Nazwa urzędu pocztowego")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(56)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=false)]
        [System.Xml.Serialization.XmlElementAttribute("Poczta", Order=9)]
        public string Poczta {
            get {
                return this._poczta;
            }
            set {
                if ((object.ReferenceEquals(this._poczta, value) != true)) {
                    if (((this._poczta == null) 
                                || ((value == null) 
                                || (this._poczta.Equals(value) != true)))) {
                        this._poczta = value;
                        this.OnPropertyChanged("Poczta");
                    }
                }
            }
        }
    }
}
