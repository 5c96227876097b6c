#pragma warning disable 1591

namespace Jallevio.Application.KSeF.FA_3 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaPlatnoscTerminPlatnosciTerminOpis", Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/", AnonymousType=true)]
    public class FakturaFaPlatnoscTerminPlatnosciTerminOpis : System.ComponentModel.INotifyPropertyChanged {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _ilosc;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _jednostka;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _zdarzeniePoczatkowe;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = null) { PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); }

        [System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Key()]
        public long Id { get { return this._id; } set { if((this._id.Equals(value) != true)) { this._id = value; OnPropertyChanged("Id"); } } }

        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlElementAttribute("Ilosc", Order = 0)]
        public string Ilosc { get {
            return this._ilosc;
        }
        set {
            if ((this._ilosc == value))
                return;
            if ((this._ilosc == null) 
                        || ((value == null) 
                        || (this._ilosc.Equals(value) != true))) {
                this._ilosc = value;
                OnPropertyChanged("Ilosc");
            }
        }
        }

        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = false)]
        [System.Xml.Serialization.XmlElementAttribute("Jednostka", Order=1)]
        public string Jednostka { get {
            return this._jednostka;
        }
        set {
            if ((this._jednostka == value))
                return;
            if ((this._jednostka == null) 
                        || ((value == null) 
                        || (this._jednostka.Equals(value) != true))) {
                this._jednostka = value;
                OnPropertyChanged("Jednostka");
            }
        }
        }

        [System.ComponentModel.DataAnnotations.MaxLength(256)]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = false)]
        [System.Xml.Serialization.XmlElementAttribute("ZdarzeniePoczatkowe", Order=2)]
        public string ZdarzeniePoczatkowe { get {
            return this._zdarzeniePoczatkowe;
        }
        set {
            if ((this._zdarzeniePoczatkowe == value))
                return;
            if ((this._zdarzeniePoczatkowe == null) 
                        || ((value == null) 
                        || (this._zdarzeniePoczatkowe.Equals(value) != true))) {
                this._zdarzeniePoczatkowe = value;
                OnPropertyChanged("ZdarzeniePoczatkowe");
            }
        }
        }
    }
}

#pragma warning restore 1591
