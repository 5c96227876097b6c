namespace Jallevio.Application.KSeF.FA_2 {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaFaWiersz", Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/", AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FakturaFaFaWiersz : System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private ulong _nrWierszaFa;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string? _uuId;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.DateTime _p6A;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string? _p7;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string? _indeks;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string? _gtin;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string? _pkWiU;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string? _cn;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string? _pkob;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string? _p8A;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _p8B;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _p9A;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _p9B;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _p10;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _p11;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _p11A;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _p11Vat;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TStawkaPodatku _p12;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _p12Xii;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1 _p12Zal15;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _kwotaAkcyzy;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Tgtu _gtu;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TOznaczenieProcedury _procedura;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _kursWaluty;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1 _stanPrzed;

        public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;

        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null) {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Gets or sets a value uniquely identifying this entity.
        /// </summary>
        [System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        public long Id {
            get {
                return _id;
            }
            set {
                if (!_id.Equals(value)) {
                    _id = value;
                    this.OnPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Kolejny numer wiersza faktury
        /// </summary>
        [System.ComponentModel.Description("Kolejny numer wiersza faktury")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlElementAttribute("NrWierszaFa", Order=0)]
        public ulong NrWierszaFa {
            get {
                return _nrWierszaFa;
            }
            set {
                if (!_nrWierszaFa.Equals(value)) {
                    _nrWierszaFa = value;
                    OnPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Uniwersalny unikalny numer wiersza faktury
        /// </summary>
        [System.ComponentModel.Description("Uniwersalny unikalny numer wiersza faktury")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        [System.Xml.Serialization.XmlElementAttribute("UU_ID", Order=1)]
        public string? UuId {
            get {
                return _uuId;
            }
            set {
                if (_uuId == value) {
                    return;
                }

                if ((_uuId != null)) {
                    if ((value != null)) {
                        if (_uuId.Equals(value)) {
                            return;
                        }
                    }
                }
                _uuId = value;
                OnPropertyChanged();
            }
        }
        
        /// <summary>
        /// Data dokonania lub zakończenia dostawy towarów lub wykonania usługi lub data otrzymania zapłaty, o której mowa w art. 106b ust. 1 pkt 4 ustawy, o ile taka data jest określona i różni się od daty wystawienia faktury. Pole wypełnia się dla przypadku, gdy dla poszczególnych pozycji faktury występują różne daty
        /// </summary>
        [System.ComponentModel.Description("Data dokonania lub zakończenia dostawy towarów lub wykonania usługi lub da" +
            "ta otrzymania zapłaty, o której mowa w art. 106b ust. 1 pkt 4 ustawy, o ile tak" +
            "a data jest określona i różni się od daty wystawienia faktury. Pole wypełnia się" +
            " dla przypadku, gdy dla poszczególnych pozycji faktury występują różne daty")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("((\\d{4})-(\\d{2})-(\\d{2}))")]
        [System.ComponentModel.DataAnnotations.RangeAttribute(typeof(System.DateTime), "2006-01-01", "2050-01-01", ConvertValueInInvariantCulture=true)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlElementAttribute("P_6A", Order=2, DataType="date")]
        public System.DateTime P6AValue {
            get {
                return _p6A;
            }
            set {
                if (!_p6A.Equals(value)) {
                    _p6A = value;
                    OnPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P6AValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime? P6A {
            get {
                if (P6AValueSpecified) {
                    return P6AValue;
                }
                else {
                    return null;
                }
            }
            set {
                if (!P6AValue.Equals(value.GetValueOrDefault()) || !P6AValueSpecified.Equals(value.HasValue)) {
                    P6AValue = value.GetValueOrDefault();
                    P6AValueSpecified = value.HasValue;
                    OnPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Nazwa (rodzaj) towaru lub usługi. Pole opcjonalne wyłącznie dla przypadku określonego w art 106j ust. 3 pkt 2 ustawy (faktura korygująca)
        /// </summary>
        [System.ComponentModel.Description("Nazwa (rodzaj) towaru lub usługi. Pole opcjonalne wyłącznie dla przypadku ok" +
            "reślonego w art 106j ust. 3 pkt 2 ustawy (faktura korygująca)")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.Xml.Serialization.XmlElementAttribute("P_7", Order=3)]
        public string? P7 {
            get {
                return _p7;
            }
            set {
                if (_p7 == value) {
                    return;
                }

                if ((_p7 != null)) {
                    if ((value != null)) {
                        if (_p7.Equals(value)) {
                            return;
                        }
                    }
                }
                _p7 = value;
                OnPropertyChanged();
            }
        }
        
        /// <summary>
        /// Pole przeznaczone do wpisania wewnętrznego kodu towaru lub usługi nadanego przez podatnika albo dodatkowego opisu
        /// </summary>
        [System.ComponentModel.Description("Pole przeznaczone do wpisania wewnętrznego kodu towaru lub usługi nadanego " +
            "przez podatnika albo dodatkowego opisu")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        [System.Xml.Serialization.XmlElementAttribute("Indeks", Order=4)]
        public string? Indeks {
            get {
                return _indeks;
            }
            set {
                if (_indeks == value) {
                    return;
                }

                if ((_indeks != null)) {
                    if ((value != null)) {
                        if (_indeks.Equals(value)) {
                            return;
                        }
                    }
                }
                _indeks = value;
                OnPropertyChanged();
            }
        }
        
        /// <summary>
        /// Globalny numer jednostki handlowej
        /// </summary>
        [System.ComponentModel.Description("Globalny numer jednostki handlowej")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(20)]
        [System.Xml.Serialization.XmlElementAttribute("GTIN", Order=5)]
        public string? Gtin {
            get {
                return _gtin;
            }
            set {
                if (_gtin == value) {
                    return;
                }

                if ((_gtin != null)) {
                    if ((value != null)) {
                        if (_gtin.Equals(value)) {
                            return;
                        }
                    }
                }
                _gtin = value;
                OnPropertyChanged();
            }
        }
        
        /// <summary>
        /// Symbol Polskiej Klasyfikacji Wyrobów i Usług
        /// </summary>
        [System.ComponentModel.Description("Symbol Polskiej Klasyfikacji Wyrobów i Usług")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        [System.Xml.Serialization.XmlElementAttribute("PKWiU", Order=6)]
        public string? PkWiU {
            get {
                return _pkWiU;
            }
            set {
                if (_pkWiU == value) {
                    return;
                }

                if ((_pkWiU != null)) {
                    if ((value != null)) {
                        if (_pkWiU.Equals(value)) {
                            return;
                        }
                    }
                }
                _pkWiU = value;
                OnPropertyChanged();
            }
        }
        
        /// <summary>
        /// Symbol Nomenklatury Scalonej
        /// </summary>
        [System.ComponentModel.Description("Symbol Nomenklatury Scalonej")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        [System.Xml.Serialization.XmlElementAttribute("CN", Order=7)]
        public string? Cn {
            get {
                return _cn;
            }
            set {
                if (_cn == value) {
                    return;
                }

                if ((_cn != null)) {
                    if ((value != null)) {
                        if (_cn.Equals(value)) {
                            return;
                        }
                    }
                }
                _cn = value;
                OnPropertyChanged();
            }
        }
        
        /// <summary>
        /// Symbol Polskiej Klasyfikacji Obiektów Budowlanych
        /// </summary>
        [System.ComponentModel.Description("Symbol Polskiej Klasyfikacji Obiektów Budowlanych")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        [System.Xml.Serialization.XmlElementAttribute("PKOB", Order=8)]
        public string? Pkob {
            get {
                return _pkob;
            }
            set {
                if (_pkob == value) {
                    return;
                }

                if ((_pkob != null)) {
                    if ((value != null)) {
                        if (_pkob.Equals(value)) {
                            return;
                        }
                    }
                }
                _pkob = value;
                OnPropertyChanged();
            }
        }
        
        /// <summary>
        /// Miara dostarczonych towarów lub zakres wykonanych usług. Pole opcjonalne dla przypadku określonego w art. 106e ust. 5 pkt 3 ustawy
        /// </summary>
        [System.ComponentModel.Description("Miara dostarczonych towarów lub zakres wykonanych usług. Pole opcjonalne dl" +
            "a przypadku określonego w art. 106e ust. 5 pkt 3 ustawy")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.Xml.Serialization.XmlElementAttribute("P_8A", Order=9)]
        public string? P8A {
            get {
                return _p8A;
            }
            set {
                if (_p8A == value) {
                    return;
                }

                if ((_p8A != null)) {
                    if ((value != null)) {
                        if (_p8A.Equals(value)) {
                            return;
                        }
                    }
                }
                _p8A = value;
                OnPropertyChanged();
            }
        }
        
        /// <summary>
        /// Ilość (liczba) dostarczonych towarów lub zakres wykonanych usług. Pole opcjonalne dla przypadku określonego w art. 106e ust. 5 pkt 3 ustawy
        /// </summary>
        [System.ComponentModel.Description("Ilość (liczba) dostarczonych towarów lub zakres wykonanych usług. Pole opcj" +
            "onalne dla przypadku określonego w art. 106e ust. 5 pkt 3 ustawy")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,6})?")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlElementAttribute("P_8B", Order=10)]
        public decimal P8BValue {
            get {
                return _p8B;
            }
            set {
                if (!_p8B.Equals(value)) {
                    _p8B = value;
                    OnPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P8BValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P8B {
            get {
                if (P8BValueSpecified) {
                    return P8BValue;
                }
                else {
                    return null;
                }
            }
            set {
                if (!P8BValue.Equals(value.GetValueOrDefault()) || !P8BValueSpecified.Equals(value.HasValue)) {
                    P8BValue = value.GetValueOrDefault();
                    P8BValueSpecified = value.HasValue;
                    OnPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Cena jednostkowa towaru lub usługi bez kwoty podatku (cena jednostkowa netto). Pole opcjonalne dla przypadków określonych w art. 106e ust. 2 i 3 oraz ust. 5 pkt 3 ustawy
        /// </summary>
        [System.ComponentModel.Description("Cena jednostkowa towaru lub usługi bez kwoty podatku (cena jednostkowa nett" +
            "o). Pole opcjonalne dla przypadków określonych w art. 106e ust. 2 i 3 oraz ust." +
            " 5 pkt 3 ustawy")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,13}|0)(\\.\\d{1,8})?")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlElementAttribute("P_9A", Order=11)]
        public decimal P9AValue {
            get {
                return _p9A;
            }
            set {
                if (!_p9A.Equals(value)) {
                    _p9A = value;
                    OnPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P9AValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P9A {
            get {
                if (P9AValueSpecified) {
                    return P9AValue;
                }
                else {
                    return null;
                }
            }
            set {
                if (!P9AValue.Equals(value.GetValueOrDefault()) || !P9AValueSpecified.Equals(value.HasValue)) {
                    P9AValue = value.GetValueOrDefault();
                    P9AValueSpecified = value.HasValue;
                    OnPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Cena wraz z kwotą podatku (cena jednostkowa brutto), w przypadku zastosowania art. 106e ust. 7 i 8 ustawy
        /// </summary>
        [System.ComponentModel.Description("Cena wraz z kwotą podatku (cena jednostkowa brutto), w przypadku zastosowan" +
            "ia art. 106e ust. 7 i 8 ustawy")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,13}|0)(\\.\\d{1,8})?")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlElementAttribute("P_9B", Order=12)]
        public decimal P9BValue {
            get {
                return _p9B;
            }
            set {
                if (!_p9B.Equals(value)) {
                    _p9B = value;
                    OnPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P9BValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P9B {
            get {
                if (P9BValueSpecified) {
                    return P9BValue;
                }
                else {
                    return null;
                }
            }
            set {
                if (!P9BValue.Equals(value.GetValueOrDefault()) || !P9BValueSpecified.Equals(value.HasValue)) {
                    P9BValue = value.GetValueOrDefault();
                    P9BValueSpecified = value.HasValue;
                    OnPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Kwoty wszelkich opustów lub obniżek cen, w tym w formie rabatu z tytułu wcześniejszej zapłaty, o ile nie zostały one uwzględnione w cenie jednostkowej netto, a w przypadku stosowania art. 106e ust. 7 ustawy w cenie jednostkowej brutto. Pole opcjonalne dla przypadków określonych w art. 106e ust. 2 i 3 oraz ust. 5 pkt 1 ustawy
        /// </summary>
        [System.ComponentModel.Description("Kwoty wszelkich opustów lub obniżek cen, w tym w formie rabatu z tytułu wcz" +
            "eśniejszej zapłaty, o ile nie zostały one uwzględnione w cenie jednostkowej net" +
            "to, a w przypadku stosowania art. 106e ust. 7 ustawy w cenie jednostkowej brutto" +
            ". Pole opcjonalne dla przypadków określonych w art. 106e ust. 2 i 3 oraz ust. 5" +
            " pkt 1 ustawy")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,13}|0)(\\.\\d{1,8})?")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlElementAttribute("P_10", Order=13)]
        public decimal P10Value {
            get {
                return _p10;
            }
            set {
                if (!_p10.Equals(value)) {
                    _p10 = value;
                    OnPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P10ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P10 {
            get {
                if (P10ValueSpecified) {
                    return P10Value;
                }
                else {
                    return null;
                }
            }
            set {
                if (!P10Value.Equals(value.GetValueOrDefault()) || !P10ValueSpecified.Equals(value.HasValue)) {
                    P10Value = value.GetValueOrDefault();
                    P10ValueSpecified = value.HasValue;
                    OnPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Wartość dostarczonych towarów lub wykonanych usług, objętych transakcją, bez kwoty podatku (wartość sprzedaży netto). Pole opcjonalne dla przypadków określonych w art. 106e ust. 2 i 3 oraz ust. 5 pkt 3 ustawy
        /// </summary>
        [System.ComponentModel.Description("Wartość dostarczonych towarów lub wykonanych usług, objętych transakcją, be" +
            "z kwoty podatku (wartość sprzedaży netto). Pole opcjonalne dla przypadków okre" +
            "ślonych w art. 106e ust. 2 i 3 oraz ust. 5 pkt 3 ustawy")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlElementAttribute("P_11", Order=14)]
        public decimal P11Value {
            get {
                return _p11;
            }
            set {
                if (!_p11.Equals(value)) {
                    _p11 = value;
                    OnPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P11ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P11 {
            get {
                if (P11ValueSpecified) {
                    return P11Value;
                }
                else {
                    return null;
                }
            }
            set {
                if (!P11Value.Equals(value.GetValueOrDefault()) || !P11ValueSpecified.Equals(value.HasValue)) {
                    P11Value = value.GetValueOrDefault();
                    P11ValueSpecified = value.HasValue;
                    OnPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Wartość sprzedaży brutto, w przypadku zastosowania art. 106e ust. 7 i 8 ustawy
        /// </summary>
        [System.ComponentModel.Description("Wartość sprzedaży brutto, w przypadku zastosowania art. 106e ust. 7 i 8 us" +
            "tawy")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlElementAttribute("P_11A", Order=15)]
        public decimal P11AValue {
            get {
                return _p11A;
            }
            set {
                if (!_p11A.Equals(value)) {
                    _p11A = value;
                    OnPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P11AValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P11A {
            get {
                if (P11AValueSpecified) {
                    return P11AValue;
                }
                else {
                    return null;
                }
            }
            set {
                if (!P11AValue.Equals(value.GetValueOrDefault()) || !P11AValueSpecified.Equals(value.HasValue)) {
                    P11AValue = value.GetValueOrDefault();
                    P11AValueSpecified = value.HasValue;
                    OnPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Kwota podatku w przypadku, o którym mowa w art. 106e ust. 10 ustawy
        /// </summary>
        [System.ComponentModel.Description("Kwota podatku w przypadku, o którym mowa w art. 106e ust. 10 ustawy")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlElementAttribute("P_11Vat", Order=16)]
        public decimal P11VatValue {
            get {
                return _p11Vat;
            }
            set {
                if (!_p11Vat.Equals(value)) {
                    _p11Vat = value;
                    OnPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P11VatValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P11Vat {
            get {
                if (P11VatValueSpecified) {
                    return P11VatValue;
                }
                else {
                    return null;
                }
            }
            set {
                if (!P11VatValue.Equals(value.GetValueOrDefault()) || !P11VatValueSpecified.Equals(value.HasValue)) {
                    P11VatValue = value.GetValueOrDefault();
                    P11VatValueSpecified = value.HasValue;
                    OnPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Stawka podatku. Pole opcjonalne dla przypadków określonych w art. 106e ust. 2, 3, ust. 4 pkt 3 i ust. 5 pkt 3 ustawy
        /// </summary>
        [System.ComponentModel.Description("Stawka podatku. Pole opcjonalne dla przypadków określonych w art. 106e ust." +
            " 2, 3, ust. 4 pkt 3 i ust. 5 pkt 3 ustawy")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlElementAttribute("P_12", Order=17)]
        public TStawkaPodatku P12Value {
            get {
                return _p12;
            }
            set {
                if (!_p12.Equals(value)) {
                    _p12 = value;
                    OnPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P12ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TStawkaPodatku? P12 {
            get {
                if (P12ValueSpecified) {
                    return P12Value;
                }
                else {
                    return null;
                }
            }
            set {
                if (!P12Value.Equals(value.GetValueOrDefault()) || !P12ValueSpecified.Equals(value.HasValue)) {
                    P12Value = value.GetValueOrDefault();
                    P12ValueSpecified = value.HasValue;
                    OnPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Stawka podatku od wartości dodanej w przypadku, o którym mowa w dziale XII w rozdziale 6a ustawy
        /// </summary>
        [System.ComponentModel.Description("Stawka podatku od wartości dodanej w przypadku, o którym mowa w dziale XII " +
            "w rozdziale 6a ustawy")]
        [System.ComponentModel.DataAnnotations.RangeAttribute(typeof(decimal), "0", "100", ConvertValueInInvariantCulture=true)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlElementAttribute("P_12_XII", Order=18)]
        public decimal P12XiiValue {
            get {
                return _p12Xii;
            }
            set {
                if (!_p12Xii.Equals(value)) {
                    _p12Xii = value;
                    OnPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P12XiiValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P12Xii {
            get {
                if (P12XiiValueSpecified) {
                    return P12XiiValue;
                }
                else {
                    return null;
                }
            }
            set {
                if (!P12XiiValue.Equals(value.GetValueOrDefault()) || !P12XiiValueSpecified.Equals(value.HasValue)) {
                    P12XiiValue = value.GetValueOrDefault();
                    P12XiiValueSpecified = value.HasValue;
                    OnPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Znacznik dla towaru lub usługi wymienionych w załączniku nr 15 do ustawy - wartość "1"
        /// </summary>
        [System.ComponentModel.Description("Znacznik dla towaru lub usługi wymienionych w załączniku nr 15 do ustawy - w" +
            "artość \"1\"")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlElementAttribute("P_12_Zal_15", Order=19)]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1 P12Zal15Value {
            get {
                return _p12Zal15;
            }
            set {
                if (!_p12Zal15.Equals(value)) {
                    _p12Zal15 = value;
                    OnPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P12Zal15ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1? P12Zal15 {
            get {
                if (P12Zal15ValueSpecified) {
                    return P12Zal15Value;
                }
                else {
                    return null;
                }
            }
            set {
                if (!P12Zal15Value.Equals(value.GetValueOrDefault()) || !P12Zal15ValueSpecified.Equals(value.HasValue)) {
                    P12Zal15Value = value.GetValueOrDefault();
                    P12Zal15ValueSpecified = value.HasValue;
                    OnPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Kwota podatku akcyzowego zawarta w cenie towaru
        /// </summary>
        [System.ComponentModel.Description("Kwota podatku akcyzowego zawarta w cenie towaru")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlElementAttribute("KwotaAkcyzy", Order=20)]
        public decimal KwotaAkcyzyValue {
            get {
                return _kwotaAkcyzy;
            }
            set {
                if (!_kwotaAkcyzy.Equals(value)) {
                    _kwotaAkcyzy = value;
                    OnPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool KwotaAkcyzyValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? KwotaAkcyzy {
            get {
                if (KwotaAkcyzyValueSpecified) {
                    return KwotaAkcyzyValue;
                }
                else {
                    return null;
                }
            }
            set {
                if (!KwotaAkcyzyValue.Equals(value.GetValueOrDefault()) || !KwotaAkcyzyValueSpecified.Equals(value.HasValue)) {
                    KwotaAkcyzyValue = value.GetValueOrDefault();
                    KwotaAkcyzyValueSpecified = value.HasValue;
                    OnPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Oznaczenie dotyczące dostawy towarów i świadczenia usług
        /// </summary>
        [System.ComponentModel.Description("Oznaczenie dotyczące dostawy towarów i świadczenia usług")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlElementAttribute("GTU", Order=21)]
        public Tgtu GtuValue {
            get {
                return _gtu;
            }
            set {
                if (!_gtu.Equals(value)) {
                    _gtu = value;
                    OnPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool GtuValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Tgtu? Gtu {
            get {
                if (GtuValueSpecified) {
                    return GtuValue;
                }
                else {
                    return null;
                }
            }
            set {
                if (!GtuValue.Equals(value.GetValueOrDefault()) || !GtuValueSpecified.Equals(value.HasValue)) {
                    GtuValue = value.GetValueOrDefault();
                    GtuValueSpecified = value.HasValue;
                    OnPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Oznaczenie dotyczące procedury
        /// </summary>
        [System.ComponentModel.Description("Oznaczenie dotyczące procedury")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlElementAttribute("Procedura", Order=22)]
        public TOznaczenieProcedury ProceduraValue {
            get {
                return _procedura;
            }
            set {
                if (!_procedura.Equals(value)) {
                    _procedura = value;
                    OnPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool ProceduraValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TOznaczenieProcedury? Procedura {
            get {
                if (ProceduraValueSpecified) {
                    return ProceduraValue;
                }
                else {
                    return null;
                }
            }
            set {
                if (!ProceduraValue.Equals(value.GetValueOrDefault()) || !ProceduraValueSpecified.Equals(value.HasValue)) {
                    ProceduraValue = value.GetValueOrDefault();
                    ProceduraValueSpecified = value.HasValue;
                    OnPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Kurs waluty stosowany do wyliczenia kwoty podatku w przypadkach, o których mowa w Dziale VI ustawy
        /// </summary>
        [System.ComponentModel.Description("Kurs waluty stosowany do wyliczenia kwoty podatku w przypadkach, o których " +
            "mowa w Dziale VI ustawy")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,6})?")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlElementAttribute("KursWaluty", Order=23)]
        public decimal KursWalutyValue {
            get {
                return _kursWaluty;
            }
            set {
                if (!_kursWaluty.Equals(value)) {
                    _kursWaluty = value;
                    OnPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool KursWalutyValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? KursWaluty {
            get {
                if (KursWalutyValueSpecified) {
                    return KursWalutyValue;
                }
                else {
                    return null;
                }
            }
            set {
                if (!KursWalutyValue.Equals(value.GetValueOrDefault()) || !KursWalutyValueSpecified.Equals(value.HasValue)) {
                    KursWalutyValue = value.GetValueOrDefault();
                    KursWalutyValueSpecified = value.HasValue;
                    OnPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Znacznik stanu przed korektą w przypadku faktury korygującej lub faktury korygującej fakturę wystawioną w związku z art. 106f ust. 3 ustawy, w przypadku gdy korekta dotyczy danych wykazanych w pozycjach faktury i jest dokonywana w sposób polegający na wykazaniu danych przed korektą i po korekcie jako osobnych wierszy z odrębną numeracją oraz w przypadku potwierdzania braku zmiany wartości danej pozycji
        /// </summary>
        [System.ComponentModel.Description("Znacznik stanu przed korektą w przypadku faktury korygującej lub faktury k" +
            "orygującej fakturę wystawioną w związku z art. 106f ust. 3 ustawy, w przypadku" +
            " gdy korekta dotyczy danych wykazanych w pozycjach faktury i jest dokonywana w " +
            "sposób polegający na wykazaniu danych przed korektą i po korekcie jako osobnych" +
            " wierszy z odrębną numeracją oraz w przypadku potwierdzania braku zmiany wartoś" +
            "ci danej pozycji")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlElementAttribute("StanPrzed", Order=24)]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1 StanPrzedValue {
            get {
                return _stanPrzed;
            }
            set {
                if (!_stanPrzed.Equals(value)) {
                    _stanPrzed = value;
                    OnPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool StanPrzedValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1? StanPrzed {
            get {
                if (StanPrzedValueSpecified) {
                    return StanPrzedValue;
                }
                else {
                    return null;
                }
            }
            set {
                if (!StanPrzedValue.Equals(value.GetValueOrDefault()) || !StanPrzedValueSpecified.Equals(value.HasValue)) {
                    StanPrzedValue = value.GetValueOrDefault();
                    StanPrzedValueSpecified = value.HasValue;
                    OnPropertyChanged();
                }
            }
        }
    }
}
