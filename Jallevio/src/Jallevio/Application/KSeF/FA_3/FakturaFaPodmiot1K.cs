#pragma warning disable 1591

namespace Jallevio.Application.KSeF.FA_3 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaPodmiot1K", Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/", AnonymousType=true)]
    public class FakturaFaPodmiot1K : System.ComponentModel.INotifyPropertyChanged {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TKodyKrajowUe _prefiksPodatnika;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TPodmiot1 _daneIdentyfikacyjne;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TAdres_2 _adres;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = null) { PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); }

        [System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Key()]
        public long Id { get { return this._id; } set { if((this._id.Equals(value) != true)) { this._id = value; OnPropertyChanged("Id"); } } }

        [System.ComponentModel.Description("Kod (prefiks) podatnika VAT UE dla przypadków określonych w art. 97 ust. 10 pkt 2 i 3 ustawy oraz w przypadku, o którym mowa w art. 136 ust. 1 pkt 3 ustawy")]
        [System.Xml.Serialization.XmlElementAttribute("PrefiksPodatnika", Order=0)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public TKodyKrajowUe PrefiksPodatnikaValue { get { return this._prefiksPodatnika; } set { if((this._prefiksPodatnika.Equals(value) != true)) { this._prefiksPodatnika = value; OnPropertyChanged("PrefiksPodatnikaValue"); } } }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool PrefiksPodatnikaValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<TKodyKrajowUe> PrefiksPodatnika {
            get {
                if (this.PrefiksPodatnikaValueSpecified == true)
                    return PrefiksPodatnikaValue;
                else
                    return default(System.Nullable<TKodyKrajowUe>);
            }
            set {
                if (this.PrefiksPodatnikaValue.Equals(value.GetValueOrDefault()) != true || this.PrefiksPodatnikaValueSpecified.Equals(value.HasValue) != true) {
                    this.PrefiksPodatnikaValue = value.GetValueOrDefault();
                    this.PrefiksPodatnikaValueSpecified = value.HasValue;
                    OnPropertyChanged("PrefiksPodatnika");
                }
            }
        }

        [System.ComponentModel.Description("Dane identyfikujące podatnika")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.Xml.Serialization.XmlElementAttribute("DaneIdentyfikacyjne", Order=1)]
        public TPodmiot1 DaneIdentyfikacyjne {
            get {
                return this._daneIdentyfikacyjne;
            }
            set {
                if ((object.ReferenceEquals(this._daneIdentyfikacyjne, value) == true))
                    return;
                if ((this._daneIdentyfikacyjne == null) 
                            || ((value == null) 
                            || (this._daneIdentyfikacyjne.Equals(value) != true))) {
                    this._daneIdentyfikacyjne = value;
                    OnPropertyChanged("DaneIdentyfikacyjne");
                }
            }
        }

        [System.ComponentModel.Description("Adres podatnika")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.Xml.Serialization.XmlElementAttribute("Adres", Order=2)]
        public TAdres_2 Adres {
            get {
                return this._adres;
            }
            set {
                if ((object.ReferenceEquals(this._adres, value) == true))
                    return;
                if ((this._adres == null) 
                            || ((value == null) 
                            || (this._adres.Equals(value) != true))) {
                    this._adres = value;
                    OnPropertyChanged("Adres");
                }
            }
        }
    }
}

#pragma warning restore 1591
