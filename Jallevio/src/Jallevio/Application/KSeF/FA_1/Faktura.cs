namespace Jallevio.Application.KSeF.FA_1
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Xml.Serialization;
    using System.Runtime.CompilerServices;
    using System.Diagnostics.CodeAnalysis;
    using System.Diagnostics;
    
    
    /// <summary>
    ///Faktura VAT
    ///</summary>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1184.0")]
    [XmlRoot("Faktura", Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [XmlType("Faktura", Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/", AnonymousType=true)]
    [Description("Faktura VAT")]
    public class Faktura : INotifyPropertyChanged
    {
        [XmlIgnore()]
        private long _id;
        [XmlIgnore()]
        private TNaglowek _naglowek;

        [XmlIgnore()]
        private FakturaPodmiot1 _podmiot1;

        [XmlIgnore()]
        private FakturaPodmiot2 _podmiot2;

        [XmlIgnore()]
        private System.Collections.ObjectModel.Collection<FakturaPodmiot3> _podmiot3;

        [XmlIgnore()]
        private FakturaPodmiotUpowazniony _podmiotUpowazniony;

        [XmlIgnore()]
        private FakturaFa _fa;

        [XmlIgnore()]
        private FakturaStopka _stopka;


        public event PropertyChangedEventHandler? PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName]string? propertyName = null)
        {   
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        ///Gets or sets a value uniquely identifying this entity.
        ///</summary>
        [Description("Gets or sets a value uniquely identifying this entity.")]
        [XmlIgnore()]
        [Key()]
        [Required(AllowEmptyStrings=true)]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this.Id.Equals(value) != true))
                {
                    this._id = value;
                    this.OnPropertyChanged();
                }
            }
        }
        
        /// <summary>
        ///Nagłówek
        ///</summary>
        [XmlElement("Naglowek", Order=0)]
        [Description("Nagłówek")]
        [Required(AllowEmptyStrings=true)]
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
        
        /// <summary>
        ///Dane podatnika. Imię i nazwisko lub nazwa sprzedawcy towarów lub usług
        ///</summary>
        [XmlElement("Podmiot1", Order=1)]
        [Description("Dane podatnika. Imię i nazwisko lub nazwa sprzedawcy towarów lub usług")]
        [Required(AllowEmptyStrings=true)]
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
        
        /// <summary>
        ///Dane nabywcy
        ///</summary>
        [XmlElement("Podmiot2", Order=2)]
        [Description("Dane nabywcy")]
        [Required(AllowEmptyStrings=true)]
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
        
        /// <summary>
        ///Dane podmiotu/-ów trzeciego/-ich (innego/-ych niż sprzedawca i nabywca występujący sekcji Podmiot2), związanego/-ych z fakturą
        ///</summary>
        [XmlElement("Podmiot3", Order=3)]
        [Description("Dane podmiotu/-ów trzeciego/-ich (innego/-ych niż sprzedawca i nabywca występujący sekcji Podmiot2), związanego/-ych z fakturą")]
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
        
        [XmlIgnore()]
        [NotMapped()]
        public bool Podmiot3Specified
        {
            get
            {
                return ((Podmiot3.Count == 0) 
                            == false);
            }
        }
        
        /// <summary>
        ///Dane podmiotu upoważnionego, związanego z fakturą
        ///</summary>
        [XmlElement("PodmiotUpowazniony", Order=4)]
        [Description("Dane podmiotu upoważnionego, związanego z fakturą")]
        public FakturaPodmiotUpowazniony? PodmiotUpowazniony
        {
            get
            {
                return this._podmiotUpowazniony!;
            }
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
        
        /// <summary>
        ///Na podstawie art. 106a - 106q ustawy. Wartości sprzedaży i kwoty podatku wypełnia się w walucie, w której wystawiono fakturę, z wyjątkiem pól, w których kwoty podatku zostały przeliczone zgodnie z art. 31a w związku z art. 106e ust. 11 ustawy. W przypadku wystawienia faktury korygującej, wypełnia się wszystkie dane wg stanu po korekcie. Dane dotyczące podstaw opodatkowania, kwot podatku oraz kwoty ogółem wypełnia się poprzez różnicę
        ///</summary>
        [XmlElement("Fa", Order=5)]
        [Description("Na podstawie art. 106a - 106q ustawy. Wartości sprzedaży i kwoty podatku wypełnia się w walucie, w której wystawiono fakturę, z wyjątkiem pól, w których kwoty podatku zostały przeliczone zgodnie z art. 31a w związku z art. 106e ust. 11 ustawy. W przypadku wystawienia faktury korygującej, wypełnia się wszystkie dane wg stanu po korekcie. Dane dotyczące podstaw opodatkowania, kwot podatku oraz kwoty ogółem wypełnia się poprzez różnicę")]
        [Required(AllowEmptyStrings=true)]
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
        
        /// <summary>
        ///Pozostałe informacje na fakturze
        ///</summary>
        [XmlElement("Stopka", Order=6)]
        [Description("Pozostałe informacje na fakturze")]
        public FakturaStopka? Stopka
        {
            get
            {
                return this._stopka!;
            }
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
        public Faktura()
        {
            this._podmiot3 = new System.Collections.ObjectModel.Collection<FakturaPodmiot3>();
        }
    }
}
