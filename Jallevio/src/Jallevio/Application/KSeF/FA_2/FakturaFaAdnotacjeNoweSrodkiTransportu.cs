namespace Jallevio.Application.KSeF.FA_2 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaAdnotacjeNoweSrodkiTransportu", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaFaAdnotacjeNoweSrodkiTransportu : object, System.ComponentModel.INotifyPropertyChanged {

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1 _p22;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor12 _p425;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.ObjectModel.Collection<FakturaFaAdnotacjeNoweSrodkiTransportuNowySrodekTransportu> _nowySrodekTransportu;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1 _p22N;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = null) {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>Gets or sets a value uniquely identifying this entity.</summary>
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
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
        
        /// <summary>Znacznik wewnątrzwspólnotowej dostawy nowych środków transportu</summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.DescriptionAttribute("Znacznik wewnątrzwspólnotowej dostawy nowych środków transportu")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_22", Order=0)]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1 P22Value {
            get {
                return this._p22;
            }
            set {
                if ((this._p22.Equals(value) != true)) {
                    this._p22 = value;
                    this.OnPropertyChanged("P22Value");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P22ValueSpecified {
            get;
            set;
        }
        
        /// <summary>Znacznik wewnątrzwspólnotowej dostawy nowych środków transportu</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1? P22 {
            get {
                if (this.P22ValueSpecified) {
                    return this.P22Value;
                }
                else {
                    return null;
                }
            }
            set {
                if ((this.P22Value.Equals(value.GetValueOrDefault()) != true)
                            || (this.P22ValueSpecified.Equals(value.HasValue) != true)) {
                    this.P22Value = value.GetValueOrDefault();
                    this. P22ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P22");
                }
            }
        }
        
        /// <summary>Jeśli występuje obowiązek, o którym mowa w art. 42 ust. 5 ustawy, należy podać wartość &quot;1&quot;, w przeciwnym przypadku - wartość &quot;2&quot;</summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.DescriptionAttribute("Jeśli występuje obowiązek, o którym mowa w art. 42 ust. 5 ustawy, należy podać wa" +
            "rtość \"1\", w przeciwnym przypadku - wartość \"2\"")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_42_5", Order=1)]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor12 P425Value {
            get {
                return this._p425;
            }
            set {
                if ((this._p425.Equals(value) != true)) {
                    this._p425 = value;
                    this.OnPropertyChanged("P425Value");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P425ValueSpecified {
            get;
            set;
        }
        
        /// <summary>Jeśli występuje obowiązek, o którym mowa w art. 42 ust. 5 ustawy, należy podać wartość &quot;1&quot;, w przeciwnym przypadku - wartość &quot;2&quot;</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor12? P425 {
            get {
                if (this.P425ValueSpecified) {
                    return this.P425Value;
                }
                else {
                    return null;
                }
            }
            set {
                if ((this.P425Value.Equals(value.GetValueOrDefault()) != true)
                            || (this.P425ValueSpecified.Equals(value.HasValue) != true)) {
                    this.P425Value = value.GetValueOrDefault();
                    this. P425ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P425");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NowySrodekTransportu", Order=2)]
        public System.Collections.ObjectModel.Collection<FakturaFaAdnotacjeNoweSrodkiTransportuNowySrodekTransportu> NowySrodekTransportu {
            get {
                return this._nowySrodekTransportu;
            }
            private set {
                if ((object.ReferenceEquals(this._nowySrodekTransportu, value) != true)) {
                    if (((this._nowySrodekTransportu == null) 
                                || ((value == null) 
                                || (System.Linq.Enumerable.SequenceEqual(this._nowySrodekTransportu, value) != true)))) {
                        this._nowySrodekTransportu = value;
                        this.OnPropertyChanged("NowySrodekTransportu");
                    }
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NowySrodekTransportuSpecified {
            get {
                return (this.NowySrodekTransportu.Count != 0);
            }
        }

        public FakturaFaAdnotacjeNoweSrodkiTransportu() {
            this._nowySrodekTransportu = new System.Collections.ObjectModel.Collection<FakturaFaAdnotacjeNoweSrodkiTransportuNowySrodekTransportu>();
        }

        /// <summary>Znacznik braku wewnątrzwspólnotowej dostawy nowych środków transportu</summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.DescriptionAttribute("Znacznik braku wewnątrzwspólnotowej dostawy nowych środków transportu")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_22N", Order=3)]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1 P22NValue {
            get {
                return this._p22N;
            }
            set {
                if ((this._p22N.Equals(value) != true)) {
                    this._p22N = value;
                    this.OnPropertyChanged("P22NValue");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P22NValueSpecified {
            get;
            set;
        }
        
        /// <summary>Znacznik braku wewnątrzwspólnotowej dostawy nowych środków transportu</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1? P22N {
            get {
                if (this.P22NValueSpecified) {
                    return this.P22NValue;
                }
                else {
                    return null;
                }
            }
            set {
                if ((this.P22NValue.Equals(value.GetValueOrDefault()) != true)
                            || (this.P22NValueSpecified.Equals(value.HasValue) != true)) {
                    this.P22NValue = value.GetValueOrDefault();
                    this. P22NValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P22N");
                }
            }
        }
    }
}
