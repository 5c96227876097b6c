namespace Jallevio.Application.KSeF.FA_3 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowekKodFormularza", Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
    public partial class TNaglowekKodFormularza : object, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza Value {
            get {
                return this._value;
            }
            set {
                if ((this._value.Equals(value) != true)) {
                    this._value = value;
                    this.OnPropertyChanged("Value");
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
        
        [System.Xml.Serialization.XmlAttributeAttribute("kodSystemowy")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        public string KodSystemowy {
            get {
                return this._kodSystemowy;
            }
            set {
                if ((object.ReferenceEquals(this._kodSystemowy, value) != true)) {
                    if (((this._kodSystemowy == null) 
                                || ((value == null) 
                                || (this._kodSystemowy.Equals(value) != true)))) {
                        this._kodSystemowy = value;
                        this.OnPropertyChanged("KodSystemowy");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("wersjaSchemy")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        public string WersjaSchemy {
            get {
                return this._wersjaSchemy;
            }
            set {
                if ((object.ReferenceEquals(this._wersjaSchemy, value) != true)) {
                    if (((this._wersjaSchemy == null) 
                                || ((value == null) 
                                || (this._wersjaSchemy.Equals(value) != true)))) {
                        this._wersjaSchemy = value;
                        this.OnPropertyChanged("WersjaSchemy");
                    }
                }
            }
        }
        
        private TKodFormularza _value;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _kodSystemowy = "FA (3)";

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _wersjaSchemy = "1-0E";
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
