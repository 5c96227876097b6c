namespace Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("TAdres1", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TOsobaFizyczna3AdresZamieszkania))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TOsobaFizyczna4AdresZamieszkania))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TOsobaFizyczna5AdresZamieszkania))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TOsobaFizycznaPelna1AdresZamieszkania))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TOsobaNiefizyczna1AdresSiedziby))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TOsobaNiefizyczna2AdresSiedziby))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TOsobaNiefizycznaPelna1AdresSiedziby))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TPodmiotDowolny1AdresZamieszkaniaSiedziby))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TPodmiotDowolny2AdresZamieszkaniaSiedziby))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TPodmiotDowolnyPelny1AdresZamieszkaniaSiedziby))]
    [System.ComponentModel.DescriptionAttribute("Dane określające adres - bez elementu Poczta w adresie polskim")]
    public class TAdres1 : System.ComponentModel.INotifyPropertyChanged {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TAdresPolski1 _adresPol;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TAdresZagraniczny _adresZagr;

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
        [System.Xml.Serialization.XmlElementAttribute("AdresPol", Order=0)]
        public TAdresPolski1 AdresPol {
            [return: System.Diagnostics.CodeAnalysis.MaybeNull()]
            get {
                return this._adresPol;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNull()]
            set {
                if ((object.ReferenceEquals(this._adresPol, value) != true)) {
                    if (((this._adresPol == null) 
                                || ((value == null) 
                                || (this._adresPol.Equals(value) != true)))) {
                        this._adresPol = value;
                        this.OnPropertyChanged("AdresPol");
                    }
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AdresZagr", Order=1)]
        public TAdresZagraniczny AdresZagr {
            [return: System.Diagnostics.CodeAnalysis.MaybeNull()]
            get {
                return this._adresZagr;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNull()]
            set {
                if ((object.ReferenceEquals(this._adresZagr, value) != true)) {
                    if (((this._adresZagr == null) 
                                || ((value == null) 
                                || (this._adresZagr.Equals(value) != true)))) {
                        this._adresZagr = value;
                        this.OnPropertyChanged("AdresZagr");
                    }
                }
            }
        }
    }
}
