namespace Jallevio.Application.KSeF.FA_3 {
    [System.ComponentModel.Description("Informacje opisujące adres")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TAdres", Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
    [System.Xml.Serialization.XmlRootAttribute("TAdres", Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FakturaPodmiot1AdresKoresp))]
    public partial class TAdres_2 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("KodKraju", Order=0)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.ComponentModel.DescriptionAttribute("Kod Kraju [Country Code]")]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TKodKraju KodKraju {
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
        
        [System.Xml.Serialization.XmlElementAttribute("AdresL1", Order=1)]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(512)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=false)]
        [System.ComponentModel.DescriptionAttribute("Adres [Address]")]
        public string AdresL1 {
            get {
                return this._adresL1;
            }
            set {
                if ((object.ReferenceEquals(this._adresL1, value) != true)) {
                    if (((this._adresL1 == null) 
                                || ((value == null) 
                                || (this._adresL1.Equals(value) != true)))) {
                        this._adresL1 = value;
                        this.OnPropertyChanged("AdresL1");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AdresL2", Order=2)]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(512)]
        [System.ComponentModel.DescriptionAttribute("Adres [Address]")]
        public string AdresL2 {
            [return: System.Diagnostics.CodeAnalysis.MaybeNull()]
            get {
                return this._adresL2;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNull()]
            set {
                if ((object.ReferenceEquals(this._adresL2, value) != true)) {
                    if (((this._adresL2 == null) 
                                || ((value == null) 
                                || (this._adresL2.Equals(value) != true)))) {
                        this._adresL2 = value;
                        this.OnPropertyChanged("AdresL2");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("GLN", Order=3)]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(13)]
        [System.ComponentModel.DescriptionAttribute("Globalny Numer Lokalizacyjny [Global Location Number]")]
        public string Gln {
            [return: System.Diagnostics.CodeAnalysis.MaybeNull()]
            get {
                return this._gln;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNull()]
            set {
                if ((object.ReferenceEquals(this._gln, value) != true)) {
                    if (((this._gln == null) 
                                || ((value == null) 
                                || (this._gln.Equals(value) != true)))) {
                        this._gln = value;
                        this.OnPropertyChanged("Gln");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TKodKraju _kodKraju;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _adresL1;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _adresL2;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _gln;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
