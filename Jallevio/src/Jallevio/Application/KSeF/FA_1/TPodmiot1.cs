namespace Jallevio.Application.KSeF.FA_1 {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.DescriptionAttribute("Zestaw danych identyfikacyjnych oraz danych adresowych podatnika")]
    [System.Xml.Serialization.XmlTypeAttribute("TPodmiot1", Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public class TPodmiot1 : System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nip;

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
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlElementAttribute("NIP", Order=0)]
        [System.ComponentModel.DescriptionAttribute("Identyfikator podatkowy NIP")]
        public string Nip {
            get {
                return this._nip;
            }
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
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(30)]
        [System.Xml.Serialization.XmlElementAttribute("ImiePierwsze", Order=1)]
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
        [System.Xml.Serialization.XmlElementAttribute("Nazwisko", Order=2)]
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
        [System.Xml.Serialization.XmlElementAttribute("PelnaNazwa", Order=3)]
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
        [System.Xml.Serialization.XmlElementAttribute("NazwaHandlowa", Order=4)]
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
