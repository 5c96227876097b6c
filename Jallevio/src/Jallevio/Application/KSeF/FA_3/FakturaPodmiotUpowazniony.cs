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

    #pragma warning disable

    /// <summary>
    /// Dane podmiotu upoważnionego
    /// </summary>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1184.0")]
    [XmlType("FakturaPodmiotUpowazniony", Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/", AnonymousType=true)]
    public partial class FakturaPodmiotUpowazniony : INotifyPropertyChanged
    {
        [XmlIgnore]
        private long _id;

        [XmlIgnore]
        private string _nrEori;

        [XmlIgnore]
        private TPodmiot1 _daneIdentyfikacyjne;

        [XmlIgnore]
        private TAdres_2 _adres;

        [XmlIgnore]
        private TAdres_2 _adresKoresp;

        [XmlIgnore]
        private Collection<FakturaPodmiotUpowaznionyDaneKontaktowe> _daneKontaktowe;

        [XmlIgnore]
        private TRolaPodmiotuUpowaznionego _rolaPu;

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
        [System.ComponentModel.DataAnnotations.MaxLength(256)]
        [System.ComponentModel.Description("Numer EORI podmiotu upoważnionego")]
        [System.Xml.Serialization.XmlElementAttribute("NrEORI", Order=0)]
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
        [System.ComponentModel.Description("Dane identyfikujące podmiotu upoważnionego")]
        [System.Xml.Serialization.XmlElementAttribute("DaneIdentyfikacyjne", Order=1)]
        public TPodmiot1 DaneIdentyfikacyjne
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

        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.ComponentModel.Description("Adres podmiotu upoważnionego")]
        [System.Xml.Serialization.XmlElementAttribute("Adres", Order=2)]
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

        [System.ComponentModel.Description("Adres korespondencyjny podmiotu upoważnionego")]
        [System.Xml.Serialization.XmlElementAttribute("AdresKoresp", Order=3)]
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

        [System.ComponentModel.Description("Dane kontaktowe podmiotu upoważnionego")]
        [System.Xml.Serialization.XmlElementAttribute("DaneKontaktowe", Order=4)]
        public Collection<FakturaPodmiotUpowaznionyDaneKontaktowe> DaneKontaktowe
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

        public FakturaPodmiotUpowazniony()
        {
            this._daneKontaktowe = new System.Collections.ObjectModel.Collection<FakturaPodmiotUpowaznionyDaneKontaktowe>();
        }

        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.ComponentModel.Description("Rola podmiotu upoważnionego")]
        [System.Xml.Serialization.XmlElementAttribute("RolaPU", Order=5)]
        public TRolaPodmiotuUpowaznionego RolaPu
        {
            get
            {
                return this._rolaPu;
            }
            set
            {
                if ((this._rolaPu.Equals(value) != true))
                {
                    this._rolaPu = value;
                    this.OnPropertyChanged("RolaPu");
                }
            }
        }
    }
}
