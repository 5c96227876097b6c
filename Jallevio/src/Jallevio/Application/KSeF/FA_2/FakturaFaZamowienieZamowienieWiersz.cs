#pragma warning disable CS1591

namespace Jallevio.Application.KSeF.FA_2 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaZamowienieZamowienieWiersz", Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/", AnonymousType=true)]
    public class FakturaFaZamowienieZamowienieWiersz : System.ComponentModel.INotifyPropertyChanged {
        [System.Xml.Serialization.XmlIgnore()]
        private long _id;

        [System.Xml.Serialization.XmlIgnore()]
        private ulong _nrWierszaZam;

        [System.Xml.Serialization.XmlIgnore()]
        private string _uuIdz;

        [System.Xml.Serialization.XmlIgnore()]
        private string _p7Z;

        [System.Xml.Serialization.XmlIgnore()]
        private string _indeksZ;

        [System.Xml.Serialization.XmlIgnore()]
        private string _gtinz;

        [System.Xml.Serialization.XmlIgnore()]
        private string _pkWiUz;

        [System.Xml.Serialization.XmlIgnore()]
        private string _cnz;

        [System.Xml.Serialization.XmlIgnore()]
        private string _pkobz;

        [System.Xml.Serialization.XmlIgnore()]
        private string _p8Az;

        [System.Xml.Serialization.XmlIgnore()]
        private decimal _p8Bz;

        [System.Xml.Serialization.XmlIgnore()]
        private decimal _p9Az;

        [System.Xml.Serialization.XmlIgnore()]
        private decimal _p11NettoZ;

        [System.Xml.Serialization.XmlIgnore()]
        private decimal _p11VatZ;

        [System.Xml.Serialization.XmlIgnore()]
        private TStawkaPodatku _p12Z;

        [System.Xml.Serialization.XmlIgnore()]
        private decimal _p12ZXii;

        [System.Xml.Serialization.XmlIgnore()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1 _p12ZZal15;

        [System.Xml.Serialization.XmlIgnore()]
        private Tgtu _gtuz;

        [System.Xml.Serialization.XmlIgnore()]
        private TOznaczenieProceduryZ _proceduraZ;

        [System.Xml.Serialization.XmlIgnore()]
        private decimal _kwotaAkcyzyZ;

        [System.Xml.Serialization.XmlIgnore()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1 _stanPrzedZ;

        /// <summary>
        /// Raised when a property on this object has a new value.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// Raises this object's PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">The property that has a new value.</param>
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string? propertyName = null)
        {
            this.PropertyChanged?.Invoke(this, new(propertyName));
        }

        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlElementAttribute("NrWierszaZam", Order=0)]
        [System.ComponentModel.DescriptionAttribute("Kolejny numer wiersza zamówienia lub umowy")]
        public ulong NrWierszaZam
        {
            get
            {
                return this._nrWierszaZam;
            }
            set
            {
                if ((this._nrWierszaZam.Equals(value) != true))
                {
                    this._nrWierszaZam = value;
                    this.OnPropertyChanged("NrWierszaZam");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        [System.Xml.Serialization.XmlElementAttribute("UU_IDZ", Order=1)]
        [System.ComponentModel.DescriptionAttribute("Uniwersalny unikalny numer wiersza zamówienia lub umowy")]
        public string? UuIdz
        {
            get
            {
                return this._uuIdz;
            }
            set
            {
                if ((string.Equals(this._uuIdz, value) != true))
                {
                    this._uuIdz = value;
                    this.OnPropertyChanged("UuIdz");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.Xml.Serialization.XmlElementAttribute("P_7Z", Order=2)]
        [System.ComponentModel.DescriptionAttribute("Nazwa (rodzaj) towaru lub usługi")]
        public string? P7Z
        {
            get
            {
                return this._p7Z;
            }
            set
            {
                if ((string.Equals(this._p7Z, value) != true))
                {
                    this._p7Z = value;
                    this.OnPropertyChanged("P7Z");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        [System.Xml.Serialization.XmlElementAttribute("IndeksZ", Order=3)]
        [System.ComponentModel.DescriptionAttribute("Pole przeznaczone do wpisania wewnętrznego kodu towaru lub usługi nadanego przez" +
            " podatnika albo dodatkowego opisu")]
        public string? IndeksZ
        {
            get
            {
                return this._indeksZ;
            }
            set
            {
                if ((string.Equals(this._indeksZ, value) != true))
                {
                    this._indeksZ = value;
                    this.OnPropertyChanged("IndeksZ");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(20)]
        [System.Xml.Serialization.XmlElementAttribute("GTINZ", Order=4)]
        [System.ComponentModel.DescriptionAttribute("Globalny numer jednostki handlowej")]
        public string? Gtinz
        {
            get
            {
                return this._gtinz;
            }
            set
            {
                if ((string.Equals(this._gtinz, value) != true))
                {
                    this._gtinz = value;
                    this.OnPropertyChanged("Gtinz");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        [System.Xml.Serialization.XmlElementAttribute("PKWiUZ", Order=5)]
        [System.ComponentModel.DescriptionAttribute("Symbol Polskiej Klasyfikacji Wyrobów i Usług")]
        public string? PkWiUz
        {
            get
            {
                return this._pkWiUz;
            }
            set
            {
                if ((string.Equals(this._pkWiUz, value) != true))
                {
                    this._pkWiUz = value;
                    this.OnPropertyChanged("PkWiUz");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        [System.Xml.Serialization.XmlElementAttribute("CNZ", Order=6)]
        [System.ComponentModel.DescriptionAttribute("Symbol Nomenklatury Scalonej")]
        public string? Cnz
        {
            get
            {
                return this._cnz;
            }
            set
            {
                if ((string.Equals(this._cnz, value) != true))
                {
                    this._cnz = value;
                    this.OnPropertyChanged("Cnz");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        [System.Xml.Serialization.XmlElementAttribute("PKOBZ", Order=7)]
        [System.ComponentModel.DescriptionAttribute("Symbol Polskiej Klasyfikacji Obiektów Budowlanych")]
        public string? Pkobz
        {
            get
            {
                return this._pkobz;
            }
            set
            {
                if ((string.Equals(this._pkobz, value) != true))
                {
                    this._pkobz = value;
                    this.OnPropertyChanged("Pkobz");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.Xml.Serialization.XmlElementAttribute("P_8AZ", Order=8)]
        [System.ComponentModel.DescriptionAttribute("Miara zamówionego towaru lub zakres usługi")]
        public string? P8Az
        {
            get
            {
                return this._p8Az;
            }
            set
            {
                if ((string.Equals(this._p8Az, value) != true))
                {
                    this._p8Az = value;
                    this.OnPropertyChanged("P8Az");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,6})?")]
        [System.Xml.Serialization.XmlElementAttribute("P_8BZ", Order=9)]
        [System.ComponentModel.DescriptionAttribute("Ilość zamówionego towaru lub zakres usługi")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P8BzValue
        {
            get
            {
                return this._p8Bz;
            }
            set
            {
                if ((this._p8Bz.Equals(value) != true))
                {
                    this._p8Bz = value;
                    this.OnPropertyChanged("P8BzValue");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P8BzValueSpecified
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P8Bz
        {
            get
            {
                if ((this.P8BzValueSpecified == true))
                {
                    return this.P8BzValue;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                if (((this.P8BzValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P8BzValueSpecified.Equals(value.HasValue) != true)))
                {
                    this.P8BzValue = value.GetValueOrDefault();
                    this.P8BzValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P8Bz");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,13}|0)(\\.\\d{1,8})?")]
        [System.Xml.Serialization.XmlElementAttribute("P_9AZ", Order=10)]
        [System.ComponentModel.DescriptionAttribute("Cena jednostkowa netto")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P9AzValue
        {
            get
            {
                return this._p9Az;
            }
            set
            {
                if ((this._p9Az.Equals(value) != true))
                {
                    this._p9Az = value;
                    this.OnPropertyChanged("P9AzValue");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P9AzValueSpecified
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P9Az
        {
            get
            {
                if ((this.P9AzValueSpecified == true))
                {
                    return this.P9AzValue;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                if (((this.P9AzValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P9AzValueSpecified.Equals(value.HasValue) != true)))
                {
                    this.P9AzValue = value.GetValueOrDefault();
                    this.P9AzValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P9Az");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [System.Xml.Serialization.XmlElementAttribute("P_11NettoZ", Order=11)]
        [System.ComponentModel.DescriptionAttribute("Wartość zamówionego towaru lub usługi bez kwoty podatku")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P11NettoZValue
        {
            get
            {
                return this._p11NettoZ;
            }
            set
            {
                if ((this._p11NettoZ.Equals(value) != true))
                {
                    this._p11NettoZ = value;
                    this.OnPropertyChanged("P11NettoZValue");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P11NettoZValueSpecified
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P11NettoZ
        {
            get
            {
                if ((this.P11NettoZValueSpecified == true))
                {
                    return this.P11NettoZValue;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                if (((this.P11NettoZValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P11NettoZValueSpecified.Equals(value.HasValue) != true)))
                {
                    this.P11NettoZValue = value.GetValueOrDefault();
                    this.P11NettoZValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P11NettoZ");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [System.Xml.Serialization.XmlElementAttribute("P_11VatZ", Order=12)]
        [System.ComponentModel.DescriptionAttribute("Kwota podatku od zamówionego towaru lub usługi")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P11VatZValue
        {
            get
            {
                return this._p11VatZ;
            }
            set
            {
                if ((this._p11VatZ.Equals(value) != true))
                {
                    this._p11VatZ = value;
                    this.OnPropertyChanged("P11VatZValue");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P11VatZValueSpecified
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P11VatZ
        {
            get
            {
                if ((this.P11VatZValueSpecified == true))
                {
                    return this.P11VatZValue;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                if (((this.P11VatZValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P11VatZValueSpecified.Equals(value.HasValue) != true)))
                {
                    this.P11VatZValue = value.GetValueOrDefault();
                    this.P11VatZValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P11VatZ");
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_12Z", Order=13)]
        [System.ComponentModel.DescriptionAttribute("Stawka podatku")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TStawkaPodatku P12ZValue
        {
            get
            {
                return this._p12Z;
            }
            set
            {
                if ((this._p12Z.Equals(value) != true))
                {
                    this._p12Z = value;
                    this.OnPropertyChanged("P12ZValue");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P12ZValueSpecified
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TStawkaPodatku? P12Z
        {
            get
            {
                if ((this.P12ZValueSpecified == true))
                {
                    return this.P12ZValue;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                if (((this.P12ZValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P12ZValueSpecified.Equals(value.HasValue) != true)))
                {
                    this.P12ZValue = value.GetValueOrDefault();
                    this.P12ZValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P12Z");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.RangeAttribute(typeof(decimal), "0", "100", ConvertValueInInvariantCulture=true)]
        [System.Xml.Serialization.XmlElementAttribute("P_12Z_XII", Order=14)]
        [System.ComponentModel.DescriptionAttribute("Stawka podatku od wartości dodanej w przypadku, o którym mowa w dziale XII w rozd" +
            "ziale 6a ustawy")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P12ZXiiValue
        {
            get
            {
                return this._p12ZXii;
            }
            set
            {
                if ((this._p12ZXii.Equals(value) != true))
                {
                    this._p12ZXii = value;
                    this.OnPropertyChanged("P12ZXiiValue");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P12ZXiiValueSpecified
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P12ZXii
        {
            get
            {
                if ((this.P12ZXiiValueSpecified == true))
                {
                    return this.P12ZXiiValue;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                if (((this.P12ZXiiValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P12ZXiiValueSpecified.Equals(value.HasValue) != true)))
                {
                    this.P12ZXiiValue = value.GetValueOrDefault();
                    this.P12ZXiiValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P12ZXii");
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_12Z_Zal_15", Order=15)]
        [System.ComponentModel.DescriptionAttribute("Znacznik dla towaru lub usługi wymienionych w załączniku nr 15 do ustawy - wartość " +
            "\"1\"")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1 P12ZZal15Value
        {
            get
            {
                return this._p12ZZal15;
            }
            set
            {
                if ((this._p12ZZal15.Equals(value) != true))
                {
                    this._p12ZZal15 = value;
                    this.OnPropertyChanged("P12ZZal15Value");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P12ZZal15ValueSpecified
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1? P12ZZal15
        {
            get
            {
                if ((this.P12ZZal15ValueSpecified == true))
                {
                    return this.P12ZZal15Value;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                if (((this.P12ZZal15Value.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P12ZZal15ValueSpecified.Equals(value.HasValue) != true)))
                {
                    this.P12ZZal15Value = value.GetValueOrDefault();
                    this.P12ZZal15ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P12ZZal15");
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("GTUZ", Order=16)]
        [System.ComponentModel.DescriptionAttribute("Oznaczenie dotyczące dostawy towarów i świadczenia usług")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Tgtu GtuzValue
        {
            get
            {
                return this._gtuz;
            }
            set
            {
                if ((this._gtuz.Equals(value) != true))
                {
                    this._gtuz = value;
                    this.OnPropertyChanged("GtuzValue");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool GtuzValueSpecified
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Tgtu? Gtuz
        {
            get
            {
                if ((this.GtuzValueSpecified == true))
                {
                    return this.GtuzValue;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                if (((this.GtuzValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.GtuzValueSpecified.Equals(value.HasValue) != true)))
                {
                    this.GtuzValue = value.GetValueOrDefault();
                    this.GtuzValueSpecified = value.HasValue;
                    this.OnPropertyChanged("Gtuz");
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ProceduraZ", Order=17)]
        [System.ComponentModel.DescriptionAttribute("Oznaczenia dotyczące procedur")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TOznaczenieProceduryZ ProceduraZValue
        {
            get
            {
                return this._proceduraZ;
            }
            set
            {
                if ((this._proceduraZ.Equals(value) != true))
                {
                    this._proceduraZ = value;
                    this.OnPropertyChanged("ProceduraZValue");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool ProceduraZValueSpecified
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TOznaczenieProceduryZ? ProceduraZ
        {
            get
            {
                if ((this.ProceduraZValueSpecified == true))
                {
                    return this.ProceduraZValue;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                if (((this.ProceduraZValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.ProceduraZValueSpecified.Equals(value.HasValue) != true)))
                {
                    this.ProceduraZValue = value.GetValueOrDefault();
                    this.ProceduraZValueSpecified = value.HasValue;
                    this.OnPropertyChanged("ProceduraZ");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [System.Xml.Serialization.XmlElementAttribute("KwotaAkcyzyZ", Order=18)]
        [System.ComponentModel.DescriptionAttribute("Kwota podatku akcyzowego zawarta w cenie towaru")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal KwotaAkcyzyZValue
        {
            get
            {
                return this._kwotaAkcyzyZ;
            }
            set
            {
                if ((this._kwotaAkcyzyZ.Equals(value) != true))
                {
                    this._kwotaAkcyzyZ = value;
                    this.OnPropertyChanged("KwotaAkcyzyZValue");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool KwotaAkcyzyZValueSpecified
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? KwotaAkcyzyZ
        {
            get
            {
                if ((this.KwotaAkcyzyZValueSpecified == true))
                {
                    return this.KwotaAkcyzyZValue;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                if (((this.KwotaAkcyzyZValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.KwotaAkcyzyZValueSpecified.Equals(value.HasValue) != true)))
                {
                    this.KwotaAkcyzyZValue = value.GetValueOrDefault();
                    this.KwotaAkcyzyZValueSpecified = value.HasValue;
                    this.OnPropertyChanged("KwotaAkcyzyZ");
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("StanPrzedZ", Order=19)]
        [System.ComponentModel.DescriptionAttribute(@"Znacznik stanu przed korektą w przypadku faktury korygującej fakturę dokumentującą otrzymanie zapłaty lub jej części przed dokonaniem czynności oraz fakturę wystawioną w związku z art. 106f ust. 4 ustawy, w przypadku gdy korekta dotyczy danych wykazanych w pozycjach zamówienia i jest dokonywana w sposób polegający na wykazaniu danych przed korektą i po korekcie jako osobnych wierszy z odrębną numeracją oraz w przypadku potwierdzania braku zmiany wartości danej pozycji")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1 StanPrzedZValue
        {
            get
            {
                return this._stanPrzedZ;
            }
            set
            {
                if ((this._stanPrzedZ.Equals(value) != true))
                {
                    this._stanPrzedZ = value;
                    this.OnPropertyChanged("StanPrzedZValue");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool StanPrzedZValueSpecified
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1? StanPrzedZ
        {
            get
            {
                if ((this.StanPrzedZValueSpecified == true))
                {
                    return this.StanPrzedZValue;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                if (((this.StanPrzedZValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.StanPrzedZValueSpecified.Equals(value.HasValue) != true)))
                {
                    this.StanPrzedZValue = value.GetValueOrDefault();
                    this.StanPrzedZValueSpecified = value.HasValue;
                    this.OnPropertyChanged("StanPrzedZ");
                }
            }
        }
    }
}
#pragma warning restore CS1591
