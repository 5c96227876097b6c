/*
 * Holds an order or contract for XML serialization: a row count, a total value and a list of order
 * rows, written as elements in that order. Each scalar setter raises PropertyChanged only when the
 * value differs. The row list is created empty by the constructor and is changed in place by
 * adding to it, which raises no event from this class. Id is a key that is not serialized.
 */
#pragma warning disable 1591

namespace Jallevio.Application.KSeF.FA_1 {
    
    
    /// <summary>
    /// Zamówienie lub umowa
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute("FakturaFaZamowienie", Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/", AnonymousType=true)]
    public class FakturaFaZamowienie : System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        long _Id;
        
        /// <summary>
        /// Stores the declared row count, which nothing here ties to the number of items in
        /// ZamowienieWiersz.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        ulong _LiczbaWierszyZamowienia;
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        decimal _WartoscZamowienia;
        
        /// <summary>
        /// Never null after construction; callers and XmlSerializer fill this existing instance
        /// through the getter.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        global::System.Collections.ObjectModel.Collection<FakturaFaZamowienieZamowienieWiersz> _ZamowienieWiersz;
        
        /// <summary>
        /// 'Occurs when a property value changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// 'Raises PropertyChanged event when a property value changed.
        /// </summary>
        protected virtual void OnPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName()] string propertyName = null) {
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
                if ((this._Id.Equals(value) != true)) {
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        
        /// <remarks/>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [global::System.ComponentModel.DescriptionAttribute("Liczba wierszy zamówienia lub umowy")]
        [global::System.Xml.Serialization.XmlElementAttribute("LiczbaWierszyZamowienia", Order=0)]
        public ulong LiczbaWierszyZamowienia {
            get {
                return this._LiczbaWierszyZamowienia;
            }
            set {
                // ulong keeps the count non-negative; the default 0 is written to the XML when the
                // property is never set.
                if ((this._LiczbaWierszyZamowienia.Equals(value) != true)) {
                    this._LiczbaWierszyZamowienia = value;
                    this.OnPropertyChanged("LiczbaWierszyZamowienia");
                }
            }
        }
        
        /// <remarks/>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [global::System.ComponentModel.DescriptionAttribute("Wartość zamówienia lub umowy z uwzględnieniem kwoty podatku")]
        [global::System.Xml.Serialization.XmlElementAttribute("WartoscZamowienia", Order=1)]
        public decimal WartoscZamowienia {
            get {
                return this._WartoscZamowienia;
            }
            set {
                // decimal.Equals compares numeric value, not scale. With 1.0 stored, setting 1.00
                // counts as equal, so 1.0 is kept and no event is raised.
                if ((this._WartoscZamowienia.Equals(value) != true)) {
                    this._WartoscZamowienia = value;
                    this.OnPropertyChanged("WartoscZamowienia");
                }
            }
        }
        
        /// <remarks/>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [global::System.ComponentModel.DescriptionAttribute("Szczegółowe pozycje zamówienia lub umowy w walucie, w której wystawiono faktur" +
            "ę zaliczkową")]
        [global::System.Xml.Serialization.XmlElementAttribute("ZamowienieWiersz", Order=2)]
        public global::System.Collections.ObjectModel.Collection<FakturaFaZamowienieZamowienieWiersz> ZamowienieWiersz {
            get {
                return this._ZamowienieWiersz;
            }
            private set {
                // The collection is replaced only if it is a different instance and either side is
                // null or the items differ. A different list with equal items keeps the old
                // instance and raises no event.
                if (((object.ReferenceEquals(this._ZamowienieWiersz, value) != true) 
                            && ((this._ZamowienieWiersz == null) || (value == null) || (global::System.Linq.Enumerable.SequenceEqual(this._ZamowienieWiersz, value) != true)))) {
                    this._ZamowienieWiersz = value;
                    this.OnPropertyChanged("ZamowienieWiersz");
                }
            }
        }
        public FakturaFaZamowienie() {
            // Assigning the field directly gives every instance an empty list without raising
            // PropertyChanged. An empty list produces no ZamowienieWiersz elements in the XML.
            this._ZamowienieWiersz = new global::System.Collections.ObjectModel.Collection<FakturaFaZamowienieZamowienieWiersz>();
        }
    }
}

#pragma warning restore 1591
