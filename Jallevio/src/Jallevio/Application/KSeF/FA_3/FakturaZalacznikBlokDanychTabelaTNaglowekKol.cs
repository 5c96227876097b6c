namespace Jallevio.Application.KSeF.FA_3 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaZalacznikBlokDanychTabelaTNaglowekKol", Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/", AnonymousType=true)]
    public partial class FakturaZalacznikBlokDanychTabelaTNaglowekKol : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("NKom", Order=0)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.ComponentModel.DescriptionAttribute("Zawartość pola")]
        public FakturaZalacznikBlokDanychTabelaTNaglowekKolNKom NKom {
            get {
                return this._nKom;
            }
            set {
                if ((object.ReferenceEquals(this._nKom, value) != true)) {
                    if (((this._nKom == null) 
                                || ((value == null) 
                                || (this._nKom.Equals(value) != true)))) {
                        this._nKom = value;
                        this.OnPropertyChanged("NKom");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Typ")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        public FakturaZalacznikBlokDanychTabelaTNaglowekKolTyp Typ {
            get {
                return this._typ;
            }
            set {
                if ((this._typ.Equals(value) != true)) {
                    this._typ = value;
                    this.OnPropertyChanged("Typ");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private FakturaZalacznikBlokDanychTabelaTNaglowekKolNKom _nKom;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private FakturaZalacznikBlokDanychTabelaTNaglowekKolTyp _typ;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
