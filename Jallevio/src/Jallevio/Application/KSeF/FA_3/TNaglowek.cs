namespace Jallevio.Application.KSeF.FA_3 {
    [System.ComponentModel.Description("Nagłówek")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TNaglowek", Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
    public partial class TNaglowek : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("KodFormularza", Order=0)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        public TNaglowekKodFormularza KodFormularza {
            get {
                return this._kodFormularza;
            }
            set {
                if ((object.ReferenceEquals(this._kodFormularza, value) != true)) {
                    if (((this._kodFormularza == null) 
                                || ((value == null) 
                                || (this._kodFormularza.Equals(value) != true)))) {
                        this._kodFormularza = value;
                        this.OnPropertyChanged("KodFormularza");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("WariantFormularza", Order=1)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        public TNaglowekWariantFormularza WariantFormularza {
            get {
                return this._wariantFormularza;
            }
            set {
                if ((this._wariantFormularza.Equals(value) != true)) {
                    this._wariantFormularza = value;
                    this.OnPropertyChanged("WariantFormularza");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DataWytworzeniaFa", Order=2, DataType="dateTime")]
        [System.ComponentModel.DataAnnotations.RangeAttribute(typeof(System.DateTime), "2025-09-01T00:00:00Z", "2050-01-01T23:59:59Z", ConvertValueInInvariantCulture=true)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.ComponentModel.DescriptionAttribute("Data i czas wytworzenia faktury")]
        public System.DateTime DataWytworzeniaFa {
            get {
                return this._dataWytworzeniaFa;
            }
            set {
                if ((this._dataWytworzeniaFa.Equals(value) != true)) {
                    this._dataWytworzeniaFa = value;
                    this.OnPropertyChanged("DataWytworzeniaFa");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SystemInfo", Order=3)]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.ComponentModel.DescriptionAttribute("Nazwa systemu teleinformatycznego, z którego korzysta podatnik")]
        public string SystemInfo {
            [return: System.Diagnostics.CodeAnalysis.MaybeNull()]
            get {
                return this._systemInfo;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNull()]
            set {
                if ((object.ReferenceEquals(this._systemInfo, value) != true)) {
                    if (((this._systemInfo == null) 
                                || ((value == null) 
                                || (this._systemInfo.Equals(value) != true)))) {
                        this._systemInfo = value;
                        this.OnPropertyChanged("SystemInfo");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TNaglowekKodFormularza _kodFormularza;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TNaglowekWariantFormularza _wariantFormularza;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.DateTime _dataWytworzeniaFa;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _systemInfo;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
