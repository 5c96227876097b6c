#pragma warning disable 1591

namespace Jallevio.Application.KSeF.FA_3 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaPlatnoscTerminPlatnosci", Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/", AnonymousType=true)]
    public class FakturaFaPlatnoscTerminPlatnosci : System.ComponentModel.INotifyPropertyChanged {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.DateTime _termin;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private FakturaFaPlatnoscTerminPlatnosciTerminOpis _terminOpis;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = null) { PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); }

        [System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Key()]
        public long Id { get { return this._id; } set { if((this._id.Equals(value) != true)) { this._id = value; OnPropertyChanged("Id"); } } }

        [System.ComponentModel.Description("Termin płatności")]
        [System.ComponentModel.DataAnnotations.Range(typeof(System.DateTime), "2016-07-01", "2050-01-01", ConvertValueInInvariantCulture=true)]
        [System.Xml.Serialization.XmlElementAttribute("Termin", Order=0, DataType="date")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public System.DateTime TerminValue { get { return this._termin; } set { if((this._termin.Equals(value) != true)) { this._termin = value; OnPropertyChanged("TerminValue"); } } }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool TerminValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<System.DateTime> Termin {
            get {
                if (this.TerminValueSpecified == true)
                    return TerminValue;
                else
                    return default(System.Nullable<System.DateTime>);
            }
            set {
                if (this.TerminValue.Equals(value.GetValueOrDefault()) != true || this.TerminValueSpecified.Equals(value.HasValue) != true) {
                    this.TerminValue = value.GetValueOrDefault();
                    this.TerminValueSpecified = value.HasValue;
                    OnPropertyChanged("Termin");
                }
            }
        }

        [System.ComponentModel.Description("Opis terminu płatności")]
        [System.Xml.Serialization.XmlElementAttribute("TerminOpis", Order=1)]
        public FakturaFaPlatnoscTerminPlatnosciTerminOpis TerminOpis {
            [return: System.Diagnostics.CodeAnalysis.MaybeNull]
            get { return this._terminOpis; }
            [param: System.Diagnostics.CodeAnalysis.AllowNull]
            set { if((object.ReferenceEquals(this._terminOpis, value) != true)) { this._terminOpis = value; OnPropertyChanged("TerminOpis"); } }
        }
    }
}

#pragma warning restore 1591
