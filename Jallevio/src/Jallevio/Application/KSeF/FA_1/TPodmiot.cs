namespace Jallevio.Application.KSeF.FA_1 {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.DescriptionAttribute("Zestaw danych identyfikacyjnych oraz danych adresowych nabywcy i podmiotów trze" +
        "cich")]
    [System.Xml.Serialization.XmlTypeAttribute("TPodmiot", Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public class TPodmiot : System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nip;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nrId;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor1 _brakId;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _imiePierwsze;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nazwisko;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _pelnaNazwa;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nazwaHandlowa;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberNameAttribute()] string propertyName = null) {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        ///Gets or sets a value uniquely identifying this entity.
        ///</summary>
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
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
        
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("[1-9]((\\d[1-9])|([1-9]\\d))\\d{7}")]
        [System.Xml.Serialization.XmlElementAttribute("NIP", Order=0)]
        [System.ComponentModel.DescriptionAttribute("Identyfikator podatkowy NIP")]
        public string Nip {
            [return: System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get {
                return this._nip;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set {
                if ((this._nip == value)) {
                    return;
                }
                if (((this._nip == null) 
                            || ((value == null) 
                            || (this._nip.Equals(value) != true)))) {
                    this._nip = value;
                    this.OnPropertyChanged("Nip");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        [System.Xml.Serialization.XmlElementAttribute("NrID", Order=1)]
        [System.ComponentModel.DescriptionAttribute("Identyfikator podatkowy inny")]
        public string NrId {
            [return: System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get {
                return this._nrId;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set {
                if ((this._nrId == value)) {
                    return;
                }
                if (((this._nrId == null) 
                            || ((value == null) 
                            || (this._nrId.Equals(value) != true)))) {
                    this._nrId = value;
                    this.OnPropertyChanged("NrId");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("BrakID", Order=2)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DescriptionAttribute("Podmiot nie posiada identyfikatora podatkowego: 1- tak")]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor1 BrakIdValue {
            get {
                return this._brakId;
            }
            set {
                if ((this._brakId.Equals(value) != true)) {
                    this._brakId = value;
                    this.OnPropertyChanged("BrakIdValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool BrakIdValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor1? BrakId {
            get {
                if (BrakIdValueSpecified == true) {
                    return BrakIdValue;
                }
                else {
                    return null;
                }
            }
            set {
                if (((this.BrakIdValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.BrakIdValueSpecified.Equals(value.HasValue) != true))) {
                    this.BrakIdValue = value.GetValueOrDefault();
                    this.BrakIdValueSpecified = value.HasValue;
                    this.OnPropertyChanged("BrakId");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(30)]
        [System.Xml.Serialization.XmlElementAttribute("ImiePierwsze", Order=3)]
        [System.ComponentModel.DescriptionAttribute("Pierwsze imię")]
        public string ImiePierwsze {
            [return: System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get {
                return this._imiePierwsze;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set {
                if ((this._imiePierwsze == value)) {
                    return;
                }
                if (((this._imiePierwsze == null) 
                            || ((value == null) 
                            || (this._imiePierwsze.Equals(value) != true)))) {
                    this._imiePierwsze = value;
                    this.OnPropertyChanged("ImiePierwsze");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(81)]
        [System.Xml.Serialization.XmlElementAttribute("Nazwisko", Order=4)]
        [System.ComponentModel.DescriptionAttribute("Nazwisko")]
        public string Nazwisko {
            [return: System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get {
                return this._nazwisko;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set {
                if ((this._nazwisko == value)) {
                    return;
                }
                if (((this._nazwisko == null) 
                            || ((value == null) 
                            || (this._nazwisko.Equals(value) != true)))) {
                    this._nazwisko = value;
                    this.OnPropertyChanged("Nazwisko");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.Xml.Serialization.XmlElementAttribute("PelnaNazwa", Order=5)]
        [System.ComponentModel.DescriptionAttribute("Pełna nazwa")]
        public string PelnaNazwa {
            [return: System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get {
                return this._pelnaNazwa;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set {
                if ((this._pelnaNazwa == value)) {
                    return;
                }
                if (((this._pelnaNazwa == null) 
                            || ((value == null) 
                            || (this._pelnaNazwa.Equals(value) != true)))) {
                    this._pelnaNazwa = value;
                    this.OnPropertyChanged("PelnaNazwa");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.Xml.Serialization.XmlElementAttribute("NazwaHandlowa", Order=6)]
        [System.ComponentModel.DescriptionAttribute("Nazwa handlowa")]
        public string NazwaHandlowa {
            [return: System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get {
                return this._nazwaHandlowa;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set {
                if ((this._nazwaHandlowa == value)) {
                    return;
                }
                if (((this._nazwaHandlowa == null) 
                            || ((value == null) 
                            || (this._nazwaHandlowa.Equals(value) != true)))) {
                    this._nazwaHandlowa = value;
                    this.OnPropertyChanged("NazwaHandlowa");
                }
            }
        }
    }
}
