using System;
using System.Collections.Generic;
using System.Xml.Serialization;


namespace Jallevio.Application.KSeF.FA_1 {
    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaFaWierszeFaWiersz", Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/", AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class FakturaFaFaWierszeFaWiersz : object, System.ComponentModel.INotifyPropertyChanged {

        [System.Xml.Serialization.XmlIgnoreAttribute()]
    private long _id = default;

        /// <remarks/>
        [System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Key]
        public long Id
        {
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private ulong _nrWierszaFa;

        /// <remarks/>
        [System.ComponentModel.Description("Kolejny numer wiersza faktury")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ulong NrWierszaFa
        {
            get {
                return this._nrWierszaFa;
            }
            set {
                if ((this._nrWierszaFa.Equals(value) != true)) {
                    this._nrWierszaFa = value;
                    this.OnPropertyChanged("NrWierszaFa");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _uu_ID;

        /// <remarks/>
        [System.ComponentModel.Description("Uniwersalny unikalny numer wiersza faktury")]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.Xml.Serialization.XmlElementAttribute("UU_ID", Order=1)]
        public string UuId
        {
            get {
                return this._uu_ID;
            }
            set {
                if ((string.Equals(this._uu_ID, value) != true)) {
                    this._uu_ID = value;
                    this.OnPropertyChanged("UuId");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.DateTime _p_6A;

        /// <remarks/>
        [System.ComponentModel.Description("Data dokonania lub zakończenia dostawy towarów lub wykonania usługi lub data otrzymania zapłaty, o której mowa w art. 106b ust. 1 pkt 4 ustawy, o ile taka data jest określona i różni się od daty wystawienia faktury. Pole wypełnia się dla przypadku, gdy dla poszczególnych pozycji faktury występują różne daty")]
        [System.ComponentModel.DataAnnotations.Range(typeof(System.DateTime), "2006-01-01", "2050-01-01", ConvertValueInInvariantCulture = true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlElementAttribute("P_6A", Order=2, DataType="date")]
        public System.DateTime P6AValue
        {
            get {
                return this._p_6A;
            }
            set {
                if ((this._p_6A.Equals(value) != true)) {
                    this._p_6A = value;
                    this.OnPropertyChanged("P6AValue");
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P6AValueSpecified
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<System.DateTime> P6A
        {
            get {
                if ((this.P6AValueSpecified == true)) {
                    return new System.Nullable<System.DateTime>(this.P6AValue);
                }
                else {
                    return null;
                }
            }
            set {
                if (((this.P6AValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P6AValueSpecified.Equals(value.HasValue) != true))) {
                    this.P6AValue = value.GetValueOrDefault();
                    this.P6AValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P6A");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _p_7;

        /// <remarks/>
        [System.ComponentModel.Description("Nazwa (rodzaj) towaru lub usługi. Pole opcjonalne wyłącznie dla przypadku określonego w art 106j ust. 3 pkt 2 ustawy (faktura korekta)")]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(256)]
        [System.Xml.Serialization.XmlElementAttribute("P_7", Order=3)]
        public string P7
        {
            get {
                return this._p_7;
            }
            set {
                if ((string.Equals(this._p_7, value) != true)) {
                    this._p_7 = value;
                    this.OnPropertyChanged("P7");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _gTIN;

        /// <remarks/>
        [System.ComponentModel.Description("Globalny numer jednostki handlowej")]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(20)]
        [System.Xml.Serialization.XmlElementAttribute("GTIN", Order=4)]
        public string Gtin
        {
            get {
                return this._gTIN;
            }
            set {
                if ((string.Equals(this._gTIN, value) != true)) {
                    this._gTIN = value;
                    this.OnPropertyChanged("Gtin");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _pKWiU;

        /// <remarks/>
        [System.ComponentModel.Description("Symbol Polskiej Klasyfikacji Wyrobów i Usług")]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.Xml.Serialization.XmlElementAttribute("PKWiU", Order=5)]
        public string PkWiU
        {
            get {
                return this._pKWiU;
            }
            set {
                if ((string.Equals(this._pKWiU, value) != true)) {
                    this._pKWiU = value;
                    this.OnPropertyChanged("PkWiU");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _cN;

        /// <remarks/>
        [System.ComponentModel.Description("Symbol Nomenklatury Scalonej")]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.Xml.Serialization.XmlElementAttribute("CN", Order=6)]
        public string Cn
        {
            get {
                return this._cN;
            }
            set {
                if ((string.Equals(this._cN, value) != true)) {
                    this._cN = value;
                    this.OnPropertyChanged("Cn");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _pKOB;

        /// <remarks/>
        [System.ComponentModel.Description("Symbol Polskiej Klasyfikacji Obiektów Budowlanych")]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.Xml.Serialization.XmlElementAttribute("PKOB", Order=7)]
        public string Pkob
        {
            get {
                return this._pKOB;
            }
            set {
                if ((string.Equals(this._pKOB, value) != true)) {
                    this._pKOB = value;
                    this.OnPropertyChanged("Pkob");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _dodatkoweInfo;

        /// <remarks/>
        [System.ComponentModel.Description("Pole przeznaczone do wpisania przez sprzedawcę dodatkowych danych, które nie zostały uwzględnione w elementach struktury i nie są wymagane przepisami, a które mogą znaleźć się na fakturze")]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string DodatkoweInfo
        {
            get {
                return this._dodatkoweInfo;
            }
            set {
                if ((string.Equals(this._dodatkoweInfo, value) != true)) {
                    this._dodatkoweInfo = value;
                    this.OnPropertyChanged("DodatkoweInfo");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _p_8A;

        /// <remarks/>
        [System.ComponentModel.Description("Miara dostarczonych towarów lub zakres wykonanych usług. Pole opcjonalne dla przypadku określonego w art. 106e ust. 5 pkt 3 ustawy")]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(256)]
        [System.Xml.Serialization.XmlElementAttribute("P_8A", Order=9)]
        public string P8A
        {
            get {
                return this._p_8A;
            }
            set {
                if ((string.Equals(this._p_8A, value) != true)) {
                    this._p_8A = value;
                    this.OnPropertyChanged("P8A");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _p_8B;

        /// <remarks/>
        [System.ComponentModel.Description("Ilość (liczba) dostarczonych towarów lub zakres wykonanych usług. Pole opcjonalne dla przypadku określonego w art. 106e ust. 5 pkt 3 ustawy")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlElementAttribute("P_8B", Order=10)]
        public decimal P8BValue
        {
            get {
                return this._p_8B;
            }
            set {
                if ((this._p_8B.Equals(value) != true)) {
                    this._p_8B = value;
                    this.OnPropertyChanged("P8BValue");
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P8BValueSpecified
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P8B
        {
            get {
                if ((this.P8BValueSpecified == true)) {
                    return new System.Nullable<decimal>(this.P8BValue);
                }
                else {
                    return null;
                }
            }
            set {
                if (((this.P8BValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P8BValueSpecified.Equals(value.HasValue) != true))) {
                    this.P8BValue = value.GetValueOrDefault();
                    this.P8BValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P8B");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _p_9A;

        /// <remarks/>
        [System.ComponentModel.Description("Cena jednostkowa towaru lub usługi bez kwoty podatku (cena jednostkowa netto). Pole opcjonalne dla przypadków określonych w art. 106e ust. 2 i 3 oraz ust. 5 pkt 3 ustawy")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlElementAttribute("P_9A", Order=11)]
        public decimal P9AValue
        {
            get {
                return this._p_9A;
            }
            set {
                if ((this._p_9A.Equals(value) != true)) {
                    this._p_9A = value;
                    this.OnPropertyChanged("P9AValue");
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P9AValueSpecified
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P9A
        {
            get {
                if ((this.P9AValueSpecified == true)) {
                    return new System.Nullable<decimal>(this.P9AValue);
                }
                else {
                    return null;
                }
            }
            set {
                if (((this.P9AValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P9AValueSpecified.Equals(value.HasValue) != true))) {
                    this.P9AValue = value.GetValueOrDefault();
                    this.P9AValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P9A");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _p_9B;

        /// <remarks/>
        [System.ComponentModel.Description("Cena wraz z kwotą podatku (cena jednostkowa brutto), w przypadku zastosowania art. 106e ust. 7 i 8 ustawy")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlElementAttribute("P_9B", Order=12)]
        public decimal P9BValue
        {
            get {
                return this._p_9B;
            }
            set {
                if ((this._p_9B.Equals(value) != true)) {
                    this._p_9B = value;
                    this.OnPropertyChanged("P9BValue");
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P9BValueSpecified
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P9B
        {
            get {
                if ((this.P9BValueSpecified == true)) {
                    return new System.Nullable<decimal>(this.P9BValue);
                }
                else {
                    return null;
                }
            }
            set {
                if (((this.P9BValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P9BValueSpecified.Equals(value.HasValue) != true))) {
                    this.P9BValue = value.GetValueOrDefault();
                    this.P9BValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P9B");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _p_10;

        /// <remarks/>
        [System.ComponentModel.Description("Kwoty wszelkich opustów lub obniżek cen, w tym w formie rabatu z tytułu wcześniejszej zapłaty, o ile nie zostały one uwzględnione w cenie jednostkowej netto. Pole opcjonalne dla przypadków określonych w art. 106e ust. 2 i 3 oraz ust. 5 pkt 1 ustawy")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlElementAttribute("P_10", Order=13)]
        public decimal P10Value
        {
            get {
                return this._p_10;
            }
            set {
                if ((this._p_10.Equals(value) != true)) {
                    this._p_10 = value;
                    this.OnPropertyChanged("P10Value");
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P10ValueSpecified
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P10
        {
            get {
                if ((this.P10ValueSpecified == true)) {
                    return new System.Nullable<decimal>(this.P10Value);
                }
                else {
                    return null;
                }
            }
            set {
                if (((this.P10Value.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P10ValueSpecified.Equals(value.HasValue) != true))) {
                    this.P10Value = value.GetValueOrDefault();
                    this.P10ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P10");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _p_11;

        /// <remarks/>
        [System.ComponentModel.Description("Wartość dostarczonych towarów lub wykonanych usług, objętych transakcją, bez kwoty podatku (wartość sprzedaży netto). Pole opcjonalne dla przypadków określonych w art. 106e ust. 2 i 3 oraz ust. 5 pkt 3 ustawy")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlElementAttribute("P_11", Order=14)]
        public decimal P11Value
        {
            get {
                return this._p_11;
            }
            set {
                if ((this._p_11.Equals(value) != true)) {
                    this._p_11 = value;
                    this.OnPropertyChanged("P11Value");
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P11ValueSpecified
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P11
        {
            get {
                if ((this.P11ValueSpecified == true)) {
                    return new System.Nullable<decimal>(this.P11Value);
                }
                else {
                    return null;
                }
            }
            set {
                if (((this.P11Value.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P11ValueSpecified.Equals(value.HasValue) != true))) {
                    this.P11Value = value.GetValueOrDefault();
                    this.P11ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P11");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _p_11A;

        /// <remarks/>
        [System.ComponentModel.Description("Wartość sprzedaży brutto, w przypadku zastosowania art. 106e ust. 7 i 8 ustawy")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlElementAttribute("P_11A", Order=15)]
        public decimal P11AValue
        {
            get {
                return this._p_11A;
            }
            set {
                if ((this._p_11A.Equals(value) != true)) {
                    this._p_11A = value;
                    this.OnPropertyChanged("P11AValue");
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P11AValueSpecified
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P11A
        {
            get {
                if ((this.P11AValueSpecified == true)) {
                    return new System.Nullable<decimal>(this.P11AValue);
                }
                else {
                    return null;
                }
            }
            set {
                if (((this.P11AValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P11AValueSpecified.Equals(value.HasValue) != true))) {
                    this.P11AValue = value.GetValueOrDefault();
                    this.P11AValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P11A");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TStawkaPodatku _p_12;

        /// <remarks/>
        [System.ComponentModel.Description("Stawka podatku. Pole opcjonalne dla przypadków określonych w art. 106e ust. 2, 3, 4 pkt 3 i ust. 5 pkt 3 ustawy")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlElementAttribute("P_12", Order=16)]
        public TStawkaPodatku P12Value
        {
            get {
                return this._p_12;
            }
            set {
                if ((this._p_12.Equals(value) != true)) {
                    this._p_12 = value;
                    this.OnPropertyChanged("P12Value");
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P12ValueSpecified
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<TStawkaPodatku> P12
        {
            get {
                if ((this.P12ValueSpecified == true)) {
                    return new System.Nullable<TStawkaPodatku>(this.P12Value);
                }
                else {
                    return null;
                }
            }
            set {
                if (((this.P12Value.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P12ValueSpecified.Equals(value.HasValue) != true))) {
                    this.P12Value = value.GetValueOrDefault();
                    this.P12ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P12");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _p_12_XII;

        /// <remarks/>
        [System.ComponentModel.Description("Stawka podatku od wartości dodanej w przypadku, o którym mowa w dziale XII w rozdziale 6a ustawy")]
        [System.ComponentModel.DataAnnotations.Range(typeof(decimal), "0", "100", ConvertValueInInvariantCulture = true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlElementAttribute("P_12_XII", Order=17)]
        public decimal P12XiiValue
        {
            get {
                return this._p_12_XII;
            }
            set {
                if ((this._p_12_XII.Equals(value) != true)) {
                    this._p_12_XII = value;
                    this.OnPropertyChanged("P12XiiValue");
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P12XiiValueSpecified
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P12Xii
        {
            get {
                if ((this.P12XiiValueSpecified == true)) {
                    return new System.Nullable<decimal>(this.P12XiiValue);
                }
                else {
                    return null;
                }
            }
            set {
                if (((this.P12XiiValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P12XiiValueSpecified.Equals(value.HasValue) != true))) {
                    this.P12XiiValue = value.GetValueOrDefault();
                    this.P12XiiValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P12Xii");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TProceduraFa _p_12_Procedura;

        /// <remarks/>
        [System.ComponentModel.Description("Wskazanie procedury dla wiersza faktury")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlElementAttribute("P_12_Procedura", Order=18)]
        public TProceduraFa P12ProceduraValue
        {
            get {
                return this._p_12_Procedura;
            }
            set {
                if ((this._p_12_Procedura.Equals(value) != true)) {
                    this._p_12_Procedura = value;
                    this.OnPropertyChanged("P12ProceduraValue");
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P12ProceduraValueSpecified
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<TProceduraFa> P12Procedura
        {
            get {
                if ((this.P12ProceduraValueSpecified == true)) {
                    return new System.Nullable<TProceduraFa>(this.P12ProceduraValue);
                }
                else {
                    return null;
                }
            }
            set {
                if (((this.P12ProceduraValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P12ProceduraValueSpecified.Equals(value.HasValue) != true))) {
                    this.P12ProceduraValue = value.GetValueOrDefault();
                    this.P12ProceduraValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P12Procedura");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _kwotaAkcyzy;

        /// <remarks/>
        [System.ComponentModel.Description("Kwota podatku akcyzowego zawarta w cenie towaru")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlElementAttribute("KwotaAkcyzy", Order=19)]
        public decimal KwotaAkcyzyValue
        {
            get {
                return this._kwotaAkcyzy;
            }
            set {
                if ((this._kwotaAkcyzy.Equals(value) != true)) {
                    this._kwotaAkcyzy = value;
                    this.OnPropertyChanged("KwotaAkcyzyValue");
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool KwotaAkcyzyValueSpecified
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> KwotaAkcyzy
        {
            get {
                if ((this.KwotaAkcyzyValueSpecified == true)) {
                    return new System.Nullable<decimal>(this.KwotaAkcyzyValue);
                }
                else {
                    return null;
                }
            }
            set {
                if (((this.KwotaAkcyzyValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.KwotaAkcyzyValueSpecified.Equals(value.HasValue) != true))) {
                    this.KwotaAkcyzyValue = value.GetValueOrDefault();
                    this.KwotaAkcyzyValueSpecified = value.HasValue;
                    this.OnPropertyChanged("KwotaAkcyzy");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Tgtu _gTU;

        /// <remarks/>
        [System.ComponentModel.Description("Oznaczenie dotyczące dostawy towarów i świadczenia usług")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlElementAttribute("GTU", Order=20)]
        public Tgtu GtuValue
        {
            get {
                return this._gTU;
            }
            set {
                if ((this._gTU.Equals(value) != true)) {
                    this._gTU = value;
                    this.OnPropertyChanged("GtuValue");
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool GtuValueSpecified
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<Tgtu> Gtu
        {
            get {
                if ((this.GtuValueSpecified == true)) {
                    return new System.Nullable<Tgtu>(this.GtuValue);
                }
                else {
                    return null;
                }
            }
            set {
                if (((this.GtuValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.GtuValueSpecified.Equals(value.HasValue) != true))) {
                    this.GtuValue = value.GetValueOrDefault();
                    this.GtuValueSpecified = value.HasValue;
                    this.OnPropertyChanged("Gtu");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TOznaczenieProcedury _procedura;

        /// <remarks/>
        [System.ComponentModel.Description("Oznaczenie dotyczące procedury")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlElementAttribute("Procedura", Order=21)]
        public TOznaczenieProcedury ProceduraValue
        {
            get {
                return this._procedura;
            }
            set {
                if ((this._procedura.Equals(value) != true)) {
                    this._procedura = value;
                    this.OnPropertyChanged("ProceduraValue");
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool ProceduraValueSpecified
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<TOznaczenieProcedury> Procedura
        {
            get {
                if ((this.ProceduraValueSpecified == true)) {
                    return new System.Nullable<TOznaczenieProcedury>(this.ProceduraValue);
                }
                else {
                    return null;
                }
            }
            set {
                if (((this.ProceduraValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.ProceduraValueSpecified.Equals(value.HasValue) != true))) {
                    this.ProceduraValue = value.GetValueOrDefault();
                    this.ProceduraValueSpecified = value.HasValue;
                    this.OnPropertyChanged("Procedura");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _kursWaluty;

        /// <remarks/>
        [System.ComponentModel.Description("Kurs waluty stosowany do wyliczenia kwoty podatku w przypadkach, o których mowa w art. 31a ustawy")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlElementAttribute("KursWaluty", Order=22)]
        public decimal KursWalutyValue
        {
            get {
                return this._kursWaluty;
            }
            set {
                if ((this._kursWaluty.Equals(value) != true)) {
                    this._kursWaluty = value;
                    this.OnPropertyChanged("KursWalutyValue");
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool KursWalutyValueSpecified
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> KursWaluty
        {
            get {
                if ((this.KursWalutyValueSpecified == true)) {
                    return new System.Nullable<decimal>(this.KursWalutyValue);
                }
                else {
                    return null;
                }
            }
            set {
                if (((this.KursWalutyValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.KursWalutyValueSpecified.Equals(value.HasValue) != true))) {
                    this.KursWalutyValue = value.GetValueOrDefault();
                    this.KursWalutyValueSpecified = value.HasValue;
                    this.OnPropertyChanged("KursWaluty");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
