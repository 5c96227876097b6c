namespace Jallevio.Application.KSeF.FA_3 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaZalacznikBlokDanychTabelaTNaglowekKolNKom", Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
    public partial class FakturaZalacznikBlokDanychTabelaTNaglowekKolNKom : object, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlTextAttribute()]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        public string Value {
            get {
                return this._value;
            }
            set {
                if ((object.ReferenceEquals(this._value, value) != true)) {
                    if (((this._value == null) 
                                || ((value == null) 
                                || (this._value.Equals(value) != true)))) {
                        this._value = value;
                        this.OnPropertyChanged("Value");
                    }
                }
            }
        }
        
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
        
        private string _value;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
