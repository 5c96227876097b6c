/*
 * Defines five XML-serializable record types: two for a non-physical person with a
 * registered-office address, and three for a party without an address. Each class exposes its
 * child elements as properties that XmlSerializer reads and writes in the sequence set by the
 * Order values on their XmlElement attributes. Each class also has a long Id that the serializer
 * skips and that DataAnnotations marks as the key. Every setter compares the incoming value with
 * its backing field and, only when they differ, stores it and calls OnPropertyChanged. That call
 * raises PropertyChanged with the property's name so that subscribers can react. The classes share
 * no state with each other.
 */
namespace Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1 {
    
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DescriptionAttribute("Pełny zestaw danych o niefizycznej")]
    [global::System.Xml.Serialization.XmlTypeAttribute("TOsobaNiefizycznaPelna", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    public class TOsobaNiefizycznaPelna : global::System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Leaves every member at its default, so Id is 0 and both element properties are null.
        /// Until they are assigned, the serializer omits those elements and a DataAnnotations
        /// Validator check fails on both Required element properties.
        /// </summary>
        public TOsobaNiefizycznaPelna() {
        }

        /// <remarks/>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute]
        [global::System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [global::System.Xml.Serialization.XmlIgnore]
        public long Id {
            get {
                return this._id;
            }
            set {
                // long.Equals compares by value. For example, moving Id from 0 to 5 stores 5 and
                // raises "Id", while assigning 5 again returns without raising anything.
                if ((this._id.Equals(value) != true)) {
                    this._id = value;
                    // The name is passed as a literal instead of being left to CallerMemberName,
                    // so renaming the property means editing this string as well. Otherwise
                    // listeners keep receiving the old name.
                    this.OnPropertyChanged("Id");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnore]
        private long _id;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("AdresSiedziby", Order=1)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        public TOsobaNiefizycznaPelnaAdresSiedziby AdresSiedziby {
            // XmlElement puts this property in the document as AdresSiedziby with Order=1, so it
            // follows OsobaNiefizyczna even though it is declared first.
            get {
                return this._adresSiedziby;
            }
            set {
                // A reference match ends the setter early. This also covers assigning null over
                // null, which therefore raises no event.
                if ((object.ReferenceEquals(this._adresSiedziby, value) != true)) {
                    // Past the reference check, null on either side counts as a difference, so
                    // Equals is skipped. Otherwise Equals decides, and if it calls two distinct
                    // objects equal the field keeps the old instance and the new one is dropped.
                    if (((this._adresSiedziby == null) 
                                || ((value == null) 
                                || (this._adresSiedziby.Equals(value) != true)))) {
                        // The field is written before the event fires, so a handler that reads the
                        // property sees the new value.
                        this._adresSiedziby = value;
                        this.OnPropertyChanged("AdresSiedziby");
                    }
                }
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnore]
        private global::Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TOsobaNiefizycznaPelnaAdresSiedziby _adresSiedziby;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("OsobaNiefizyczna", Order=0)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        public global::Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TIdentyfikatorOsobyNiefizycznejPelny OsobaNiefizyczna {
            // Order=0 makes this the first child element. XmlSerializer rejects a type where only
            // some serialized elements carry Order, so any element property added here needs an
            // Order value too.
            get {
                return this._osobaNiefizyczna;
            }
            set {
                // Same change rule as AdresSiedziby: returns on the same reference, treats a null
                // on either side as a change, and otherwise defers to Equals.
                if ((object.ReferenceEquals(this._osobaNiefizyczna, value) != true)) {
                    if (((this._osobaNiefizyczna == null) 
                                || ((value == null) 
                                || (this._osobaNiefizyczna.Equals(value) != true)))) {
                        this._osobaNiefizyczna = value;
                        this.OnPropertyChanged("OsobaNiefizyczna");
                    }
                }
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnore]
        private global::Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TIdentyfikatorOsobyNiefizycznejPelny _osobaNiefizyczna;
        
        /// <remarks/>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected virtual void OnPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberNameAttribute()] string propertyName = null) {
            // The handler is copied to a local before testing it, so a handler removed from
            // another thread between the test and the call cannot turn the call into a null
            // invocation. Because the method is virtual, a subclass can override it to add its own
            // work.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the method returns without allocating event arguments.
            if ((propertyChanged != null)) {
                // The sender is this instance, so one handler can serve many objects. The
                // arguments carry only the property name, not the old or new value.
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DescriptionAttribute("Pełny zestaw danych o osobie niefizycznej - bez elementu Poczta w adresie polskim")]
    [global::System.Xml.Serialization.XmlTypeAttribute("TOsobaNiefizycznaPelna1", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    public class TOsobaNiefizycznaPelna1 : global::System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Same members, key, element order and change rules as TOsobaNiefizycznaPelna. Only the
        /// AdresSiedziby type differs, so an address object from one class cannot be assigned to
        /// the other, while OsobaNiefizyczna uses the same type in both.
        /// </summary>
        public TOsobaNiefizycznaPelna1() {
        }

        /// <remarks/>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute]
        [global::System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [global::System.Xml.Serialization.XmlIgnore]
        public long Id {
            get {
                return this._id;
            }
            set {
                // A changed value is stored and announced as "Id"; an unchanged value returns
                // silently.
                if ((this._id.Equals(value) != true)) {
                    this._id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnore]
        private long _id;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("AdresSiedziby", Order=1)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        public TOsobaNiefizycznaPelna1AdresSiedziby AdresSiedziby {
            // Serialized second, after OsobaNiefizyczna, because of Order=1 on its XmlElement
            // attribute.
            get {
                return this._adresSiedziby;
            }
            set {
                // Returning on the same reference keeps repeated assignments of one object from
                // raising duplicate events.
                if ((object.ReferenceEquals(this._adresSiedziby, value) != true)) {
                    // Null on one side is a change; for two non-null objects, Equals decides and
                    // an equal value leaves the stored instance in place.
                    if (((this._adresSiedziby == null) 
                                || ((value == null) 
                                || (this._adresSiedziby.Equals(value) != true)))) {
                        this._adresSiedziby = value;
                        this.OnPropertyChanged("AdresSiedziby");
                    }
                }
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnore]
        private global::Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TOsobaNiefizycznaPelna1AdresSiedziby _adresSiedziby;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("OsobaNiefizyczna", Order=0)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        public TIdentyfikatorOsobyNiefizycznejPelny OsobaNiefizyczna {
            get {
                return this._osobaNiefizyczna;
            }
            set {
                // Same three-step comparison as the other element setters: same reference, then a
                // null on either side, then Equals.
                if ((object.ReferenceEquals(this._osobaNiefizyczna, value) != true)) {
                    if (((this._osobaNiefizyczna == null) 
                                || ((value == null) 
                                || (this._osobaNiefizyczna.Equals(value) != true)))) {
                        this._osobaNiefizyczna = value;
                        this.OnPropertyChanged("OsobaNiefizyczna");
                    }
                }
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnore]
        private TIdentyfikatorOsobyNiefizycznejPelny _osobaNiefizyczna;
        
        /// <remarks/>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected virtual void OnPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberNameAttribute()] string propertyName = null) {
            // Same pattern as in the classes above: the handler is copied to a local, tested for
            // null, then called with this instance and the property name.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DescriptionAttribute("Skrócony zestaw danych o osobie fizycznej lub niefizycznej")]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(TPodmiotDowolny))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(TPodmiotDowolny1))]
    [global::System.Xml.Serialization.XmlTypeAttribute("TPodmiotDowolnyBezAdresu", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    public class TPodmiotDowolnyBezAdresu : global::System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Holds a party as OsobaFizyczna or OsobaNiefizyczna, neither marked Required. Nothing
        /// here enforces that only one is filled, so the caller decides, and whichever is null is
        /// left out of the XML. The XmlInclude attributes on the class make the serializer aware of
        /// TPodmiotDowolny and TPodmiotDowolny1 when it builds the mapping for this type.
        /// </summary>
        public TPodmiotDowolnyBezAdresu() {
        }
        
        /// <summary>
        /// XmlIgnore keeps Id out of the document, so it never travels in the XML. KeyAttribute
        /// marks it as the entity key for DataAnnotations-aware consumers.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlIgnore()]
        public long Id {
            get {
                return this._id;
            }
            set {
                // Raises "Id" only when the stored number actually changes.
                if ((this._id.Equals(value) != true)) {
                    this._id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        private long _id;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("OsobaFizyczna", Order=0)]
        public TIdentyfikatorOsobyFizycznej OsobaFizyczna {
            // MaybeNull on the getter and AllowNull on the setter tell nullable-reference analysis
            // that this optional element may be absent.
            [return: global::System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get {
                return this._osobaFizyczna;
            }
            [param: global::System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set {
                // Reference check first, then a null on either side counts as a change, then
                // Equals. Clearing a set value to null therefore always stores null and raises the
                // event.
                if ((object.ReferenceEquals(this._osobaFizyczna, value) != true)) {
                    if (((this._osobaFizyczna == null) 
                                || ((value == null) 
                                || (this._osobaFizyczna.Equals(value) != true)))) {
                        this._osobaFizyczna = value;
                        this.OnPropertyChanged("OsobaFizyczna");
                    }
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore()]
        private TIdentyfikatorOsobyFizycznej _osobaFizyczna;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("OsobaNiefizyczna", Order=1)]
        public TIdentyfikatorOsobyNiefizycznej OsobaNiefizyczna {
            // Serialized after OsobaFizyczna because of Order=1. Its getter and setter carry the
            // same nullability hints.
            [return: global::System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get {
                return this._osobaNiefizyczna;
            }
            [param: global::System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set {
                // Same comparison sequence as OsobaFizyczna. For example, replacing an instance
                // with a different one that Equals calls equal keeps the original and raises
                // nothing.
                if ((object.ReferenceEquals(this._osobaNiefizyczna, value) != true)) {
                    if (((this._osobaNiefizyczna == null) 
                                || ((value == null) 
                                || (this._osobaNiefizyczna.Equals(value) != true)))) {
                        this._osobaNiefizyczna = value;
                        this.OnPropertyChanged("OsobaNiefizyczna");
                    }
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore()]
        private TIdentyfikatorOsobyNiefizycznej _osobaNiefizyczna;
        
        /// <remarks/>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected virtual void OnPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberNameAttribute()] string propertyName = null) {
            // Handler snapshot, null test and call, as in the other classes.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DescriptionAttribute("Skrócony zestaw danych o osobie fizycznej lub niefizycznej z identyfikatorem NIP albo" +
        " PESEL")]
    [global::System.Xml.Serialization.XmlTypeAttribute("TPodmiotDowolnyBezAdresu1", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    public class TPodmiotDowolnyBezAdresu1 : global::System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Same layout as TPodmiotDowolnyBezAdresu except that OsobaFizyczna uses
        /// TIdentyfikatorOsobyFizycznej1, and this class carries no XmlInclude list. Both elements
        /// remain optional and unenforced against each other.
        /// </summary>
        public TPodmiotDowolnyBezAdresu1() {
        }
        
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlIgnore()]
        public long Id {
            get {
                return this._id;
            }
            set {
                // Value comparison on long: equal values return without side effects.
                if ((this._id.Equals(value) != true)) {
                    this._id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        private long _id;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("OsobaFizyczna", Order=0)]
        public TIdentyfikatorOsobyFizycznej1 OsobaFizyczna {
            // Declared nullable for analysis; a null here means the element is not written.
            [return: global::System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get {
                return this._osobaFizyczna;
            }
            [param: global::System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set {
                // The reference test short-circuits identical assignments. After it, a null on
                // either side or a false Equals result triggers the store and the "OsobaFizyczna"
                // event.
                if ((object.ReferenceEquals(this._osobaFizyczna, value) != true)) {
                    if (((this._osobaFizyczna == null) 
                                || ((value == null) 
                                || (this._osobaFizyczna.Equals(value) != true)))) {
                        this._osobaFizyczna = value;
                        this.OnPropertyChanged("OsobaFizyczna");
                    }
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore()]
        private TIdentyfikatorOsobyFizycznej1 _osobaFizyczna;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("OsobaNiefizyczna", Order=1)]
        public TIdentyfikatorOsobyNiefizycznej OsobaNiefizyczna {
            // Same type as in TPodmiotDowolnyBezAdresu, so a value from there can be assigned here
            // as well.
            [return: global::System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get {
                return this._osobaNiefizyczna;
            }
            [param: global::System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set {
                // Returns on the same reference; otherwise stores and notifies unless both sides
                // are non-null and Equals reports them equal.
                if ((object.ReferenceEquals(this._osobaNiefizyczna, value) != true)) {
                    if (((this._osobaNiefizyczna == null) 
                                || ((value == null) 
                                || (this._osobaNiefizyczna.Equals(value) != true)))) {
                        this._osobaNiefizyczna = value;
                        this.OnPropertyChanged("OsobaNiefizyczna");
                    }
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore()]
        private TIdentyfikatorOsobyNiefizycznej _osobaNiefizyczna;
        
        /// <remarks/>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected virtual void OnPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberNameAttribute()] string propertyName = null) {
            // Raises PropertyChanged only when at least one handler is attached.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DescriptionAttribute("Skrócony zestaw danych o osobie fizycznej lub niefizycznej z identyfikatorem NIP")]
    [global::System.Xml.Serialization.XmlTypeAttribute("TPodmiotDowolnyBezAdresu2", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    public class TPodmiotDowolnyBezAdresu2 : global::System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Same layout again, with OsobaFizyczna typed as TIdentyfikatorOsobyFizycznej2 and
        /// OsobaNiefizyczna sharing the type used by the other two party classes.
        /// </summary>
        public TPodmiotDowolnyBezAdresu2() {
        }
        
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlIgnore()]
        public long Id {
            get {
                return this._id;
            }
            set {
                // Repeating the current Id is ignored, so no notification is sent.
                if ((this._id.Equals(value) != true)) {
                    this._id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        private long _id;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("OsobaFizyczna", Order=0)]
        public TIdentyfikatorOsobyFizycznej2 OsobaFizyczna {
            // Optional element written first with Order=0, and only when non-null.
            [return: global::System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get {
                return this._osobaFizyczna;
            }
            [param: global::System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set {
                // Three-step change test: same reference returns, a null on either side counts as
                // a change, and otherwise Equals decides.
                if ((object.ReferenceEquals(this._osobaFizyczna, value) != true)) {
                    if (((this._osobaFizyczna == null) 
                                || ((value == null) 
                                || (this._osobaFizyczna.Equals(value) != true)))) {
                        this._osobaFizyczna = value;
                        this.OnPropertyChanged("OsobaFizyczna");
                    }
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore()]
        private TIdentyfikatorOsobyFizycznej2 _osobaFizyczna;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("OsobaNiefizyczna", Order=1)]
        public TIdentyfikatorOsobyNiefizycznej OsobaNiefizyczna {
            // Written after OsobaFizyczna with Order=1. Both may be set at once, since nothing
            // here checks that they exclude each other.
            [return: global::System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get {
                return this._osobaNiefizyczna;
            }
            [param: global::System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set {
                // An equal but distinct instance leaves the old reference stored and raises no
                // event.
                if ((object.ReferenceEquals(this._osobaNiefizyczna, value) != true)) {
                    if (((this._osobaNiefizyczna == null) 
                                || ((value == null) 
                                || (this._osobaNiefizyczna.Equals(value) != true)))) {
                        this._osobaNiefizyczna = value;
                        this.OnPropertyChanged("OsobaNiefizyczna");
                    }
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore()]
        private TIdentyfikatorOsobyNiefizycznej _osobaNiefizyczna;
        
        /// <remarks/>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected virtual void OnPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberNameAttribute()] string propertyName = null) {
            // Snapshotting the handler protects the call against concurrent unsubscription before
            // it is invoked with this instance and the property name.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
