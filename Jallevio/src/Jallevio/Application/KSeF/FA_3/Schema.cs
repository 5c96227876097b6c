#pragma warning disable CS1591

namespace Jallevio.Application.KSeF.FA_3 {
    /// <summary>
    /// Warunki transakcji (w przypadku faktur zaliczkowych, o których mowa w art. 106f ustawy)
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaWarunkiTransakcjiZamowienia", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FakturaFaWarunkiTransakcjiZamowienia : object, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnore()]
        private long _id = default(long);
        
        [System.Xml.Serialization.XmlIgnore()]
        private System.DateTime _dataZamowienia = default(System.DateTime);
        
        [System.Xml.Serialization.XmlIgnore()]
        private string _nrZamowienia = default(string);

        /// <summary>
        /// Event raised when a property value has changed.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the <see cref="PropertyChanged"/> event.
        /// </summary>
        /// <param name="propertyName">The name of the changed property.</param>
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Gets or sets a value uniquely identifying this entity.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key()]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
        public long Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this._id = value;
                    this.OnPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Data zamówienia
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DataZamowienia", Order=0, DataType="date")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("((\\d{4})-(\\d{2})-(\\d{2}))")]
        [System.ComponentModel.DataAnnotations.RangeAttribute(typeof(System.DateTime), "1990-01-01", "2050-01-01", ConvertValueInInvariantCulture=true)]
        [System.ComponentModel.Description("Data zamówienia")]
        public System.DateTime DataZamowieniaValue{
            get {
                return this._dataZamowienia;
            }
            set {
                if ((this._dataZamowienia != value)) {
                    this._dataZamowienia = value;
                    this.OnPropertyChanged();
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool DataZamowieniaValueSpecified {get; set;}

        /// <summary>
        /// Data zamówienia
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<System.DateTime> DataZamowienia {
            get {
                if (this.DataZamowieniaValueSpecified) {
                    return this.DataZamowieniaValue;
                }
                return default(System.Nullable<System.DateTime>);
            }
            set {
                if ((this.DataZamowieniaValue != value.GetValueOrDefault())
                            || (this.DataZamowieniaValueSpecified != value.HasValue)) {
                    this.DataZamowieniaValue = value.GetValueOrDefault();
                    this.DataZamowieniaValueSpecified = value.HasValue;
                    this.OnPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Numer zamówienia
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("NrZamowienia", Order=1)]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.ComponentModel.Description("Numer zamówienia")]
        public string NrZamowienia {
            [return: System.Diagnostics.CodeAnalysis.MaybeNull]
            get {
                return this._nrZamowienia;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNull]
            set {
                if ((this._nrZamowienia != value)) {
                    this._nrZamowienia = value;
                    this.OnPropertyChanged();
                }
            }
        }
    }
    
    /// <summary>
    /// Informacja o otrzymaniu określonej kwoty w ramach płatności częściowej (rozliczenie zaliczek I)
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaZaliczkaCzesciowa", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FakturaFaZaliczkaCzesciowa : object, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnore()]
        private long _id = default(long);
        
        [System.Xml.Serialization.XmlIgnore()]
        private System.DateTime _p6Z = default(System.DateTime);
        
        [System.Xml.Serialization.XmlIgnore()]
        private decimal _p15Z = default(decimal);
        
        [System.Xml.Serialization.XmlIgnore()]
        private decimal _kursWalutyZw = default(decimal);

        /// <summary>
        /// Event raised when a property value has changed.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the <see cref="PropertyChanged"/> event.
        /// </summary>
        /// <param name="propertyName">The name of the changed property.</param>
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Gets or sets a value uniquely identifying this entity.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key()]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
        public long Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this._id = value;
                    this.OnPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Data otrzymania płatności, o której mowa w art. 106b ust. 1 pkt 4 ustawy
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_6Z", Order=0, DataType="date")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("((\\d{4})-(\\d{2})-(\\d{2}))")]
        [System.ComponentModel.DataAnnotations.RangeAttribute(typeof(System.DateTime), "2006-01-01", "2050-01-01", ConvertValueInInvariantCulture=true)]
        [System.ComponentModel.Description("Data otrzymania płatności, o której mowa w art. 106b ust. 1 pkt 4 ustawy")]
        public System.DateTime P6Z {
            get {
                return this._p6Z;
            }
            set {
                if ((this._p6Z != value)) {
                    this._p6Z = value;
                    this.OnPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Kwota płatności, o której mowa w art. 106b ust. 1 pkt 4 ustawy, składająca się na kwotę w polu P_15. W przypadku faktur korygujących - korekta kwoty wynikającej z faktury korygowanej
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_15Z", Order=1)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [System.ComponentModel.Description("Kwota płatności, o której mowa w art. 106b ust. 1 pkt 4 ustawy, składająca się na kwotę " +
            "w polu P_15. W przypadku faktur korygujących - korekta kwoty wynikającej z faktur" +
            "y korygowanej")]
        public decimal P15Z {
            get {
                return this._p15Z;
            }
            set {
                if ((this._p15Z != value)) {
                    this._p15Z = value;
                    this.OnPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Kurs waluty stosowany do wyliczenia kwoty podatku w przypadkach, o których mowa w dziale VI ustawy
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KursWalutyZW", Order=2)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,6})?")]
        [System.ComponentModel.Description("Kurs waluty stosowany do wyliczenia kwoty podatku w przypadkach, o których mowa w " +
            "dziale VI ustawy")]
        public decimal KursWalutyZwValue{
            get {
                return this._kursWalutyZw;
            }
            set {
                if ((this._kursWalutyZw != value)) {
                    this._kursWalutyZw = value;
                    this.OnPropertyChanged();
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool KursWalutyZwValueSpecified {get; set;}

        /// <summary>
        /// Kurs waluty stosowany do wyliczenia kwoty podatku w przypadkach, o których mowa w dziale VI ustawy
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> KursWalutyZw {
            get {
                if (this.KursWalutyZwValueSpecified) {
                    return this.KursWalutyZwValue;
                }
                return default(System.Nullable<decimal>);
            }
            set {
                if ((this.KursWalutyZwValue != value.GetValueOrDefault())
                            || (this.KursWalutyZwValueSpecified != value.HasValue)) {
                    this.KursWalutyZwValue = value.GetValueOrDefault();
                    this.KursWalutyZwValueSpecified = value.HasValue;
                    this.OnPropertyChanged();
                }
            }
        }
    }
    
    /// <summary>
    /// Dane o zamówieniu (w przypadku faktur zaliczkowych, o których mowa w art. 106f ustawy)
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaZamowienie", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FakturaFaZamowienie : object, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnore()]
        private long _id = default(long);
        
        [System.Xml.Serialization.XmlIgnore()]
        private decimal _wartoscZamowienia = default(decimal);
        
        [System.Xml.Serialization.XmlIgnore()]
        private System.Collections.ObjectModel.Collection<FakturaFaZamowienieZamowienieWiersz> _zamowienieWiersz = default(System.Collections.ObjectModel.Collection<FakturaFaZamowienieZamowienieWiersz>);

        /// <summary>
        /// Event raised when a property value has changed.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the <see cref="PropertyChanged"/> event.
        /// </summary>
        /// <param name="propertyName">The name of the changed property.</param>
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Gets or sets a value uniquely identifying this entity.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key()]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
        public long Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this._id = value;
                    this.OnPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Wartość zamówienia lub umowy z uwzględnieniem kwoty podatku
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("WartoscZamowienia", Order=0)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [System.ComponentModel.Description("Wartość zamówienia lub umowy z uwzględnieniem kwoty podatku")]
        public decimal WartoscZamowienia {
            get {
                return this._wartoscZamowienia;
            }
            set {
                if ((this._wartoscZamowienia != value)) {
                    this._wartoscZamowienia = value;
                    this.OnPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Szczegółowe pozycje zamówienia lub umowy w walucie, w której wystawiono fakturę zaliczkową
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ZamowienieWiersz", Order=1)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.ComponentModel.Description("Szczegółowe pozycje zamówienia lub umowy w walucie, w której wystawiono fakturę zal" +
            "iczkową")]
        public System.Collections.ObjectModel.Collection<FakturaFaZamowienieZamowienieWiersz> ZamowienieWiersz {
            get {
                return this._zamowienieWiersz;
            }
            private set {
                if ((this._zamowienieWiersz == value)) {
                    return;
                }
                if ((this._zamowienieWiersz == null) || (value == null)
                            || !System.Linq.Enumerable.SequenceEqual(this._zamowienieWiersz, value)) {
                    this._zamowienieWiersz = value;
                    this.OnPropertyChanged();
                }
            }
        }

        public FakturaFaZamowienie() {
            this._zamowienieWiersz = new System.Collections.ObjectModel.Collection<FakturaFaZamowienieZamowienieWiersz>();
        }
    }
}

#pragma warning restore CS1591
