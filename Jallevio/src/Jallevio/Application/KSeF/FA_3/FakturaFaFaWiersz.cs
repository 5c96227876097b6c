using System;
using System.Xml.Serialization;
using System.Xml;
using System.ComponentModel;
using System.Numerics;
using Jallevio.Application.KSeF.FA_3;
using Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3;

#pragma warning disable 1591

namespace Jallevio.Application.KSeF.FA_3 {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
    public class FakturaFaFaWiersz : object, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private ulong _nrWierszaFa;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _uuId;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.DateTime _p6A;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _p7;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _indeks;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _gtin;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _pkWiU;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _cn;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _pkob;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _p8A;
        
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
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1 _p12Zal15;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _kwotaAkcyzy;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Tgtu _gtu;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TOznaczenieProcedury _procedura;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _kursWaluty;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1 _stanPrzed;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null)
        {
             PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        
        [System.ComponentModel.Description(@"Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings= true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id.Equals(value) != true))
                {
                    this._id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        [System.ComponentModel.Description(@"Kolejny numer wiersza faktury")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings= true)]
        [System.Xml.Serialization.XmlElementAttribute("NrWierszaFa", Order=0)]
        public ulong NrWierszaFa
        {
            get
            {
                return this._nrWierszaFa;
            }
            set
            {
                if ((this._nrWierszaFa.Equals(value) != true))
                {
                    this._nrWierszaFa = value;
                    this.OnPropertyChanged("NrWierszaFa");
                }
            }
        }
        
        [System.ComponentModel.Description(@"Uniwersalny unikalny numer wiersza faktury")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        [System.Xml.Serialization.XmlElementAttribute("UU_ID", Order=1)]
        public string? UuId
        {
            get
            {
                return this._uuId;
            }
            set
            {
                if ((object.ReferenceEquals(this._uuId, value) != true))
                {
                    if ((this._uuId == null || value == null || this._uuId.Equals(value) != true))
                    {
                        this._uuId = value;
                        this.OnPropertyChanged("UuId");
                    }
                }
            }
        }
        
        [System.ComponentModel.Description(@"Data dokonania lub zakończenia dostawy towarów lub wykonania usługi lub data otrzymania zapłaty, o której mowa w art. 106b ust. 1 pkt 4 ustawy, o ile taka data jest określona i różni się od daty wystawienia faktury. Pole wypełnia się w przypadku gdy dla poszczególnych pozycji faktury występują różne daty")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("((\\d{4})-(\\d{2})-(\\d{2}))")]
        [System.ComponentModel.DataAnnotations.RangeAttribute(typeof(System.DateTime), "2006-01-01", "2050-01-01", ConvertValueInInvariantCulture=true)]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_6A", Order=2, DataType="date")]
        public System.DateTime P6AValue
        {
            get
            {
                return this._p6A;
            }
            set
            {
                if ((this._p6A.Equals(value) != true))
                {
                    this._p6A = value;
                    this.OnPropertyChanged("P6AValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P6AValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<System.DateTime> P6A
        {
            get
            {
                if ((this.P6AValueSpecified == true))
                {
                    return this.P6AValue;
                }
                else
                {
                    return default;
                }
            }
            set
            {
                if ((this.P6AValue.Equals(value.GetValueOrDefault()) != true)
                            || (this.P6AValueSpecified.Equals(value.HasValue) != true))
                {
                    this.P6AValue = value.GetValueOrDefault();
                    this.P6AValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P6A");
                }
            }
        }
        
        [System.ComponentModel.Description(@"Nazwa (rodzaj) towaru lub usługi. Pole opcjonalne wyłącznie dla przypadku określonego w art 106j ust. 3 pkt 2 ustawy (faktura korygująca)")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(512)]
        [System.Xml.Serialization.XmlElementAttribute("P_7", Order=3)]
        public string? P7
        {
            get
            {
                return this._p7;
            }
            set
            {
                if ((object.ReferenceEquals(this._p7, value) != true))
                {
                    if ((this._p7 == null || value == null || this._p7.Equals(value) != true))
                    {
                        this._p7 = value;
                        this.OnPropertyChanged("P7");
                    }
                }
            }
        }
        
        [System.ComponentModel.Description(@"Pole przeznaczone do wpisania wewnętrznego kodu towaru lub usługi nadanego przez podatnika albo dodatkowego opisu")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        [System.Xml.Serialization.XmlElementAttribute("Indeks", Order=4)]
        public string? Indeks
        {
            get
            {
                return this._indeks;
            }
            set
            {
                if ((object.ReferenceEquals(this._indeks, value) != true))
                {
                    if ((this._indeks == null || value == null || this._indeks.Equals(value) != true))
                    {
                        this._indeks = value;
                        this.OnPropertyChanged("Indeks");
                    }
                }
            }
        }
        
        [System.ComponentModel.Description(@"Globalny numer jednostki handlowej")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(20)]
        [System.Xml.Serialization.XmlElementAttribute("GTIN", Order=5)]
        public string? Gtin
        {
            get
            {
                return this._gtin;
            }
            set
            {
                if ((object.ReferenceEquals(this._gtin, value) != true))
                {
                    if ((this._gtin == null || value == null || this._gtin.Equals(value) != true))
                    {
                        this._gtin = value;
                        this.OnPropertyChanged("Gtin");
                    }
                }
            }
        }
        
        [System.ComponentModel.Description(@"Symbol Polskiej Klasyfikacji Wyrobów i Usług")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        [System.Xml.Serialization.XmlElementAttribute("PKWiU", Order=6)]
        public string? PkWiU
        {
            get
            {
                return this._pkWiU;
            }
            set
            {
                if ((object.ReferenceEquals(this._pkWiU, value) != true))
                {
                    if ((this._pkWiU == null || value == null || this._pkWiU.Equals(value) != true))
                    {
                        this._pkWiU = value;
                        this.OnPropertyChanged("PkWiU");
                    }
                }
            }
        }
        
        [System.ComponentModel.Description(@"Symbol Nomenklatury Scalonej")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        [System.Xml.Serialization.XmlElementAttribute("CN", Order=7)]
        public string? Cn
        {
            get
            {
                return this._cn;
            }
            set
            {
                if ((object.ReferenceEquals(this._cn, value) != true))
                {
                    if ((this._cn == null || value == null || this._cn.Equals(value) != true))
                    {
                        this._cn = value;
                        this.OnPropertyChanged("Cn");
                    }
                }
            }
        }
        
        [System.ComponentModel.Description(@"Symbol Polskiej Klasyfikacji Obiektów Budowlanych")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        [System.Xml.Serialization.XmlElementAttribute("PKOB", Order=8)]
        public string? Pkob
        {
            get
            {
                return this._pkob;
            }
            set
            {
                if ((object.ReferenceEquals(this._pkob, value) != true))
                {
                    if ((this._pkob == null || value == null || this._pkob.Equals(value) != true))
                    {
                        this._pkob = value;
                        this.OnPropertyChanged("Pkob");
                    }
                }
            }
        }
        
        [System.ComponentModel.Description(@"Miara dostarczonych towarów lub zakres wykonanych usług. Pole opcjonalne dla przypadku określonego w art. 106e ust. 5 pkt 3 ustawy")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.Xml.Serialization.XmlElementAttribute("P_8A", Order=9)]
        public string? P8A
        {
            get
            {
                return this._p8A;
            }
            set
            {
                if ((object.ReferenceEquals(this._p8A, value) != true))
                {
                    if ((this._p8A == null || value == null || this._p8A.Equals(value) != true))
                    {
                        this._p8A = value;
                        this.OnPropertyChanged("P8A");
                    }
                }
            }
        }
        
        [System.ComponentModel.Description(@"Ilość (liczba) dostarczonych towarów lub zakres wykonanych usług. Pole opcjonalne dla przypadku określonego w art. 106e ust. 5 pkt 3 ustawy")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,6})?")]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_8B", Order=10)]
        public decimal P8BValue
        {
            get
            {
                return this._p8B;
            }
            set
            {
                if ((this._p8B.Equals(value) != true))
                {
                    this._p8B = value;
                    this.OnPropertyChanged("P8BValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P8BValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P8B
        {
            get
            {
                if ((this.P8BValueSpecified == true))
                {
                    return this.P8BValue;
                }
                else
                {
                    return default;
                }
            }
            set
            {
                if ((this.P8BValue.Equals(value.GetValueOrDefault()) != true)
                            || (this.P8BValueSpecified.Equals(value.HasValue) != true))
                {
                    this.P8BValue = value.GetValueOrDefault();
                    this.P8BValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P8B");
                }
            }
        }
        
        [System.ComponentModel.Description(@"Cena jednostkowa towaru lub usługi bez kwoty podatku (cena jednostkowa netto). Pole opcjonalne dla przypadków określonych w art. 106e ust. 2 i 3 oraz ust. 5 pkt 3 ustawy")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,13}|0)(\\.\\d{1,8})?")]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_9A", Order=11)]
        public decimal P9AValue
        {
            get
            {
                return this._p9A;
            }
            set
            {
                if ((this._p9A.Equals(value) != true))
                {
                    this._p9A = value;
                    this.OnPropertyChanged("P9AValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P9AValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P9A
        {
            get
            {
                if ((this.P9AValueSpecified == true))
                {
                    return this.P9AValue;
                }
                else
                {
                    return default;
                }
            }
            set
            {
                if ((this.P9AValue.Equals(value.GetValueOrDefault()) != true)
                            || (this.P9AValueSpecified.Equals(value.HasValue) != true))
                {
                    this.P9AValue = value.GetValueOrDefault();
                    this.P9AValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P9A");
                }
            }
        }
        
        [System.ComponentModel.Description(@"Cena wraz z kwotą podatku (cena jednostkowa brutto), w przypadku zastosowania art. 106e ust. 7 i 8 ustawy")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,13}|0)(\\.\\d{1,8})?")]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_9B", Order=12)]
        public decimal P9BValue
        {
            get
            {
                return this._p9B;
            }
            set
            {
                if ((this._p9B.Equals(value) != true))
                {
                    this._p9B = value;
                    this.OnPropertyChanged("P9BValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P9BValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P9B
        {
            get
            {
                if ((this.P9BValueSpecified == true))
                {
                    return this.P9BValue;
                }
                else
                {
                    return default;
                }
            }
            set
            {
                if ((this.P9BValue.Equals(value.GetValueOrDefault()) != true)
                            || (this.P9BValueSpecified.Equals(value.HasValue) != true))
                {
                    this.P9BValue = value.GetValueOrDefault();
                    this.P9BValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P9B");
                }
            }
        }
        
        [System.ComponentModel.Description(@"Kwoty wszelkich opustów lub obniżek cen, w tym w formie rabatu z tytułu wcześniejszej zapłaty, o ile nie zostały one uwzględnione w cenie jednostkowej netto, a w przypadku stosowania art. 106e ust. 7 ustawy w cenie jednostkowej brutto. Pole opcjonalne dla przypadków określonych w art. 106e ust. 2 i 3 oraz ust. 5 pkt 1 ustawy")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,13}|0)(\\.\\d{1,8})?")]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_10", Order=13)]
        public decimal P10Value
        {
            get
            {
                return this._p10;
            }
            set
            {
                if ((this._p10.Equals(value) != true))
                {
                    this._p10 = value;
                    this.OnPropertyChanged("P10Value");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P10ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P10
        {
            get
            {
                if ((this.P10ValueSpecified == true))
                {
                    return this.P10Value;
                }
                else
                {
                    return default;
                }
            }
            set
            {
                if ((this.P10Value.Equals(value.GetValueOrDefault()) != true)
                            || (this.P10ValueSpecified.Equals(value.HasValue) != true))
                {
                    this.P10Value = value.GetValueOrDefault();
                    this.P10ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P10");
                }
            }
        }
        
        [System.ComponentModel.Description(@"Wartość dostarczonych towarów lub wykonanych usług, objętych transakcją, bez kwoty podatku (wartość sprzedaży netto). Pole opcjonalne dla przypadków określonych w art. 106e ust. 2 i 3 oraz ust. 5 pkt 3 ustawy")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_11", Order=14)]
        public decimal P11Value
        {
            get
            {
                return this._p11;
            }
            set
            {
                if ((this._p11.Equals(value) != true))
                {
                    this._p11 = value;
                    this.OnPropertyChanged("P11Value");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P11ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P11
        {
            get
            {
                if ((this.P11ValueSpecified == true))
                {
                    return this.P11Value;
                }
                else
                {
                    return default;
                }
            }
            set
            {
                if ((this.P11Value.Equals(value.GetValueOrDefault()) != true)
                            || (this.P11ValueSpecified.Equals(value.HasValue) != true))
                {
                    this.P11Value = value.GetValueOrDefault();
                    this.P11ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P11");
                }
            }
        }
        
        [System.ComponentModel.Description(@"Wartość sprzedaży brutto, w przypadku zastosowania art. 106e ust. 7 i 8 ustawy")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_11A", Order=15)]
        public decimal P11AValue
        {
            get
            {
                return this._p11A;
            }
            set
            {
                if ((this._p11A.Equals(value) != true))
                {
                    this._p11A = value;
                    this.OnPropertyChanged("P11AValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P11AValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P11A
        {
            get
            {
                if ((this.P11AValueSpecified == true))
                {
                    return this.P11AValue;
                }
                else
                {
                    return default;
                }
            }
            set
            {
                if ((this.P11AValue.Equals(value.GetValueOrDefault()) != true)
                            || (this.P11AValueSpecified.Equals(value.HasValue) != true))
                {
                    this.P11AValue = value.GetValueOrDefault();
                    this.P11AValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P11A");
                }
            }
        }
        
        [System.ComponentModel.Description(@"Kwota podatku w przypadku, o którym mowa w art. 106e ust. 10 ustawy")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_11Vat", Order=16)]
        public decimal P11VatValue
        {
            get
            {
                return this._p11Vat;
            }
            set
            {
                if ((this._p11Vat.Equals(value) != true))
                {
                    this._p11Vat = value;
                    this.OnPropertyChanged("P11VatValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P11VatValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P11Vat
        {
            get
            {
                if ((this.P11VatValueSpecified == true))
                {
                    return this.P11VatValue;
                }
                else
                {
                    return default;
                }
            }
            set
            {
                if ((this.P11VatValue.Equals(value.GetValueOrDefault()) != true)
                            || (this.P11VatValueSpecified.Equals(value.HasValue) != true))
                {
                    this.P11VatValue = value.GetValueOrDefault();
                    this.P11VatValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P11Vat");
                }
            }
        }
        
        [System.ComponentModel.Description(@"Stawka podatku. Pole opcjonalne dla przypadków określonych w art. 106e ust. 2, 3, ust. 4 pkt 3 i ust. 5 pkt 3 ustawy")]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_12", Order=17)]
        public TStawkaPodatku P12Value
        {
            get
            {
                return this._p12;
            }
            set
            {
                if ((this._p12.Equals(value) != true))
                {
                    this._p12 = value;
                    this.OnPropertyChanged("P12Value");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P12ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<TStawkaPodatku> P12
        {
            get
            {
                if ((this.P12ValueSpecified == true))
                {
                    return this.P12Value;
                }
                else
                {
                    return default;
                }
            }
            set
            {
                if ((this.P12Value.Equals(value.GetValueOrDefault()) != true)
                            || (this.P12ValueSpecified.Equals(value.HasValue) != true))
                {
                    this.P12Value = value.GetValueOrDefault();
                    this.P12ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P12");
                }
            }
        }
        
        [System.ComponentModel.Description(@"Stawka podatku od wartości dodanej w przypadku, o którym mowa w dziale XII w rozdziale 6a ustawy")]
        [System.ComponentModel.DataAnnotations.RangeAttribute(typeof(decimal), "0", "100", ConvertValueInInvariantCulture=true)]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_12_XII", Order=18)]
        public decimal P12XiiValue
        {
            get
            {
                return this._p12Xii;
            }
            set
            {
                if ((this._p12Xii.Equals(value) != true))
                {
                    this._p12Xii = value;
                    this.OnPropertyChanged("P12XiiValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P12XiiValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P12Xii
        {
            get
            {
                if ((this.P12XiiValueSpecified == true))
                {
                    return this.P12XiiValue;
                }
                else
                {
                    return default;
                }
            }
            set
            {
                if ((this.P12XiiValue.Equals(value.GetValueOrDefault()) != true)
                            || (this.P12XiiValueSpecified.Equals(value.HasValue) != true))
                {
                    this.P12XiiValue = value.GetValueOrDefault();
                    this.P12XiiValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P12Xii");
                }
            }
        }
        
        [System.ComponentModel.Description(@"Znacznik dla towaru lub usługi wymienionych w załączniku nr 15 do ustawy - wartość ""1""")]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_12_Zal_15", Order=19)]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1 P12Zal15Value
        {
            get
            {
                return this._p12Zal15;
            }
            set
            {
                if ((this._p12Zal15.Equals(value) != true))
                {
                    this._p12Zal15 = value;
                    this.OnPropertyChanged("P12Zal15Value");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P12Zal15ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1> P12Zal15
        {
            get
            {
                if ((this.P12Zal15ValueSpecified == true))
                {
                    return this.P12Zal15Value;
                }
                else
                {
                    return default;
                }
            }
            set
            {
                if ((this.P12Zal15Value.Equals(value.GetValueOrDefault()) != true)
                            || (this.P12Zal15ValueSpecified.Equals(value.HasValue) != true))
                {
                    this.P12Zal15Value = value.GetValueOrDefault();
                    this.P12Zal15ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P12Zal15");
                }
            }
        }
        
        [System.ComponentModel.Description(@"Kwota podatku akcyzowego zawarta w cenie towaru")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("KwotaAkcyzy", Order=20)]
        public decimal KwotaAkcyzyValue
        {
            get
            {
                return this._kwotaAkcyzy;
            }
            set
            {
                if ((this._kwotaAkcyzy.Equals(value) != true))
                {
                    this._kwotaAkcyzy = value;
                    this.OnPropertyChanged("KwotaAkcyzyValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool KwotaAkcyzyValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> KwotaAkcyzy
        {
            get
            {
                if ((this.KwotaAkcyzyValueSpecified == true))
                {
                    return this.KwotaAkcyzyValue;
                }
                else
                {
                    return default;
                }
            }
            set
            {
                if ((this.KwotaAkcyzyValue.Equals(value.GetValueOrDefault()) != true)
                            || (this.KwotaAkcyzyValueSpecified.Equals(value.HasValue) != true))
                {
                    this.KwotaAkcyzyValue = value.GetValueOrDefault();
                    this.KwotaAkcyzyValueSpecified = value.HasValue;
                    this.OnPropertyChanged("KwotaAkcyzy");
                }
            }
        }
        
        [System.ComponentModel.Description(@"Oznaczenie dotyczące dostawy towarów i świadczenia usług")]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("GTU", Order=21)]
        public Tgtu GtuValue
        {
            get
            {
                return this._gtu;
            }
            set
            {
                if ((this._gtu.Equals(value) != true))
                {
                    this._gtu = value;
                    this.OnPropertyChanged("GtuValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool GtuValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<Tgtu> Gtu
        {
            get
            {
                if ((this.GtuValueSpecified == true))
                {
                    return this.GtuValue;
                }
                else
                {
                    return default;
                }
            }
            set
            {
                if ((this.GtuValue.Equals(value.GetValueOrDefault()) != true)
                            || (this.GtuValueSpecified.Equals(value.HasValue) != true))
                {
                    this.GtuValue = value.GetValueOrDefault();
                    this.GtuValueSpecified = value.HasValue;
                    this.OnPropertyChanged("Gtu");
                }
            }
        }
        
        [System.ComponentModel.Description(@"Oznaczenie dotyczące procedury")]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("Procedura", Order=22)]
        public TOznaczenieProcedury ProceduraValue
        {
            get
            {
                return this._procedura;
            }
            set
            {
                if ((this._procedura.Equals(value) != true))
                {
                    this._procedura = value;
                    this.OnPropertyChanged("ProceduraValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool ProceduraValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<TOznaczenieProcedury> Procedura
        {
            get
            {
                if ((this.ProceduraValueSpecified == true))
                {
                    return this.ProceduraValue;
                }
                else
                {
                    return default;
                }
            }
            set
            {
                if ((this.ProceduraValue.Equals(value.GetValueOrDefault()) != true)
                            || (this.ProceduraValueSpecified.Equals(value.HasValue) != true))
                {
                    this.ProceduraValue = value.GetValueOrDefault();
                    this.ProceduraValueSpecified = value.HasValue;
                    this.OnPropertyChanged("Procedura");
                }
            }
        }
        
        [System.ComponentModel.Description(@"Kurs waluty stosowany do wyliczenia kwoty podatku w przypadkach, o których mowa w dziale VI ustawy")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,6})?")]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("KursWaluty", Order=23)]
        public decimal KursWalutyValue
        {
            get
            {
                return this._kursWaluty;
            }
            set
            {
                if ((this._kursWaluty.Equals(value) != true))
                {
                    this._kursWaluty = value;
                    this.OnPropertyChanged("KursWalutyValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool KursWalutyValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> KursWaluty
        {
            get
            {
                if ((this.KursWalutyValueSpecified == true))
                {
                    return this.KursWalutyValue;
                }
                else
                {
                    return default;
                }
            }
            set
            {
                if ((this.KursWalutyValue.Equals(value.GetValueOrDefault()) != true)
                            || (this.KursWalutyValueSpecified.Equals(value.HasValue) != true))
                {
                    this.KursWalutyValue = value.GetValueOrDefault();
                    this.KursWalutyValueSpecified = value.HasValue;
                    this.OnPropertyChanged("KursWaluty");
                }
            }
        }
        
        [System.ComponentModel.Description(@"Znacznik stanu przed korektą w przypadku faktury korygującej lub faktury korygującej fakturę wystawioną w związku z art. 106f ust. 3 ustawy, w przypadku gdy korekta dotyczy danych wykazanych w pozycjach faktury i jest dokonywana w sposób polegający na wykazaniu danych przed korektą i po korekcie jako osobnych wierszy z odrębną numeracją oraz w przypadku potwierdzania braku zmiany wartości danej pozycji")]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("StanPrzed", Order=24)]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1 StanPrzedValue
        {
            get
            {
                return this._stanPrzed;
            }
            set
            {
                if ((this._stanPrzed.Equals(value) != true))
                {
                    this._stanPrzed = value;
                    this.OnPropertyChanged("StanPrzedValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool StanPrzedValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1> StanPrzed
        {
            get
            {
                if ((this.StanPrzedValueSpecified == true))
                {
                    return this.StanPrzedValue;
                }
                else
                {
                    return default;
                }
            }
            set
            {
                if ((this.StanPrzedValue.Equals(value.GetValueOrDefault()) != true)
                            || (this.StanPrzedValueSpecified.Equals(value.HasValue) != true))
                {
                    this.StanPrzedValue = value.GetValueOrDefault();
                    this.StanPrzedValueSpecified = value.HasValue;
                    this.OnPropertyChanged("StanPrzed");
                }
            }
        }
    }
}

#pragma warning restore 1591
