/*
 * Holds the date and number of one order for XML serialization, and raises PropertyChanged
 * whenever a property really changes. The date is stored once but reached through three
 * properties. DataZamowieniaValue is the serialized element. DataZamowieniaValueSpecified decides
 * whether that element is written at all. The nullable DataZamowienia keeps both in step: setting
 * it to null clears the flag, and its getter reads through them. Id is a key that is not
 * serialized, and NrZamowienia is written as its own element after the date.
 */
#pragma warning disable 1591

namespace Jallevio.Application.KSeF.FA_1 {
    
    
    /// <summary>
    /// Warunki transakcji - zamówienie
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute("FakturaFaWarunkiTransakcjiZamowienia", Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/", AnonymousType=true)]
    public class FakturaFaWarunkiTransakcjiZamowienia : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing field for Id, left out of the XML; the default 0 stands until a caller sets it.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        long _Id;
        
        /// <summary>
        /// Single storage for the order date, shared by DataZamowieniaValue and, through it,
        /// DataZamowienia; it defaults to DateTime.MinValue.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        System.DateTime _DataZamowienia;
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        string _NrZamowienia;
        
        /// <summary>
        /// 'Occurs when a property value changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// 'Raises PropertyChanged event when a property value changed.
        /// </summary>
        protected virtual void OnPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName()] string propertyName = null) {
            // The null-conditional call makes raising safe when there are no subscribers; the
            // setters pass explicit names, so CallerMemberName is not relied on.
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Gets or sets a value uniquely identifying this entity.
        /// </summary>
        [global::System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public long Id {
            get {
                return this._Id;
            }
            set {
                // Assigning the value already held changes nothing and raises no event; the same
                // guard is used in every setter here.
                if ((this._Id.Equals(value) != true)) {
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        
        /// <remarks/>
        [global::System.ComponentModel.DataAnnotations.RegularExpressionAttribute("((\\d{4})-(\\d{2})-(\\d{2}))")]
        [global::System.ComponentModel.DescriptionAttribute("Data zamówienia")]
        [global::System.ComponentModel.DataAnnotations.RangeAttribute(typeof(System.DateTime), "2016-07-01", "2050-01-01", ConvertValueInInvariantCulture=true)]
        [global::System.Xml.Serialization.XmlElementAttribute("DataZamowienia", Order=0, DataType="date")]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public System.DateTime DataZamowieniaValue {
            get {
                return this._DataZamowienia;
            }
            set {
                // Setting this property directly leaves DataZamowieniaValueSpecified as it was, so
                // a date set here alone is neither serialized nor returned by DataZamowienia until
                // the flag is true.
                if ((this._DataZamowienia.Equals(value) != true)) {
                    this._DataZamowienia = value;
                    this.OnPropertyChanged("DataZamowieniaValue");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets a System.Boolean value indicating whether the DataZamowieniaValue property is specified.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool DataZamowieniaValueSpecified {
            // Auto-property with no change notification; XmlSerializer reads it to decide whether
            // to write the DataZamowienia element, and on reading it is set when that element is
            // present.
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets a nullable value indicating the DataZamowieniaValue property.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<System.DateTime> DataZamowienia {
            get {
                // While the flag is false the getter returns null, even if DataZamowieniaValue
                // holds a date.
                if ((this.DataZamowieniaValueSpecified == true)) {
                    return this.DataZamowieniaValue;
                }
                return default(System.Nullable<System.DateTime>);
            }
            set {
                // The setter writes when either the date or its presence differs. For example, if
                // date D is set and value is null, GetValueOrDefault gives MinValue, which differs
                // from D. The date is then reset and the flag cleared, raising events for
                // DataZamowieniaValue and DataZamowienia.
                if (((this.DataZamowieniaValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.DataZamowieniaValueSpecified.Equals(value.HasValue) != true))) {
                    // Assigning through the property, not the field, also raises
                    // DataZamowieniaValue's own event when the date differs.
                    this.DataZamowieniaValue = value.GetValueOrDefault();
                    this.DataZamowieniaValueSpecified = value.HasValue;
                    this.OnPropertyChanged("DataZamowienia");
                }
            }
        }
        
        /// <remarks/>
        [global::System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [global::System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [global::System.ComponentModel.DescriptionAttribute("Numer zamówienia")]
        [global::System.Xml.Serialization.XmlElementAttribute("NrZamowienia", Order=1)]
        public string NrZamowienia {
            get {
                return this._NrZamowienia;
            }
            set {
                // string.Equals compares ordinally and accepts nulls. The MinLength and MaxLength
                // attributes are not checked here, so any length, or null, is stored; a null
                // number is left out of the XML.
                if ((string.Equals(this._NrZamowienia, value) != true)) {
                    this._NrZamowienia = value;
                    this.OnPropertyChanged("NrZamowienia");
                }
            }
        }
    }
}

#pragma warning restore 1591
