namespace Jallevio.Application.KSeF.FA_3 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.DescriptionAttribute("Faktura VAT")]
    [System.Xml.Serialization.XmlTypeAttribute("Faktura", Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Faktura", Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
    public class Faktura : System.ComponentModel.INotifyPropertyChanged
    {
        [System.Xml.Serialization.XmlIgnore()]
        private long _id;
        /// <summary>
        /// Gets or sets a value uniquely identifying this entity.
        /// </summary>
        [System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.Key()]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlIgnore()]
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
                    this.OnPropertyChanged();
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        private TNaglowek _naglowek;
        /// <summary>
        /// Nagłówek
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.ComponentModel.Description("Nagłówek")]
        [System.Xml.Serialization.XmlElementAttribute("Naglowek", Order=0)]
        public TNaglowek Naglowek
        {
            get
            {
                return this._naglowek;
            }
            set
            {
                if ((object.ReferenceEquals(this._naglowek, value) != true))
                {
                    if (((this._naglowek == null) 
                                || ((value == null) 
                                || (this._naglowek.Equals(value) != true))))
                    {
                        this._naglowek = value;
                        this.OnPropertyChanged();
                    }
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        private FakturaPodmiot1 _podmiot1;
        /// <summary>
        /// Dane podatnika. Imię i nazwisko lub nazwa sprzedawcy towarów lub usług
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.ComponentModel.Description("Dane podatnika. Imię i nazwisko lub nazwa sprzedawcy towarów lub usług")]
        [System.Xml.Serialization.XmlElementAttribute("Podmiot1", Order=1)]
        public FakturaPodmiot1 Podmiot1
        {
            get
            {
                return this._podmiot1;
            }
            set
            {
                if ((object.ReferenceEquals(this._podmiot1, value) != true))
                {
                    if (((this._podmiot1 == null) 
                                || ((value == null) 
                                || (this._podmiot1.Equals(value) != true))))
                    {
                        this._podmiot1 = value;
                        this.OnPropertyChanged();
                    }
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        private FakturaPodmiot2 _podmiot2;
        /// <summary>
        /// Dane nabywcy
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.ComponentModel.Description("Dane nabywcy")]
        [System.Xml.Serialization.XmlElementAttribute("Podmiot2", Order=2)]
        public FakturaPodmiot2 Podmiot2
        {
            get
            {
                return this._podmiot2;
            }
            set
            {
                if ((object.ReferenceEquals(this._podmiot2, value) != true))
                {
                    if (((this._podmiot2 == null) 
                                || ((value == null) 
                                || (this._podmiot2.Equals(value) != true))))
                    {
                        this._podmiot2 = value;
                        this.OnPropertyChanged();
                    }
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        private System.Collections.ObjectModel.Collection<FakturaPodmiot3> _podmiot3;
        /// <summary>
        /// Dane podmiotu/-ów trzeciego/-ich (innego/-ych niż sprzedawca i nabywca
        /// wymieniony w części Podmiot2), związanego/-ych z fakturą
        /// </summary>
        [System.ComponentModel.Description("Dane podmiotu/-ów trzeciego/-ich (innego/-ych niż sprzedawca i nabywca w" +
            "ymieniony w części Podmiot2), związanego/-ych z fakturą")]
        [System.Xml.Serialization.XmlElementAttribute("Podmiot3", Order=3)]
        public System.Collections.ObjectModel.Collection<FakturaPodmiot3> Podmiot3
        {
            get
            {
                return this._podmiot3;
            }
            private set
            {
                if ((object.ReferenceEquals(this._podmiot3, value) != true))
                {
                    if (((this._podmiot3 == null) 
                                || ((value == null) 
                                || (System.Linq.Enumerable.SequenceEqual(this._podmiot3, value) != true))))
                    {
                        this._podmiot3 = value;
                        this.OnPropertyChanged();
                    }
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public bool Podmiot3Specified
        {
            get
            {
                return 0 != this.Podmiot3.Count;
            }
        }

        public Faktura()
        {

            this._podmiot3 = new System.Collections.ObjectModel.Collection<FakturaPodmiot3>();
            this._zalacznik = new System.Collections.ObjectModel.Collection<FakturaZalacznikBlokDanych>();
        }

        [System.Xml.Serialization.XmlIgnore()]
        private FakturaPodmiotUpowazniony _podmiotUpowazniony;
        /// <summary>
        /// Dane podmiotu upoważnionego, związanego z fakturą
        /// </summary>
        [System.ComponentModel.Description("Dane podmiotu upoważnionego, związanego z fakturą")]
        [System.Xml.Serialization.XmlElementAttribute("PodmiotUpowazniony", Order=4)]
        public FakturaPodmiotUpowazniony PodmiotUpowazniony
        {
            [return: System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get
            {
                return this._podmiotUpowazniony;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set
            {
                if ((object.ReferenceEquals(this._podmiotUpowazniony, value) != true))
                {
                    if (((this._podmiotUpowazniony == null) 
                                || ((value == null) 
                                || (this._podmiotUpowazniony.Equals(value) != true))))
                    {
                        this._podmiotUpowazniony = value;
                        this.OnPropertyChanged();
                    }
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        private FakturaFa _fa;
        /// <summary>
        /// Na podstawie art. 106a - 106q ustawy. Pola dotyczące wartości sprzedaży
        /// i podatku wypełnia się w walucie, w której wystawiono fakturę,
        /// z wyjątkiem pól dotyczących podatku przeliczonego zgodnie
        /// z przepisami działu VI w związku z art. 106e ust. 11 ustawy.
        /// W przypadku wystawienia faktury korygującej wypełnia się wszystkie
        /// pola wg stanu po korekcie, a pola dotyczące podstaw opodatkowania,
        /// podatku oraz należności ogółem wypełnia się poprzez różnicę
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.ComponentModel.Description("Na podstawie art. 106a - 106q ustawy. Pola dotyczące wartości sprzedaży i podatk" +
            "u wypełnia się w walucie, w której wystawiono fakturę, z wyjątkiem pól dotyczący" +
            "ch podatku przeliczonego zgodnie z przepisami działu VI w związku z art. 106e us" +
            "t. 11 ustawy. W przypadku wystawienia faktury korygującej wypełnia się wszystkie" +
            " pola wg stanu po korekcie, a pola dotyczące podstaw opodatkowania, podatku oraz" +
            " należności ogółem wypełnia się poprzez różnicę")]
        [System.Xml.Serialization.XmlElementAttribute("Fa", Order=5)]
        public FakturaFa Fa
        {
            get
            {
                return this._fa;
            }
            set
            {
                if ((object.ReferenceEquals(this._fa, value) != true))
                {
                    if (((this._fa == null) 
                                || ((value == null) 
                                || (this._fa.Equals(value) != true))))
                    {
                        this._fa = value;
                        this.OnPropertyChanged();
                    }
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        private FakturaStopka _stopka;
        /// <summary>
        /// Pozostałe dane na fakturze
        /// </summary>
        [System.ComponentModel.Description("Pozostałe dane na fakturze")]
        [System.Xml.Serialization.XmlElementAttribute("Stopka", Order=6)]
        public FakturaStopka Stopka
        {
            [return: System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get
            {
                return this._stopka;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set
            {
                if ((object.ReferenceEquals(this._stopka, value) != true))
                {
                    if (((this._stopka == null) 
                                || ((value == null) 
                                || (this._stopka.Equals(value) != true))))
                    {
                        this._stopka = value;
                        this.OnPropertyChanged();
                    }
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        private System.Collections.ObjectModel.Collection<FakturaZalacznikBlokDanych> _zalacznik;
        /// <summary>
        /// Załącznik do faktury VAT
        /// </summary>
        [System.ComponentModel.Description("Załącznik do faktury VAT")]
        [System.Xml.Serialization.XmlArrayAttribute("Zalacznik", Order=7)]
        [System.Xml.Serialization.XmlArrayItemAttribute("BlokDanych", Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
        public System.Collections.ObjectModel.Collection<FakturaZalacznikBlokDanych> Zalacznik
        {
            get
            {
                return this._zalacznik;
            }
            private set
            {
                if ((object.ReferenceEquals(this._zalacznik, value) != true))
                {
                    if (((this._zalacznik == null) 
                                || ((value == null) 
                                || (System.Linq.Enumerable.SequenceEqual(this._zalacznik, value) != true))))
                    {
                        this._zalacznik = value;
                        this.OnPropertyChanged();
                    }
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public bool ZalacznikSpecified
        {
            get
            {
                return 0 != this.Zalacznik.Count;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = null)
        {
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
