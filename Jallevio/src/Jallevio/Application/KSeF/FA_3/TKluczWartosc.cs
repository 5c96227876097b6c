namespace Jallevio.Application.KSeF.FA_3 {
    [System.ComponentModel.Description("Typ złożony, klucz-wartość")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TKluczWartosc", Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
    public partial class TKluczWartosc : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("NrWiersza", Order=0)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DescriptionAttribute("Numer wiersza podany w polu NrWierszaFa lub NrWierszaZam, jeśli informacja odnosi " +
            "się wyłącznie do danej pozycji faktury")]
        public ulong NrWierszaValue {
            get {
                return this._nrWiersza;
            }
            set {
                if ((this._nrWiersza.Equals(value) != true)) {
                    this._nrWiersza = value;
                    this.OnPropertyChanged("NrWierszaValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool NrWierszaValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ulong? NrWiersza {
            get {
                if ((this.NrWierszaValueSpecified == true)) {
                    return this.NrWierszaValue;
                }
                else {
                    return new System.Nullable<ulong>();
                }
            }
            set {
                if (((this.NrWierszaValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.NrWierszaValueSpecified.Equals(value.HasValue) != true))) {
                    this.NrWierszaValue = value.GetValueOrDefault();
                    this.NrWierszaValueSpecified = value.HasValue;
                    this.OnPropertyChanged("NrWiersza");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Klucz", Order=1)]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=false)]
        [System.ComponentModel.DescriptionAttribute("Klucz")]
        public string Klucz {
            get {
                return this._klucz;
            }
            set {
                if ((object.ReferenceEquals(this._klucz, value) != true)) {
                    if (((this._klucz == null) 
                                || ((value == null) 
                                || (this._klucz.Equals(value) != true)))) {
                        this._klucz = value;
                        this.OnPropertyChanged("Klucz");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Wartosc", Order=2)]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=false)]
        [System.ComponentModel.DescriptionAttribute("Wartość")]
        public string Wartosc {
            get {
                return this._wartosc;
            }
            set {
                if ((object.ReferenceEquals(this._wartosc, value) != true)) {
                    if (((this._wartosc == null) 
                                || ((value == null) 
                                || (this._wartosc.Equals(value) != true)))) {
                        this._wartosc = value;
                        this.OnPropertyChanged("Wartosc");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private ulong _nrWiersza;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _klucz;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _wartosc;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
