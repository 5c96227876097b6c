namespace Jallevio.Application.KSeF.FA_3 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaZalacznikBlokDanychTabelaTNaglowek", Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/", AnonymousType=true)]
    public partial class FakturaZalacznikBlokDanychTabelaTNaglowek : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("Kol", Order=0)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        public System.Collections.ObjectModel.Collection<FakturaZalacznikBlokDanychTabelaTNaglowekKol> Kol {
            get {
                return this._kol;
            }
            private set {
                if ((object.ReferenceEquals(this._kol, value) != true)) {
                    if (((this._kol == null) 
                                || ((value == null) 
                                || (System.Linq.Enumerable.SequenceEqual(this._kol, value) != true)))) {
                        this._kol = value;
                        this.OnPropertyChanged("Kol");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.ObjectModel.Collection<FakturaZalacznikBlokDanychTabelaTNaglowekKol> _kol;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        public FakturaZalacznikBlokDanychTabelaTNaglowek() {
            this._kol = new System.Collections.ObjectModel.Collection<FakturaZalacznikBlokDanychTabelaTNaglowekKol>();
        }
    }
}
