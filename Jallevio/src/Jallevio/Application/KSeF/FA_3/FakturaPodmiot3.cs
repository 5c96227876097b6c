namespace Jallevio.Application.KSeF.FA_3
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Linq;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3;

    #pragma warning disable

    /// <summary>
    /// Dane podmiotu trzeciego
    /// </summary>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1184.0")]
    [XmlType("FakturaPodmiot3", Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/", AnonymousType=true)]
    public partial class FakturaPodmiot3 : INotifyPropertyChanged
    {
        [XmlIgnore]
        private long _id;

        [XmlIgnore]
        private string _idNabywcy;

        [XmlIgnore]
        private string _nrEori;

        [XmlIgnore]
        private TPodmiot3 _daneIdentyfikacyjne;

        [XmlIgnore]
        private TAdres_2 _adres;

        [XmlIgnore]
        private TAdres_2 _adresKoresp;

        [XmlIgnore]
        private Collection<FakturaPodmiot3DaneKontaktowe> _daneKontaktowe;

        [XmlIgnore]
        private TRolaPodmiotu3 _rola;

        [XmlIgnore]
        private TWybor1 _rolaInna;

        [XmlIgnore]
        private string _opisRoli;

        [XmlIgnore]
        private decimal _udzial;

        [XmlIgnore]
        private string _nrKlienta;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Gets or sets Id.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.Key()]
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

        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(32)]
        [System.ComponentModel.Description("Unikalny klucz powiązania danych nabywcy na fakturach korygujących, w przypadku" +
            " gdy dane nabywcy na fakturze korygującej zmieniły się w stosunku do danych na " +
            "fakturze korygowanej")]
        [System.Xml.Serialization.XmlElementAttribute("IDNabywcy", Order=0)]
        public string IdNabywcy
        {
            get
            {
                return this._idNabywcy;
            }
            set
            {
                if ((((this._idNabywcy == null) 
                            && (value == null)) 
                            || ((this._idNabywcy != null) 
                            && (value != null))))
                {
                    if ((this._idNabywcy != value))
                    {
                        this._idNabywcy = value;
                        this.OnPropertyChanged("IdNabywcy");
                    }
                }
                else
                {
                    this._idNabywcy = value;
                    this.OnPropertyChanged("IdNabywcy");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(256)]
        [System.ComponentModel.Description("Numer EORI podmiotu trzeciego")]
        [System.Xml.Serialization.XmlElementAttribute("NrEORI", Order=1)]
        public string NrEori
        {
            get
            {
                return this._nrEori;
            }
            set
            {
                if ((((this._nrEori == null) 
                            && (value == null)) 
                            || ((this._nrEori != null) 
                            && (value != null))))
                {
                    if ((this._nrEori != value))
                    {
                        this._nrEori = value;
                        this.OnPropertyChanged("NrEori");
                    }
                }
                else
                {
                    this._nrEori = value;
                    this.OnPropertyChanged("NrEori");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.ComponentModel.Description("Dane identyfikujące podmiot trzeci")]
        [System.Xml.Serialization.XmlElementAttribute("DaneIdentyfikacyjne", Order=2)]
        public TPodmiot3 DaneIdentyfikacyjne
        {
            get
            {
                return this._daneIdentyfikacyjne;
            }
            set
            {
                if ((object.ReferenceEquals(this._daneIdentyfikacyjne, value) != true))
                {
                    if ((((this._daneIdentyfikacyjne == null) 
                                && (value == null)) 
                                || ((this._daneIdentyfikacyjne != null) 
                                && (value != null))))
                    {
                        if ((this._daneIdentyfikacyjne.Equals(value) != true))
                        {
                            this._daneIdentyfikacyjne = value;
                            this.OnPropertyChanged("DaneIdentyfikacyjne");
                        }
                    }
                    else
                    {
                        this._daneIdentyfikacyjne = value;
                        this.OnPropertyChanged("DaneIdentyfikacyjne");
                    }
                }
            }
        }

        [System.ComponentModel.Description("Adres podmiotu trzeciego")]
        [System.Xml.Serialization.XmlElementAttribute("Adres", Order=3)]
        public TAdres_2 Adres
        {
            get
            {
                return this._adres;
            }
            set
            {
                if ((object.ReferenceEquals(this._adres, value) != true))
                {
                    if ((((this._adres == null) 
                                && (value == null)) 
                                || ((this._adres != null) 
                                && (value != null))))
                    {
                        if ((this._adres.Equals(value) != true))
                        {
                            this._adres = value;
                            this.OnPropertyChanged("Adres");
                        }
                    }
                    else
                    {
                        this._adres = value;
                        this.OnPropertyChanged("Adres");
                    }
                }
            }
        }

        [System.ComponentModel.Description("Adres korespondencyjny podmiotu trzeciego")]
        [System.Xml.Serialization.XmlElementAttribute("AdresKoresp", Order=4)]
        public TAdres_2 AdresKoresp
        {
            get
            {
                return this._adresKoresp;
            }
            set
            {
                if ((object.ReferenceEquals(this._adresKoresp, value) != true))
                {
                    if ((((this._adresKoresp == null) 
                                && (value == null)) 
                                || ((this._adresKoresp != null) 
                                && (value != null))))
                    {
                        if ((this._adresKoresp.Equals(value) != true))
                        {
                            this._adresKoresp = value;
                            this.OnPropertyChanged("AdresKoresp");
                        }
                    }
                    else
                    {
                        this._adresKoresp = value;
                        this.OnPropertyChanged("AdresKoresp");
                    }
                }
            }
        }

        [System.ComponentModel.Description("Dane kontaktowe podmiotu trzeciego")]
        [System.Xml.Serialization.XmlElementAttribute("DaneKontaktowe", Order=5)]
        public Collection<FakturaPodmiot3DaneKontaktowe> DaneKontaktowe
        {
            get
            {
                return this._daneKontaktowe;
            }
            private set
            {
                if ((Object.ReferenceEquals(this._daneKontaktowe, value) != true))
                {
                    if ((((this._daneKontaktowe == null) 
                                && (value == null)) 
                                || ((this._daneKontaktowe != null) 
                                && (value != null))))
                    {
                        if ((this._daneKontaktowe.SequenceEqual(value) != true))
                        {
                            this._daneKontaktowe = value;
                            this.OnPropertyChanged("DaneKontaktowe");
                        }
                    }
                    else
                    {
                        this._daneKontaktowe = value;
                        this.OnPropertyChanged("DaneKontaktowe");
                    }
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public bool DaneKontaktoweSpecified
        {
            get
            {
                return (this.DaneKontaktowe.Count != 0);
            }
        }

        public FakturaPodmiot3()
        {
            this._daneKontaktowe = new System.Collections.ObjectModel.Collection<FakturaPodmiot3DaneKontaktowe>();
        }

        [System.ComponentModel.Description("Rola podmiotu")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlElementAttribute("Rola", Order=6)]
        public TRolaPodmiotu3 RolaValue
        {
            get
            {
                return this._rola;
            }
            set
            {
                if ((this._rola.Equals(value) != true))
                {
                    this._rola = value;
                    this.OnPropertyChanged("RolaValue");
                }
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RolaValueSpecified
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<TRolaPodmiotu3> Rola
        {
            get
            {
                if (RolaValueSpecified)
                {
                    return new System.Nullable<TRolaPodmiotu3>(RolaValue);
                }
                else
                {
                    return new System.Nullable<TRolaPodmiotu3>();
                }
            }
            set
            {
                if (((((TRolaPodmiotu3)(RolaValue)).Equals(((TRolaPodmiotu3)(value.GetValueOrDefault()))) != true) 
                            || (RolaValueSpecified.Equals(value.HasValue) != true)))
                {
                    RolaValue = ((TRolaPodmiotu3)(value.GetValueOrDefault()));
                    RolaValueSpecified = value.HasValue;
                    this.OnPropertyChanged("Rola");
                }
            }
        }

        [System.ComponentModel.Description("Znacznik innego podmiotu: 1 - Inny podmiot")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlElementAttribute("RolaInna", Order=7)]
        public TWybor1 RolaInnaValue
        {
            get
            {
                return this._rolaInna;
            }
            set
            {
                if ((this._rolaInna.Equals(value) != true))
                {
                    this._rolaInna = value;
                    this.OnPropertyChanged("RolaInnaValue");
                }
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RolaInnaValueSpecified
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<TWybor1> RolaInna
        {
            get
            {
                if (RolaInnaValueSpecified)
                {
                    return new System.Nullable<TWybor1>(RolaInnaValue);
                }
                else
                {
                    return new System.Nullable<TWybor1>();
                }
            }
            set
            {
                if (((((TWybor1)(RolaInnaValue)).Equals(((TWybor1)(value.GetValueOrDefault()))) != true) 
                            || (RolaInnaValueSpecified.Equals(value.HasValue) != true)))
                {
                    RolaInnaValue = ((TWybor1)(value.GetValueOrDefault()));
                    RolaInnaValueSpecified = value.HasValue;
                    this.OnPropertyChanged("RolaInna");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(256)]
        [System.ComponentModel.Description("Opis roli podmiotu - w przypadku wyboru roli jako Inny podmiot")]
        [System.Xml.Serialization.XmlElementAttribute("OpisRoli", Order=8)]
        public string OpisRoli
        {
            get
            {
                return this._opisRoli;
            }
            set
            {
                if ((((this._opisRoli == null) 
                            && (value == null)) 
                            || ((this._opisRoli != null) 
                            && (value != null))))
                {
                    if ((this._opisRoli != value))
                    {
                        this._opisRoli = value;
                        this.OnPropertyChanged("OpisRoli");
                    }
                }
                else
                {
                    this._opisRoli = value;
                    this.OnPropertyChanged("OpisRoli");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.Range(typeof(decimal), "0", "100", ConvertValueInInvariantCulture=true)]
        [System.ComponentModel.Description("Udział - procentowy udział dodatkowego nabywcy. Różnica pomiędzy wartością 1" +
            "00% a sumą udziałów dodatkowych nabywców jest udziałem nabywcy wymienionego w cz" +
            "ęści Podmiot2. W przypadku niewypełnienia pola przyjmuje się, że udziały występu" +
            "jących na fakturze nabywców są równe")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlElementAttribute("Udzial", Order=9)]
        public decimal UdzialValue
        {
            get
            {
                return this._udzial;
            }
            set
            {
                if ((this._udzial.Equals(value) != true))
                {
                    this._udzial = value;
                    this.OnPropertyChanged("UdzialValue");
                }
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UdzialValueSpecified
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> Udzial
        {
            get
            {
                if (UdzialValueSpecified)
                {
                    return new System.Nullable<decimal>(UdzialValue);
                }
                else
                {
                    return new System.Nullable<decimal>();
                }
            }
            set
            {
                if ((UdzialValue.Equals(value.GetValueOrDefault()) != true) 
                            || (UdzialValueSpecified.Equals(value.HasValue) != true))
                {
                    UdzialValue = ((decimal)(value.GetValueOrDefault()));
                    UdzialValueSpecified = value.HasValue;
                    this.OnPropertyChanged("Udzial");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(256)]
        [System.ComponentModel.Description("Numer klienta dla przypadków, w których podmiot wymieniony jako podmiot trze" +
            "ci posługuje się nim w umowie lub zamówieniu")]
        [System.Xml.Serialization.XmlElementAttribute("NrKlienta", Order=10)]
        public string NrKlienta
        {
            get
            {
                return this._nrKlienta;
            }
            set
            {
                if ((((this._nrKlienta == null) 
                            && (value == null)) 
                            || ((this._nrKlienta != null) 
                            && (value != null))))
                {
                    if ((this._nrKlienta != value))
                    {
                        this._nrKlienta = value;
                        this.OnPropertyChanged("NrKlienta");
                    }
                }
                else
                {
                    this._nrKlienta = value;
                    this.OnPropertyChanged("NrKlienta");
                }
            }
        }
    }
}
