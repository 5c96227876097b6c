#pragma warning disable 1591

namespace Jallevio.Application.KSeF.FA_2 {
    using System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaPodmiot3", Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    public class FakturaPodmiot3 : System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _idNabywcy;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nrEori;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TPodmiot3 _daneIdentyfikacyjne;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TAdres_2 _adres;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TAdres_2 _adresKoresp;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.ObjectModel.Collection<FakturaPodmiot3DaneKontaktowe> _daneKontaktowe;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TRolaPodmiotu3 _rola;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool RolaValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1 _rolaInna;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool RolaInnaValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _opisRoli;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _udzial;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool UdzialValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nrKlienta;

        [System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Key()]
        public long Id {
            get {
                return this._id;
            }
            set {
                if (!this._id.Equals(value)) {
                    this._id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }

    [System.Xml.Serialization.XmlElementAttribute("IDNabywcy", Order=0)]
        [System.Diagnostics.CodeAnalysis.AllowNull()]
    [System.ComponentModel.DataAnnotations.MinLength(1)]
    [System.ComponentModel.DataAnnotations.MaxLength(32)]
    [System.ComponentModel.Description("Unikalny klucz powiązania danych nabywcy na fakturach korygujących, w przypadku gdy dane naby" +
        "wcy na fakturze korygującej zmieniły się w stosunku do danych na fakturze korygo" +
        "wanej")]
    public string IdNabywcy {
        [return: System.Diagnostics.CodeAnalysis.MaybeNull()]
        get {
            return this._idNabywcy;
        }
        set {
            if ((this._idNabywcy == value)) {
                return;
            }
            if (((this._idNabywcy != null) 
                        && ((value != null) 
                        && this._idNabywcy.Equals(value)))) {
                return;
            }
            this._idNabywcy = value;
            this.OnPropertyChanged("IdNabywcy");
        }
    }
        
    [System.Xml.Serialization.XmlElementAttribute("NrEORI", Order=1)]
        [System.Diagnostics.CodeAnalysis.AllowNull()]
    [System.ComponentModel.DataAnnotations.MinLength(1)]
    [System.ComponentModel.DataAnnotations.MaxLength(256)]
    [System.ComponentModel.Description("Numer EORI podmiotu trzeciego")]
    public string NrEori {
        [return: System.Diagnostics.CodeAnalysis.MaybeNull()]
        get {
            return this._nrEori;
        }
        set {
            if ((this._nrEori == value)) {
                return;
            }
            if (((this._nrEori != null) 
                        && ((value != null) 
                        && this._nrEori.Equals(value)))) {
                return;
            }
            this._nrEori = value;
            this.OnPropertyChanged("NrEori");
        }
    }
        
        [System.Xml.Serialization.XmlElementAttribute("DaneIdentyfikacyjne", Order=2)]
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
    [System.ComponentModel.Description("Dane identyfikujące podmiot trzeci")]
    public TPodmiot3 DaneIdentyfikacyjne {
        get {
            return this._daneIdentyfikacyjne;
        }
        set {
            if ((this._daneIdentyfikacyjne == value)) {
                return;
            }
            if (((this._daneIdentyfikacyjne != null) 
                        && ((value != null) 
                        && this._daneIdentyfikacyjne.Equals(value)))) {
                return;
            }
            this._daneIdentyfikacyjne = value;
            this.OnPropertyChanged("DaneIdentyfikacyjne");
        }
    }
        
        [System.Xml.Serialization.XmlElementAttribute("Adres", Order=3)]
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
    [System.ComponentModel.Description("Adres podmiotu trzeciego")]
    public TAdres_2 Adres {
        get {
            return this._adres;
        }
        set {
            if ((this._adres == value)) {
                return;
            }
            if (((this._adres != null) 
                        && ((value != null) 
                        && this._adres.Equals(value)))) {
                return;
            }
            this._adres = value;
            this.OnPropertyChanged("Adres");
        }
    }
        
    [System.Xml.Serialization.XmlElementAttribute("AdresKoresp", Order=4)]
        [System.Diagnostics.CodeAnalysis.AllowNull()]
    [System.ComponentModel.Description("Adres korespondencyjny podmiotu trzeciego")]
    public TAdres_2 AdresKoresp {
        [return: System.Diagnostics.CodeAnalysis.MaybeNull()]
        get {
            return this._adresKoresp;
        }
        set {
            if ((this._adresKoresp == value)) {
                return;
            }
            if (((this._adresKoresp != null) 
                        && ((value != null) 
                        && this._adresKoresp.Equals(value)))) {
                return;
            }
            this._adresKoresp = value;
            this.OnPropertyChanged("AdresKoresp");
        }
    }
        
        [System.Xml.Serialization.XmlElementAttribute("DaneKontaktowe", Order=5)]
    [System.ComponentModel.Description("Dane kontaktowe podmiotu trzeciego")]
    public System.Collections.ObjectModel.Collection<FakturaPodmiot3DaneKontaktowe> DaneKontaktowe {
        get {
            return this._daneKontaktowe;
        }
        private set {
            if ((this._daneKontaktowe == value)) {
                return;
            }
            if (((this._daneKontaktowe != null) 
                        && ((value != null) 
                        && System.Linq.Enumerable.SequenceEqual(this._daneKontaktowe, value)))) {
                return;
            }
            this._daneKontaktowe = value;
            this.OnPropertyChanged("DaneKontaktowe");
        }
    }
    
        public FakturaPodmiot3() {
            this._daneKontaktowe = new System.Collections.ObjectModel.Collection<FakturaPodmiot3DaneKontaktowe>();
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public bool DaneKontaktoweSpecified {
            get {
                return this.DaneKontaktowe.Count>0;
            }
        }

        [System.ComponentModel.Description("Rola podmiotu")]
        [System.Xml.Serialization.XmlElement("Rola", Order=6)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public TRolaPodmiotu3 RolaValue {
            get {
                return this._rola;
            }
            set {
                if (!this._rola.Equals(value)) {
                    this._rola = value;
                    this.OnPropertyChanged("RolaValue");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<TRolaPodmiotu3> Rola {
            get {
                if (this.RolaValueSpecified) {
                    return this.RolaValue;
                }
                else {
                    return default(System.Nullable<TRolaPodmiotu3>);
                }
            }
            set {
                if ((this.RolaValue.Equals(value.GetValueOrDefault()) == false) || (this.RolaValueSpecified.Equals(value.HasValue) == false)) {
                    this.RolaValue = value.GetValueOrDefault();
                    this.RolaValueSpecified = value.HasValue;
                    this.OnPropertyChanged("Rola");
                }
            }
        }

        [System.ComponentModel.Description("Znacznik innego podmiotu: 1 - Inny podmiot")]
        [System.Xml.Serialization.XmlElement("RolaInna", Order=7)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1 RolaInnaValue {
            get 
            {
                return this._rolaInna;
            }
            set {
                if ((this._rolaInna.Equals(value) == false)) {
                    this._rolaInna = value;
                    this.OnPropertyChanged("RolaInnaValue");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1? RolaInna {
            get {
                if (this.RolaInnaValueSpecified) {
                    return this.RolaInnaValue;
                }
                else {
                    return default(Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1?);
                }
            }
            set {
                if ((this.RolaInnaValue.Equals(value.GetValueOrDefault()) == false) || (this.RolaInnaValueSpecified.Equals(value.HasValue) == false)) {
                    this.RolaInnaValue = value.GetValueOrDefault();
                    this.RolaInnaValueSpecified = value.HasValue;
                    this.OnPropertyChanged("RolaInna");
                }
            }
        }
        
    [System.Xml.Serialization.XmlElementAttribute("OpisRoli", Order=8)]
        [System.Diagnostics.CodeAnalysis.AllowNull()]
    [System.ComponentModel.DataAnnotations.MinLength(1)]
    [System.ComponentModel.DataAnnotations.MaxLength(256)]
    [System.ComponentModel.Description("Opis roli podmiotu - w przypadku wyboru roli jako Inny podmiot")]
    public string OpisRoli {
        [return: System.Diagnostics.CodeAnalysis.MaybeNull()]
        get {
            return this._opisRoli;
        }
        set {
            if ((this._opisRoli == value)) {
                return;
            }
            if (((this._opisRoli != null) 
                        && ((value != null) 
                        && this._opisRoli.Equals(value)))) {
                return;
            }
            this._opisRoli = value;
            this.OnPropertyChanged("OpisRoli");
        }
    }

        [System.Xml.Serialization.XmlElement("Udzial", Order=9)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Range(typeof(decimal), "0", "100", ConvertValueInInvariantCulture=true)]
        [System.ComponentModel.Description("Udział - procentowy udział dodatkowego nabywcy. Różnica pomiędzy wartością 100" +
            "% a sumą udziałów dodatkowych nabywców jest udziałem nabywcy wymienionego w część" +
            "i Podmiot2. W przypadku niewypełnienia pola przyjmuje się, że udziały występując" +
            "ych na fakturze nabywców są równe")]
        public decimal UdzialValue {
            get {
                return this._udzial;
            }
            set {
                if ((this._udzial.Equals(value) == false)) {
                    this._udzial = value;
                    this.OnPropertyChanged("UdzialValue");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? Udzial {
            get {
                if (this.UdzialValueSpecified) {
                    return this.UdzialValue;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                if ((this.UdzialValue.Equals(value.GetValueOrDefault()) == false) || (this.UdzialValueSpecified.Equals(value.HasValue) == false)) {
                    this.UdzialValue = value.GetValueOrDefault();
                    this.UdzialValueSpecified = value.HasValue;
                    this.OnPropertyChanged("Udzial");
                }
            }
        }
        
    [System.Xml.Serialization.XmlElementAttribute("NrKlienta", Order=10)]
        [System.Diagnostics.CodeAnalysis.AllowNull()]
    [System.ComponentModel.DataAnnotations.MinLength(1)]
    [System.ComponentModel.DataAnnotations.MaxLength(256)]
    [System.ComponentModel.Description("Numer klienta dla przypadków, w których podmiot wymieniony jako podmiot tr" +
        "zeci posługuje się nim w umowie lub zamówieniu")]
    public string NrKlienta {
        [return: System.Diagnostics.CodeAnalysis.MaybeNull()]
        get {
            return this._nrKlienta;
        }
        set {
            if ((this._nrKlienta == value)) {
                return;
            }
            if (((this._nrKlienta != null) 
                        && ((value != null) 
                        && this._nrKlienta.Equals(value)))) {
                return;
            }
            this._nrKlienta = value;
            this.OnPropertyChanged("NrKlienta");
        }
    }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaPodmiot3DaneKontaktowe", Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    public class FakturaPodmiot3DaneKontaktowe : System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _email;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _telefon;

        [System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Key()]
        public long Id {
            get {
                return this._id;
            }
            set {
                if ((this._id.Equals(value) == false)) {
                    this._id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }

    [System.Xml.Serialization.XmlElementAttribute("Email", Order=0)]
        [System.Diagnostics.CodeAnalysis.AllowNull()]
    [System.ComponentModel.DataAnnotations.MinLength(3)]
    [System.ComponentModel.DataAnnotations.MaxLength(255)]
    [System.ComponentModel.DataAnnotations.RegularExpression("(.)+@(.)+")]
    [System.ComponentModel.Description("Adres e-mail podmiotu trzeciego")]
    public string Email {
        [return: System.Diagnostics.CodeAnalysis.MaybeNull()]
        get {
            return this._email;
        }
        set {
            if ((this._email == value)) {
                return;
            }
            if (((this._email != null) 
                        && ((value != null) 
                        && this._email.Equals(value)))) {
                return;
            }
            this._email = value;
            this.OnPropertyChanged("Email");
        }
    }
        
    [System.Xml.Serialization.XmlElementAttribute("Telefon", Order=1)]
        [System.Diagnostics.CodeAnalysis.AllowNull()]
    [System.ComponentModel.DataAnnotations.MinLength(1)]
    [System.ComponentModel.DataAnnotations.MaxLength(16)]
    [System.ComponentModel.Description("Numer telefonu podmiotu trzeciego")]
    public string Telefon {
        [return: System.Diagnostics.CodeAnalysis.MaybeNull()]
        get {
            return this._telefon;
        }
        set {
            if ((this._telefon == value)) {
                return;
            }
            if (((this._telefon != null) 
                        && ((value != null) 
                        && this._telefon.Equals(value)))) {
                return;
            }
            this._telefon = value;
            this.OnPropertyChanged("Telefon");
        }
    }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaPodmiotUpowazniony", Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    public class FakturaPodmiotUpowazniony : System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nrEori;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TPodmiot1 _daneIdentyfikacyjne;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TAdres_2 _adres;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TAdres_2 _adresKoresp;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.ObjectModel.Collection<FakturaPodmiotUpowaznionyDaneKontaktowe> _daneKontaktowe;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TRolaPodmiotuUpowaznionego _rolaPu;

        [System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Key()]
        public long Id {
            get {
                return this._id;
            }
            set {
                if ((this._id.Equals(value) == false)) {
                    this._id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("NrEORI", Order=0)]
        [System.Diagnostics.CodeAnalysis.AllowNull()]
    [System.ComponentModel.DataAnnotations.MinLength(1)]
    [System.ComponentModel.DataAnnotations.MaxLength(256)]
    [System.ComponentModel.Description("Numer EORI podmiotu upoważnionego")]
    public string NrEori {
        [return: System.Diagnostics.CodeAnalysis.MaybeNull()]
        get {
            return this._nrEori;
        }
        set {
            if ((this._nrEori == value)) {
                return;
            }
            if (((this._nrEori != null) 
                        && ((value != null) 
                        && this._nrEori.Equals(value)))) {
                return;
            }
            this._nrEori = value;
            this.OnPropertyChanged("NrEori");
        }
    }

        [System.Xml.Serialization.XmlElementAttribute("DaneIdentyfikacyjne", Order=1)]
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
    [System.ComponentModel.Description("Dane identyfikujące podmiotu upoważnionego")]
    public TPodmiot1 DaneIdentyfikacyjne {
        get {
            return this._daneIdentyfikacyjne;
        }
        set {
            if ((this._daneIdentyfikacyjne == value)) {
                return;
            }
            if (((this._daneIdentyfikacyjne != null) 
                        && ((value != null) 
                        && this._daneIdentyfikacyjne.Equals(value)))) {
                return;
            }
            this._daneIdentyfikacyjne = value;
            this.OnPropertyChanged("DaneIdentyfikacyjne");
        }
    }
        
        [System.Xml.Serialization.XmlElementAttribute("Adres", Order=2)]
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
    [System.ComponentModel.Description("Adres podmiotu upoważnionego")]
    public TAdres_2 Adres {
        get {
            return this._adres;
        }
        set {
            if ((this._adres == value)) {
                return;
            }
            if (((this._adres != null) 
                        && ((value != null) 
                        && this._adres.Equals(value)))) {
                return;
            }
            this._adres = value;
            this.OnPropertyChanged("Adres");
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("AdresKoresp", Order=3)]
        [System.Diagnostics.CodeAnalysis.AllowNull()]
    [System.ComponentModel.Description("Adres korespondencyjny podmiotu upoważnionego")]
    public TAdres_2 AdresKoresp {
        [return: System.Diagnostics.CodeAnalysis.MaybeNull()]
        get {
            return this._adresKoresp;
        }
        set {
            if ((this._adresKoresp == value)) {
                return;
            }
            if (((this._adresKoresp != null) 
                        && ((value != null) 
                        && this._adresKoresp.Equals(value)))) {
                return;
            }
            this._adresKoresp = value;
            this.OnPropertyChanged("AdresKoresp");
        }
    }
        
        [System.Xml.Serialization.XmlElementAttribute("DaneKontaktowe", Order=4)]
    [System.ComponentModel.Description("Dane kontaktowe podmiotu upoważnionego")]
    public System.Collections.ObjectModel.Collection<FakturaPodmiotUpowaznionyDaneKontaktowe> DaneKontaktowe {
        get {
            return this._daneKontaktowe;
        }
        private set {
            if ((this._daneKontaktowe == value)) {
                return;
            }
            if (((this._daneKontaktowe != null) 
                        && ((value != null) 
                        && System.Linq.Enumerable.SequenceEqual(this._daneKontaktowe, value)))) {
                return;
            }
            this._daneKontaktowe = value;
            this.OnPropertyChanged("DaneKontaktowe");
        }
    }
    
        public FakturaPodmiotUpowazniony() {
            this._daneKontaktowe = new System.Collections.ObjectModel.Collection<FakturaPodmiotUpowaznionyDaneKontaktowe>();
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public bool DaneKontaktoweSpecified {
            get {
                return this.DaneKontaktowe.Count>0;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("RolaPU", Order=5)]
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
    [System.ComponentModel.Description("Rola podmiotu upoważnionego")]
    public TRolaPodmiotuUpowaznionego RolaPu {
        get {
            return this._rolaPu;
        }
        set {
            if ((this._rolaPu.Equals(value) == false)) {
                this._rolaPu = value;
                this.OnPropertyChanged("RolaPu");
            }
        }
    }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaPodmiotUpowaznionyDaneKontaktowe", Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    public class FakturaPodmiotUpowaznionyDaneKontaktowe : System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _emailPu;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _telefonPu;

        [System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Key()]
        public long Id {
            get {
                return this._id;
            }
            set {
                if ((this._id.Equals(value) == false)) {
                    this._id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }

    [System.Xml.Serialization.XmlElementAttribute("EmailPU", Order=0)]
        [System.Diagnostics.CodeAnalysis.AllowNull()]
    [System.ComponentModel.DataAnnotations.MinLength(3)]
    [System.ComponentModel.DataAnnotations.MaxLength(255)]
    [System.ComponentModel.DataAnnotations.RegularExpression("(.)+@(.)+")]
    [System.ComponentModel.Description("Adres e-mail podmiotu upoważnionego")]
    public string EmailPu {
        [return: System.Diagnostics.CodeAnalysis.MaybeNull()]
        get {
            return this._emailPu;
        }
        set {
            if ((this._emailPu == value)) {
                return;
            }
            if (((this._emailPu != null) 
                        && ((value != null) 
                        && this._emailPu.Equals(value)))) {
                return;
            }
            this._emailPu = value;
            this.OnPropertyChanged("EmailPu");
        }
    }
        
        [System.Xml.Serialization.XmlElementAttribute("TelefonPU", Order=1)]
    [System.ComponentModel.DataAnnotations.MinLength(1)]
    [System.ComponentModel.DataAnnotations.MaxLength(16)]
    [System.Diagnostics.CodeAnalysis.AllowNull()]
    [System.ComponentModel.Description("Numer telefonu podmiotu upoważnionego")]
    public string TelefonPu {
        [return: System.Diagnostics.CodeAnalysis.MaybeNull()]
        get {
            return this._telefonPu;
        }
        set {
            if ((this._telefonPu == value)) {
                return;
            }
            if (((this._telefonPu != null) 
                        && ((value != null) 
                        && this._telefonPu.Equals(value)))) {
                return;
            }
            this._telefonPu = value;
            this.OnPropertyChanged("TelefonPu");
        }
    }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaStopka", Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    public class FakturaStopka : System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.ObjectModel.Collection<FakturaStopkaInformacje> _informacje;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.ObjectModel.Collection<FakturaStopkaRejestry> _rejestry;

        [System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Key()]
        public long Id {
            get {
                return this._id;
            }
            set {
                if ((this._id.Equals(value) == false)) {
                    this._id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Informacje", Order=0)]
    [System.ComponentModel.Description("Pozostałe dane")]
    public System.Collections.ObjectModel.Collection<FakturaStopkaInformacje> Informacje {
        get {
            return this._informacje;
        }
        private set {
            if ((this._informacje == value)) {
                return;
            }
            if (((this._informacje != null) 
                        && ((value != null) 
                        && System.Linq.Enumerable.SequenceEqual(this._informacje, value)))) {
                return;
            }
            this._informacje = value;
            this.OnPropertyChanged("Informacje");
        }
    }
    
        public FakturaStopka() {
            this._informacje = new System.Collections.ObjectModel.Collection<FakturaStopkaInformacje>();
            this._rejestry = new System.Collections.ObjectModel.Collection<FakturaStopkaRejestry>();
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public bool InformacjeSpecified {
            get {
                return this.Informacje.Count>0;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Rejestry", Order=1)]
    [System.ComponentModel.Description("Numery podmiotu lub grupy podmiotów w innych rejestrach i bazach danych")]
    public System.Collections.ObjectModel.Collection<FakturaStopkaRejestry> Rejestry {
        get {
            return this._rejestry;
        }
        private set {
            if ((this._rejestry == value)) {
                return;
            }
            if (((this._rejestry != null) 
                        && ((value != null) 
                        && System.Linq.Enumerable.SequenceEqual(this._rejestry, value)))) {
                return;
            }
            this._rejestry = value;
            this.OnPropertyChanged("Rejestry");
        }
    }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public bool RejestrySpecified {
            get {
                return this.Rejestry.Count>0;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
