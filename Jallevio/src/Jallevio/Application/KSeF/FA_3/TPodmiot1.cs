namespace Jallevio.Application.KSeF.FA_3 {
    [System.ComponentModel.Description("Zestaw danych identyfikacyjnych oraz danych adresowych podatnika")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TPodmiot1", Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
    public partial class TPodmiot1 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("NIP", Order=0)]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("[1-9]((\\d[1-9])|([1-9]\\d))\\d{7}")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.ComponentModel.DescriptionAttribute("Identyfikator podatkowy NIP")]
        public string Nip {
            get {
                return this._nip;
            }
            set {
                if ((object.ReferenceEquals(this._nip, value) != true)) {
                    if (((this._nip == null) 
                                || ((value == null) 
                                || (this._nip.Equals(value) != true)))) {
                        this._nip = value;
                        this.OnPropertyChanged("Nip");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Nazwa", Order=1)]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(512)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=false)]
        [System.ComponentModel.DescriptionAttribute("Imię i nazwisko lub nazwa")]
        public string Nazwa {
            get {
                return this._nazwa;
            }
            set {
                if ((object.ReferenceEquals(this._nazwa, value) != true)) {
                    if (((this._nazwa == null) 
                                || ((value == null) 
                                || (this._nazwa.Equals(value) != true)))) {
                        this._nazwa = value;
                        this.OnPropertyChanged("Nazwa");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nip;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nazwa;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
