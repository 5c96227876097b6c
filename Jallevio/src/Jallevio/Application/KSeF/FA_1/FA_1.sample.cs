namespace Jallevio.Application.KSeF.FA_1 {
    [System.SerializableAttribute()]
    [System.ComponentModel.DescriptionAttribute("Informacje opisujące adres polski")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TAdresPolski", Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("TAdresPolski", Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public class TAdresPolski_2 : System.ComponentModel.INotifyPropertyChanged {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _wojewodztwo;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _powiat;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _gmina;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _ulica;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nrDomu;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nrLokalu;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _miejscowosc;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _kodPocztowy;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _poczta;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _gln;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TKodKraju _kodKraju = Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TKodKraju.Pl;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberNameAttribute()] string propertyName = null) {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        [System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        public long Id {
            get {
                return _id;
            }
            set {
                if ((_id.Equals(value) != true)) {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Kraj")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlElementAttribute("KodKraju", Order=0)]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TKodKraju KodKraju {
            get {
                return _kodKraju;
            }
            set {
                if ((_kodKraju.Equals(value) != true)) {
                    _kodKraju = value;
                    OnPropertyChanged("KodKraju");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Województwo")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(36)]
        [System.Xml.Serialization.XmlElementAttribute("Wojewodztwo", Order=1)]
        public string Wojewodztwo {
            [return: System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get {
                return _wojewodztwo;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set {
                if ((string.Equals(_wojewodztwo, value) != true)) {
                    _wojewodztwo = value;
                    OnPropertyChanged("Wojewodztwo");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Powiat")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(36)]
        [System.Xml.Serialization.XmlElementAttribute("Powiat", Order=2)]
        public string Powiat {
            [return: System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get {
                return _powiat;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set {
                if ((string.Equals(_powiat, value) != true)) {
                    _powiat = value;
                    OnPropertyChanged("Powiat");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Gmina")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(36)]
        [System.Xml.Serialization.XmlElementAttribute("Gmina", Order=3)]
        public string Gmina {
            [return: System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get {
                return _gmina;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set {
                if ((string.Equals(_gmina, value) != true)) {
                    _gmina = value;
                    OnPropertyChanged("Gmina");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Nazwa ulicy")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(65)]
        [System.Xml.Serialization.XmlElementAttribute("Ulica", Order=4)]
        public string Ulica {
            [return: System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get {
                return _ulica;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set {
                if ((string.Equals(_ulica, value) != true)) {
                    _ulica = value;
                    OnPropertyChanged("Ulica");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Numer budynku")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(9)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=false)]
        [System.Xml.Serialization.XmlElementAttribute("NrDomu", Order=5)]
        public string NrDomu {
            get {
                return _nrDomu;
            }
            set {
                if ((string.Equals(_nrDomu, value) != true)) {
                    _nrDomu = value;
                    OnPropertyChanged("NrDomu");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Numer lokalu")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(10)]
        [System.Xml.Serialization.XmlElementAttribute("NrLokalu", Order=6)]
        public string NrLokalu {
            [return: System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get {
                return _nrLokalu;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set {
                if ((string.Equals(_nrLokalu, value) != true)) {
                    _nrLokalu = value;
                    OnPropertyChanged("NrLokalu");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Nazwa miejscowości")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(56)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=false)]
        [System.Xml.Serialization.XmlElementAttribute("Miejscowosc", Order=7)]
        public string Miejscowosc {
            get {
                return _miejscowosc;
            }
            set {
                if ((string.Equals(_miejscowosc, value) != true)) {
                    _miejscowosc = value;
                    OnPropertyChanged("Miejscowosc");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Kod pocztowy")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("[0-9]{2}-[0-9]{3}")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=false)]
        [System.Xml.Serialization.XmlElementAttribute("KodPocztowy", Order=8)]
        public string KodPocztowy {
            get {
                return _kodPocztowy;
            }
            set {
                if ((string.Equals(_kodPocztowy, value) != true)) {
                    _kodPocztowy = value;
                    OnPropertyChanged("KodPocztowy");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Nazwa urzędu pocztowego")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(56)]
        [System.Xml.Serialization.XmlElementAttribute("Poczta", Order=9)]
        public string Poczta {
            [return: System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get {
                return _poczta;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set {
                if ((string.Equals(_poczta, value) != true)) {
                    _poczta = value;
                    OnPropertyChanged("Poczta");
                }
            }
        }

        [System.ComponentModel.DescriptionAttribute("Globalny Numer Lokalizacyjny [Global Location Number]")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(13)]
        [System.Xml.Serialization.XmlElementAttribute("GLN", Order=10)]
        public string Gln {
            [return: System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get {
                return _gln;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set {
                if ((string.Equals(_gln, value) != true)) {
                    _gln = value;
                    OnPropertyChanged("Gln");
                }
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.ComponentModel.DescriptionAttribute("Informacje opisujące adres zagraniczny")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TAdresZagraniczny", Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("TAdresZagraniczny", Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public class TAdresZagraniczny_2 : System.ComponentModel.INotifyPropertyChanged {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TAdresZagranicznyKodKraju_2 _kodKraju;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _kodPocztowy;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _miejscowosc;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _ulica;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nrDomu;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nrLokalu;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _gln;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberNameAttribute()] string propertyName = null) {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        [System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        public long Id {
            get {
                return _id;
            }
            set {
                if ((_id.Equals(value) != true)) {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Kod Kraju [Country Code]")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlElementAttribute("KodKraju", Order=0)]
        public TAdresZagranicznyKodKraju_2 KodKraju {
            get {
                return _kodKraju;
            }
            set {
                if ((_kodKraju.Equals(value) != true)) {
                    _kodKraju = value;
                    OnPropertyChanged("KodKraju");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Kod pocztowy [Postal code]")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
        [System.Xml.Serialization.XmlElementAttribute("KodPocztowy", Order=1)]
        public string KodPocztowy {
            [return: System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get {
                return _kodPocztowy;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set {
                if ((string.Equals(_kodPocztowy, value) != true)) {
                    _kodPocztowy = value;
                    OnPropertyChanged("KodPocztowy");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Nazwa miejscowości [City]")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(56)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=false)]
        [System.Xml.Serialization.XmlElementAttribute("Miejscowosc", Order=2)]
        public string Miejscowosc {
            get {
                return _miejscowosc;
            }
            set {
                if ((string.Equals(_miejscowosc, value) != true)) {
                    _miejscowosc = value;
                    OnPropertyChanged("Miejscowosc");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Nazwa ulicy [Street]")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(65)]
        [System.Xml.Serialization.XmlElementAttribute("Ulica", Order=3)]
        public string Ulica {
            [return: System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get {
                return _ulica;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set {
                if ((string.Equals(_ulica, value) != true)) {
                    _ulica = value;
                    OnPropertyChanged("Ulica");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Numer budynku [Building number]")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(9)]
        [System.Xml.Serialization.XmlElementAttribute("NrDomu", Order=4)]
        public string NrDomu {
            [return: System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get {
                return _nrDomu;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set {
                if ((string.Equals(_nrDomu, value) != true)) {
                    _nrDomu = value;
                    OnPropertyChanged("NrDomu");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Numer lokalu [Flat number]")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(10)]
        [System.Xml.Serialization.XmlElementAttribute("NrLokalu", Order=5)]
        public string NrLokalu {
            [return: System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get {
                return _nrLokalu;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set {
                if ((string.Equals(_nrLokalu, value) != true)) {
                    _nrLokalu = value;
                    OnPropertyChanged("NrLokalu");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Globalny Numer Lokalizacyjny [Global Location Number]")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(13)]
        [System.Xml.Serialization.XmlElementAttribute("GLN", Order=6)]
        public string Gln {
            [return: System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get {
                return _gln;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set {
                if ((string.Equals(_gln, value) != true)) {
                    _gln = value;
                    OnPropertyChanged("Gln");
                }
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.ComponentModel.DescriptionAttribute("Informacje opisujące adres")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TAdres", Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("TAdres", Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public class TAdres_2 : System.ComponentModel.INotifyPropertyChanged {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TAdresPolski_2 _adresPol;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TAdresZagraniczny_2 _adresZagr;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberNameAttribute()] string propertyName = null) {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        [System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        public long Id {
            get {
                return _id;
            }
            set {
                if ((_id.Equals(value) != true)) {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AdresPol", Order=0)]
        public TAdresPolski_2 AdresPol {
            [return: System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get {
                return _adresPol;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set {
                if ((object.ReferenceEquals(_adresPol, value) != true)) {
                    _adresPol = value;
                    OnPropertyChanged("AdresPol");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AdresZagr", Order=1)]
        public TAdresZagraniczny_2 AdresZagr {
            [return: System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get {
                return _adresZagr;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set {
                if ((object.ReferenceEquals(_adresZagr, value) != true)) {
                    _adresZagr = value;
                    OnPropertyChanged("AdresZagr");
                }
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.ComponentModel.DescriptionAttribute("Typ złożony, klucz-wartość")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TKluczWartosc", Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TKluczWartosc : System.ComponentModel.INotifyPropertyChanged {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _klucz;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _wartosc;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberNameAttribute()] string propertyName = null) {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        [System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        public long Id {
            get {
                return _id;
            }
            set {
                if ((_id.Equals(value) != true)) {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Klucz")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=false)]
        [System.Xml.Serialization.XmlElementAttribute("Klucz", Order=0)]
        public string Klucz {
            get {
                return _klucz;
            }
            set {
                if ((string.Equals(_klucz, value) != true)) {
                    _klucz = value;
                    OnPropertyChanged("Klucz");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Wartość")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=false)]
        [System.Xml.Serialization.XmlElementAttribute("Wartosc", Order=1)]
        public string Wartosc {
            get {
                return _wartosc;
            }
            set {
                if ((string.Equals(_wartosc, value) != true)) {
                    _wartosc = value;
                    OnPropertyChanged("Wartosc");
                }
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.ComponentModel.DescriptionAttribute("Nagłówek")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowek", Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TNaglowek : System.ComponentModel.INotifyPropertyChanged {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TNaglowekKodFormularza _kodFormularza;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TNaglowekWariantFormularza _wariantFormularza;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.DateTime _dataWytworzeniaFa;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _systemInfo;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberNameAttribute()] string propertyName = null) {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        [System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        public long Id {
            get {
                return _id;
            }
            set {
                if ((_id.Equals(value) != true)) {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlElementAttribute("KodFormularza", Order=0)]
        public TNaglowekKodFormularza KodFormularza {
            get {
                return _kodFormularza;
            }
            set {
                if ((object.ReferenceEquals(_kodFormularza, value) != true)) {
                    _kodFormularza = value;
                    OnPropertyChanged("KodFormularza");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlElementAttribute("WariantFormularza", Order=1)]
        public TNaglowekWariantFormularza WariantFormularza {
            get {
                return _wariantFormularza;
            }
            set {
                if ((_wariantFormularza.Equals(value) != true)) {
                    _wariantFormularza = value;
                    OnPropertyChanged("WariantFormularza");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Data i czas wytworzenia faktury")]
        [System.ComponentModel.DataAnnotations.RangeAttribute(typeof(System.DateTime), "2022-01-01T00:00:00Z", "2050-01-01T23:59:59Z", ConvertValueInInvariantCulture=true)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlElementAttribute("DataWytworzeniaFa", Order=2, DataType="dateTime")]
        public System.DateTime DataWytworzeniaFa {
            get {
                return _dataWytworzeniaFa;
            }
            set {
                if ((_dataWytworzeniaFa.Equals(value) != true)) {
                    _dataWytworzeniaFa = value;
                    OnPropertyChanged("DataWytworzeniaFa");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Nazwa systemu teleinformatycznego, z którego korzysta podatnik")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.Xml.Serialization.XmlElementAttribute("SystemInfo", Order=3)]
        public string SystemInfo {
            [return: System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get {
                return _systemInfo;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set {
                if ((string.Equals(_systemInfo, value) != true)) {
                    _systemInfo = value;
                    OnPropertyChanged("SystemInfo");
                }
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowekKodFormularza", Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TNaglowekKodFormularza : System.ComponentModel.INotifyPropertyChanged {
        private TKodFormularza _value;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _kodSystemowy = "FA (1)";
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _wersjaSchemy = "1-0E";
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberNameAttribute()] string propertyName = null) {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza Value {
            get {
                return _value;
            }
            set {
                if ((_value.Equals(value) != true)) {
                    _value = value;
                    OnPropertyChanged("Value");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        public long Id {
            get {
                return _id;
            }
            set {
                if ((_id.Equals(value) != true)) {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlAttributeAttribute("kodSystemowy")]
        public string KodSystemowy {
            get {
                return _kodSystemowy;
            }
            set {
                if ((string.Equals(_kodSystemowy, value) != true)) {
                    _kodSystemowy = value;
                    OnPropertyChanged("KodSystemowy");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlAttributeAttribute("wersjaSchemy")]
        public string WersjaSchemy {
            get {
                return _wersjaSchemy;
            }
            set {
                if ((string.Equals(_wersjaSchemy, value) != true)) {
                    _wersjaSchemy = value;
                    OnPropertyChanged("WersjaSchemy");
                }
            }
        }
    }
}
