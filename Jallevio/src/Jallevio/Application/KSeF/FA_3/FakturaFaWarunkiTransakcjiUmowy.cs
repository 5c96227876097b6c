#pragma warning disable 1591

namespace Jallevio.Application.KSeF.FA_3
{
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaWarunkiTransakcjiUmowy", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
    public class FakturaFaWarunkiTransakcjiUmowy : System.ComponentModel.INotifyPropertyChanged 
    {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.DateTime _dataUmowy;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nrUmowy;

        /// <summary>The event fired when a property changes.</summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>The method called when a property changes.</summary>
        /// <param name="propertyName">The property name.</param>
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        [System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Key()]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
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
        
        [System.Xml.Serialization.XmlElementAttribute("DataUmowy", DataType="date", Order=0)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Description("Data umowy")]
        [System.ComponentModel.DataAnnotations.Range(typeof(System.DateTime), "1990-01-01", "2050-01-01", ConvertValueInInvariantCulture=true)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public System.DateTime DataUmowyValue {
            get {
                return this._dataUmowy;
            }
            set {
                if ((this._dataUmowy.Equals(value) != true)) {
                    this._dataUmowy = value;
                    this.OnPropertyChanged("DataUmowyValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public bool DataUmowyValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime? DataUmowy {
            get {
                if ((this.DataUmowyValueSpecified == true)) {
                    return this.DataUmowyValue;
                }
                else {
                    return ((System.DateTime?)(null));
                }
            }
            set {
                if ((this.DataUmowyValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.DataUmowyValueSpecified.Equals(value.HasValue) != true)) {
                    this.DataUmowyValue = value.GetValueOrDefault();
                    this.DataUmowyValueSpecified = value.HasValue;
                    this.OnPropertyChanged("DataUmowy");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NrUmowy", Order=1)]
        [System.ComponentModel.Description("Numer umowy")]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(256)]
        public string NrUmowy {
            [return: MaybeNull]
            get {
                return this._nrUmowy;
            }
            [param: AllowNull]
            set {
                if ((ReferenceEquals(this._nrUmowy, value) != true)) {
                    if ((((this._nrUmowy == null) 
                                || (value == null)) 
                                || (this._nrUmowy.Equals(value) != true))) {
                        this._nrUmowy = value;
                        this.OnPropertyChanged("NrUmowy");
                    }
                }
            }
        }
    }
}

#pragma warning restore 1591
