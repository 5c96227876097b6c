#pragma warning disable 1591

namespace Jallevio.Application.KSeF.FA_3 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaPlatnoscZaplataCzesciowa", Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/", AnonymousType=true)]
    public class FakturaFaPlatnoscZaplataCzesciowa : System.ComponentModel.INotifyPropertyChanged {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _kwotaZaplatyCzesciowej;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.DateTime _dataZaplatyCzesciowej;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TFormaPlatnosci _formaPlatnosci;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1 _platnoscInna;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _opisPlatnosci;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = null) { PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); }

        [System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Key()]
        public long Id { get { return this._id; } set { if((this._id.Equals(value) != true)) { this._id = value; OnPropertyChanged("Id"); } } }

        [System.ComponentModel.Description("Kwota zapłaty częściowej")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.ComponentModel.DataAnnotations.RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [System.Xml.Serialization.XmlElementAttribute("KwotaZaplatyCzesciowej", Order=0)]
        public decimal KwotaZaplatyCzesciowej { get { return this._kwotaZaplatyCzesciowej; } set { if((this._kwotaZaplatyCzesciowej.Equals(value) != true)) { this._kwotaZaplatyCzesciowej = value; OnPropertyChanged("KwotaZaplatyCzesciowej"); } } }

        [System.ComponentModel.Description("Data zapłaty częściowej, jeśli do wystawienia faktury płatność częściowa została dokonana")]
        [System.ComponentModel.DataAnnotations.Range(typeof(System.DateTime), "2016-07-01", "2050-01-01", ConvertValueInInvariantCulture=true)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.Xml.Serialization.XmlElementAttribute("DataZaplatyCzesciowej", Order=1, DataType="date")]
        public System.DateTime DataZaplatyCzesciowej { get { return this._dataZaplatyCzesciowej; } set { if((this._dataZaplatyCzesciowej.Equals(value) != true)) { this._dataZaplatyCzesciowej = value; OnPropertyChanged("DataZaplatyCzesciowej"); } } }

        [System.ComponentModel.Description("Forma płatności")]
        [System.Xml.Serialization.XmlElementAttribute("FormaPlatnosci", Order=2)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public TFormaPlatnosci FormaPlatnosciValue { get { return this._formaPlatnosci; } set { if((this._formaPlatnosci.Equals(value) != true)) { this._formaPlatnosci = value; OnPropertyChanged("FormaPlatnosciValue"); } } }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool FormaPlatnosciValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<TFormaPlatnosci> FormaPlatnosci {
            get {
                if (this.FormaPlatnosciValueSpecified == true)
                    return FormaPlatnosciValue;
                else
                    return default(System.Nullable<TFormaPlatnosci>);
            }
            set {
                if (this.FormaPlatnosciValue.Equals(value.GetValueOrDefault()) != true || this.FormaPlatnosciValueSpecified.Equals(value.HasValue) != true) {
                    this.FormaPlatnosciValue = value.GetValueOrDefault();
                    this.FormaPlatnosciValueSpecified = value.HasValue;
                    OnPropertyChanged("FormaPlatnosci");
                }
            }
        }

        [System.ComponentModel.Description("Znacznik innej formy płatności: 1 - inna forma płatności")]
        [System.Xml.Serialization.XmlElementAttribute("PlatnoscInna", Order=3)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1 PlatnoscInnaValue { get { return this._platnoscInna; } set { if((this._platnoscInna.Equals(value) != true)) { this._platnoscInna = value; OnPropertyChanged("PlatnoscInnaValue"); } } }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool PlatnoscInnaValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1> PlatnoscInna {
            get {
                if (this.PlatnoscInnaValueSpecified == true)
                    return PlatnoscInnaValue;
                else
                    return default(System.Nullable<Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1>);
            }
            set {
                if (this.PlatnoscInnaValue.Equals(value.GetValueOrDefault()) != true || this.PlatnoscInnaValueSpecified.Equals(value.HasValue) != true) {
                    this.PlatnoscInnaValue = value.GetValueOrDefault();
                    this.PlatnoscInnaValueSpecified = value.HasValue;
                    OnPropertyChanged("PlatnoscInna");
                }
            }
        }

        [System.ComponentModel.Description("Uszczegółowienie innej formy płatności")]
        [System.ComponentModel.DataAnnotations.MaxLength(256)]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.Xml.Serialization.XmlElementAttribute("OpisPlatnosci", Order=4)]
        public string OpisPlatnosci {
        [return: System.Diagnostics.CodeAnalysis.MaybeNull]
        get {
            return this._opisPlatnosci;
        }
        [param: System.Diagnostics.CodeAnalysis.AllowNull]
        set {
            if ((this._opisPlatnosci == value))
                return;
            if ((this._opisPlatnosci == null) 
                        || ((value == null) 
                        || (this._opisPlatnosci.Equals(value) != true))) {
                this._opisPlatnosci = value;
                OnPropertyChanged("OpisPlatnosci");
            }
        }
        }
    }
}

#pragma warning restore 1591
