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
    public class FakturaPodmiot1 : System.ComponentModel.INotifyPropertyChanged
    {
        
        private long _id;

        private TKodyKrajowUe _prefiksPodatnika;

        private string _nrEori;

        private TPodmiot1 _daneIdentyfikacyjne;

        private TAdres_2 _adres;

        private FakturaPodmiot1AdresKoresp _adresKoresp;

        private System.Collections.ObjectModel.Collection<FakturaPodmiot1DaneKontaktowe> _daneKontaktowe;

        private TStatusInfoPodatnika _statusInfoPodatnika;
        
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
        [System.Xml.Serialization.XmlElementAttribute("PrefiksPodatnika", Order=0)]
        [System.ComponentModel.Description(@"Kod (prefiks) podatnika VAT UE dla przypadków określonych w art. 97 ust. 10 pkt 2 i 3 ustawy oraz w przypadku, o którym mowa w art. 136 ust. 1 pkt 3 ustawy")]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public TKodyKrajowUe PrefiksPodatnikaValue
        {
            get
            {
                return _prefiksPodatnika;
            }
            set
            {
                if ((_prefiksPodatnika.Equals(value) != true))
                {
                    _prefiksPodatnika = value;
                    this.OnPropertyChanged();
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool PrefiksPodatnikaValueSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TKodyKrajowUe? PrefiksPodatnika
        {
            get
            {
                if (PrefiksPodatnikaValueSpecified)
                {
                    return PrefiksPodatnikaValue;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                if ((PrefiksPodatnikaValue.Equals(value.GetValueOrDefault()) != true) 
                            || (PrefiksPodatnikaValueSpecified.Equals(value.HasValue) != true))
                {
                    PrefiksPodatnikaValue = value.GetValueOrDefault();
                    PrefiksPodatnikaValueSpecified = value.HasValue;
                    this.OnPropertyChanged();
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NrEORI", Order=1)]
        [System.ComponentModel.Description("Numer EORI podatnika (sprzedawcy)")]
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
        [System.Xml.Serialization.XmlElementAttribute("DaneIdentyfikacyjne", Order=2)]
        [System.ComponentModel.Description(@"Dane identyfikujące podatnika")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        public TPodmiot1 DaneIdentyfikacyjne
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
        [System.Xml.Serialization.XmlElementAttribute("Adres", Order=3)]
        [System.ComponentModel.Description(@"Adres podatnika")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        public TAdres_2 Adres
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
        [System.Xml.Serialization.XmlElementAttribute("AdresKoresp", Order=4)]
        [System.ComponentModel.Description(@"Adres korespondencyjny podatnika")]
        public FakturaPodmiot1AdresKoresp? AdresKoresp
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
        [System.Xml.Serialization.XmlElementAttribute("DaneKontaktowe", Order=5)]
        [System.ComponentModel.Description(@"Dane kontaktowe podatnika")]
        public System.Collections.ObjectModel.Collection<FakturaPodmiot1DaneKontaktowe> DaneKontaktowe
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

        public FakturaPodmiot1()
        {
            this._daneKontaktowe = new System.Collections.ObjectModel.Collection<FakturaPodmiot1DaneKontaktowe>();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StatusInfoPodatnika", Order=6)]
        [System.ComponentModel.Description(@"Status podatnika")]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public TStatusInfoPodatnika StatusInfoPodatnikaValue
        {
            get
            {
                return _statusInfoPodatnika;
            }
            set
            {
                if ((_statusInfoPodatnika.Equals(value) != true))
                {
                    _statusInfoPodatnika = value;
                    this.OnPropertyChanged();
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool StatusInfoPodatnikaValueSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TStatusInfoPodatnika? StatusInfoPodatnika
        {
            get
            {
                if (StatusInfoPodatnikaValueSpecified)
                {
                    return StatusInfoPodatnikaValue;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                if ((StatusInfoPodatnikaValue.Equals(value.GetValueOrDefault()) != true) 
                            || (StatusInfoPodatnikaValueSpecified.Equals(value.HasValue) != true))
                {
                    StatusInfoPodatnikaValue = value.GetValueOrDefault();
                    StatusInfoPodatnikaValueSpecified = value.HasValue;
                    this.OnPropertyChanged();
                }
            }
        }
    }
}
