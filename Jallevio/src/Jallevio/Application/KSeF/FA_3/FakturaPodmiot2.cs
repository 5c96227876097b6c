namespace Jallevio.Application.KSeF.FA_3
{
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ComponentModel.DataAnnotations;
    using System;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FakturaPodmiot2 : System.ComponentModel.INotifyPropertyChanged
    {
        
        private long _id;

        private string _nrEori;

        private TPodmiot2 _daneIdentyfikacyjne;

        private TAdres_2 _adres;

        private TAdres_2 _adresKoresp;

        private System.Collections.ObjectModel.Collection<FakturaPodmiot2DaneKontaktowe> _daneKontaktowe;

        private string _nrKlienta;

        private string _idNabywcy;

        private FakturaPodmiot2Jst _jst;

        private FakturaPodmiot2Gv _gv;
        
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>Gets or sets a value uniquely identifying this entity.</summary>
        [System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        public long Id
        {
            get
            {
                return _id;
            }
            set
            {
                if ((_id.Equals(value) != true))
                {
                    _id = value;
                    this.OnPropertyChanged();
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NrEORI", Order=0)]
        [System.ComponentModel.Description(@"Numer EORI nabywcy towarów")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        public string? NrEori
        {
            get
            {
                return _nrEori;
            }
            set
            {
                if ((_nrEori == value))
                {
                    return;
                }
                if ((((_nrEori != null) 
                            && ((value != null) 
                            && _nrEori.Equals(value)))
                            != true))
                {
                    _nrEori = value;
                    this.OnPropertyChanged();
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DaneIdentyfikacyjne", Order=1)]
        [System.ComponentModel.Description(@"Dane identyfikujące nabywcę")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        public TPodmiot2 DaneIdentyfikacyjne
        {
            get
            {
                return _daneIdentyfikacyjne;
            }
            set
            {
                if (object.ReferenceEquals(_daneIdentyfikacyjne, value))
                {
                    return;
                }
                if ((((_daneIdentyfikacyjne != null) 
                            && ((value != null) 
                            && _daneIdentyfikacyjne.Equals(value)))
                            != true))
                {
                    _daneIdentyfikacyjne = value;
                    this.OnPropertyChanged();
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Adres", Order=2)]
        [System.ComponentModel.Description(@"Adres nabywcy. Pola opcjonalne dla przypadków określonych w art. 106e ust. 5 pkt 3 ustawy")]
        public TAdres_2? Adres
        {
            get
            {
                return _adres;
            }
            set
            {
                if (object.ReferenceEquals(_adres, value))
                {
                    return;
                }
                if ((((_adres != null) 
                            && ((value != null) 
                            && _adres.Equals(value)))
                            != true))
                {
                    _adres = value;
                    this.OnPropertyChanged();
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AdresKoresp", Order=3)]
        [System.ComponentModel.Description(@"Adres korespondencyjny nabywcy")]
        public TAdres_2? AdresKoresp
        {
            get
            {
                return _adresKoresp;
            }
            set
            {
                if (object.ReferenceEquals(_adresKoresp, value))
                {
                    return;
                }
                if ((((_adresKoresp != null) 
                            && ((value != null) 
                            && _adresKoresp.Equals(value)))
                            != true))
                {
                    _adresKoresp = value;
                    this.OnPropertyChanged();
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DaneKontaktowe", Order=4)]
        [System.ComponentModel.Description(@"Dane kontaktowe nabywcy")]
        public System.Collections.ObjectModel.Collection<FakturaPodmiot2DaneKontaktowe> DaneKontaktowe
        {
            get
            {
                return _daneKontaktowe;
            }
            private set
            {
                if (object.ReferenceEquals(_daneKontaktowe, value))
                {
                    return;
                }
                if ((((_daneKontaktowe != null) 
                            && ((value != null) 
                            && System.Linq.Enumerable.SequenceEqual(_daneKontaktowe, value)))
                            != true))
                {
                    _daneKontaktowe = value;
                    this.OnPropertyChanged();
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        public bool DaneKontaktoweSpecified
        {
            get
            {
                return (this.DaneKontaktowe.Count != 0);
            }
        }

        public FakturaPodmiot2()
        {
            this._daneKontaktowe = new System.Collections.ObjectModel.Collection<FakturaPodmiot2DaneKontaktowe>();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NrKlienta", Order=5)]
        [System.ComponentModel.Description(@"Numer klienta dla przypadków, w których nabywca posługuje się nim w umowie lub zamówieniu")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        public string? NrKlienta
        {
            get
            {
                return _nrKlienta;
            }
            set
            {
                if ((_nrKlienta == value))
                {
                    return;
                }
                if ((((_nrKlienta != null) 
                            && ((value != null) 
                            && _nrKlienta.Equals(value)))
                            != true))
                {
                    _nrKlienta = value;
                    this.OnPropertyChanged();
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IDNabywcy", Order=6)]
        [System.ComponentModel.Description(@"Unikalny klucz powiązania danych nabywcy na fakturach korygujących, w przypadku gdy dane nabywcy na fakturze korygującej zmieniły się w stosunku do danych na fakturze korygowanej")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(32)]
        public string? IdNabywcy
        {
            get
            {
                return _idNabywcy;
            }
            set
            {
                if ((_idNabywcy == value))
                {
                    return;
                }
                if ((((_idNabywcy != null) 
                            && ((value != null) 
                            && _idNabywcy.Equals(value)))
                            != true))
                {
                    _idNabywcy = value;
                    this.OnPropertyChanged();
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("JST", Order=7)]
        [System.ComponentModel.Description(@"Znacznik jednostki podrzędnej JST. Wartość ""1"" oznacza, że faktura dotyczy jednostki podrzędnej JST. W takim przypadku, aby udostępnić fakturę jednostce podrzędnej JST, należy wypełnić sekcję Podmiot3, w szczególności podać NIP lub ID-Wew i określić rolę jako 8. Wartość ""2"" oznacza, że faktura nie dotyczy jednostki podrzędnej JST")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        public FakturaPodmiot2Jst Jst
        {
            get
            {
                return _jst;
            }
            set
            {
                if ((_jst.Equals(value) != true))
                {
                    _jst = value;
                    this.OnPropertyChanged();
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GV", Order=8)]
        [System.ComponentModel.Description(@"Znacznik członka grupy VAT. Wartość ""1"" oznacza, że faktura dotyczy członka grupy VAT. W takim przypadku, aby udostępnić fakturę członkowi grupy VAT, należy wypełnić sekcję Podmiot3, w szczególności podać NIP lub ID-Wew i określić rolę jako 10. Wartość ""2"" oznacza, że faktura nie dotyczy członka grupy VAT")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        public FakturaPodmiot2Gv Gv
        {
            get
            {
                return _gv;
            }
            set
            {
                if ((_gv.Equals(value) != true))
                {
                    _gv = value;
                    this.OnPropertyChanged();
                }
            }
        }
    }
}
