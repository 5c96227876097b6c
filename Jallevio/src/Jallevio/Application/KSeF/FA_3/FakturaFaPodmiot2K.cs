#pragma warning disable 1591

namespace Jallevio.Application.KSeF.FA_3 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaPodmiot2K", Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/", AnonymousType=true)]
    public class FakturaFaPodmiot2K : System.ComponentModel.INotifyPropertyChanged {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TPodmiot2 _daneIdentyfikacyjne;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TAdres_2 _adres;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _idNabywcy;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = null) { PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); }

        [System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Key()]
        public long Id { get { return this._id; } set { if((this._id.Equals(value) != true)) { this._id = value; OnPropertyChanged("Id"); } } }

        [System.ComponentModel.Description("Dane identyfikujące nabywcę")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.Xml.Serialization.XmlElementAttribute("DaneIdentyfikacyjne", Order=0)]
        public TPodmiot2 DaneIdentyfikacyjne {
            get {
                return this._daneIdentyfikacyjne;
            }
            set {
                if ((object.ReferenceEquals(this._daneIdentyfikacyjne, value) == true))
                    return;
                if ((this._daneIdentyfikacyjne == null) 
                            || ((value == null) 
                            || (this._daneIdentyfikacyjne.Equals(value) != true))) {
                    this._daneIdentyfikacyjne = value;
                    OnPropertyChanged("DaneIdentyfikacyjne");
                }
            }
        }

        [System.ComponentModel.Description("Adres nabywcy. Pola opcjonalne dla przypadków określonych w art. 106e ust. 5 pkt 3 ustawy")]
        [System.Xml.Serialization.XmlElementAttribute("Adres", Order=1)]
        public TAdres_2 Adres {
            [return: System.Diagnostics.CodeAnalysis.MaybeNull]
            get {
                return this._adres;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNull]
            set {
                if ((object.ReferenceEquals(this._adres, value) == true))
                    return;
                if ((this._adres == null) 
                            || ((value == null) 
                            || (this._adres.Equals(value) != true))) {
                    this._adres = value;
                    OnPropertyChanged("Adres");
                }
            }
        }

        [System.ComponentModel.Description("Unikalny klucz powiązania danych nabywcy na fakturach korygujących, w przypadku gdy dane nabywcy na fakturze korygującej zmieniły się w stosunku do danych na fakturze korygowanej")]
        [System.ComponentModel.DataAnnotations.MaxLength(32)]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.Xml.Serialization.XmlElementAttribute("IDNabywcy", Order=2)]
        public string IdNabywcy {
            [return: System.Diagnostics.CodeAnalysis.MaybeNull]
            get {
                return this._idNabywcy;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNull]
            set {
                if ((this._idNabywcy == value))
                    return;
                if ((this._idNabywcy == null) 
                            || ((value == null) 
                            || (this._idNabywcy.Equals(value) != true))) {
                    this._idNabywcy = value;
                    OnPropertyChanged("IdNabywcy");
                }
            }
        }
    }
}

#pragma warning restore 1591
