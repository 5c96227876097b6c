using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace Jallevio.Application.KSeF.FA_2 {
    /// <remarks/>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1184.0")]
    [XmlType("FakturaFaPodmiot2K", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public partial class FakturaFaPodmiot2K : INotifyPropertyChanged {
        
        [XmlIgnore()]
        private long _id;
        
        [XmlIgnore()]
        private TPodmiot2 _daneIdentyfikacyjne;
        
        [XmlIgnore()]
        private TAdres_2 _adres;
        
        [XmlIgnore()]
        private string _idNabywcy;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null) {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        
        [Description("Gets or sets a value uniquely identifying this entity.")]
        [XmlIgnore()]
        [Required(AllowEmptyStrings=true)]
        [Key()]
        public long Id {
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
        
        /// <remarks/>
        [Description("Dane identyfikujące nabywcę")]
        [XmlElement("DaneIdentyfikacyjne", Order=0)]
        [Required(AllowEmptyStrings=true)]
        public TPodmiot2 DaneIdentyfikacyjne {
            get {
                return this._daneIdentyfikacyjne;
            }
            set {
                if ((object.ReferenceEquals(this._daneIdentyfikacyjne, value) != true)) {
                    if (((this._daneIdentyfikacyjne == null) 
                                || ((value == null) 
                                || (this._daneIdentyfikacyjne.Equals(value) != true)))) {
                        this._daneIdentyfikacyjne = value;
                        this.OnPropertyChanged("DaneIdentyfikacyjne");
                    }
                }
            }
        }
        
        /// <remarks/>
        [Description("Adres nabywcy. Pola opcjonalne dla przypadków określonych w art. 106e ust" +
            ". 5 pkt 3 ustawy")]
        [XmlElement("Adres", Order=1)]
        public TAdres_2 Adres {
            [return: MaybeNull()]
            get {
                return this._adres;
            }
            [param: AllowNull()]
            set {
                if ((object.ReferenceEquals(this._adres, value) != true)) {
                    if (((this._adres == null) 
                                || ((value == null) 
                                || (this._adres.Equals(value) != true)))) {
                        this._adres = value;
                        this.OnPropertyChanged("Adres");
                    }
                }
            }
        }
        
        /// <remarks/>
        [Description("Unikalny klucz powiązania danych nabywcy na fakturach korygujących, w prz" +
            "ypadku gdy dane nabywcy na fakturze korygującej zmieniły się w stosunku do dany" +
            "ch na fakturze korygowanej")]
        [XmlElement("IDNabywcy", Order=2)]
        [MinLength(1)]
        [MaxLength(32)]
        public string IdNabywcy {
            [return: MaybeNull()]
            get {
                return this._idNabywcy;
            }
            [param: AllowNull()]
            set {
                if ((this._idNabywcy != value)) {
                    if (((this._idNabywcy == null) 
                                || ((value == null) 
                                || (this._idNabywcy.Equals(value) != true)))) {
                        this._idNabywcy = value;
                        this.OnPropertyChanged("IdNabywcy");
                    }
                }
            }
        }
    }
}
