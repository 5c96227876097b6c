#pragma warning disable
namespace Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3
{
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.Diagnostics;

    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute("TAdres", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    [XmlRootAttribute("TAdres", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    [XmlIncludeAttribute(typeof(TOsobaFizyczna1AdresZamieszkania))]
    [XmlIncludeAttribute(typeof(TOsobaFizyczna2AdresZamieszkania))]
    [XmlIncludeAttribute(typeof(TOsobaFizycznaAdresZamieszkania))]
    [XmlIncludeAttribute(typeof(TOsobaFizycznaPelnaAdresZamieszkania))]
    [XmlIncludeAttribute(typeof(TOsobaNiefizycznaAdresSiedziby))]
    [XmlIncludeAttribute(typeof(TOsobaNiefizycznaPelnaAdresSiedziby))]
    [XmlIncludeAttribute(typeof(TPodmiotDowolnyAdresZamieszkaniaSiedziby))]
    [XmlIncludeAttribute(typeof(TPodmiotDowolnyPelnyAdresZamieszkaniaSiedziby))]
    [Description("Dane określające adres")]
    public class TAdres : INotifyPropertyChanged
    {
        [XmlIgnoreAttribute()]
        private long _id;
        [XmlIgnoreAttribute()]
        private TAdresPolski _adresPol;
        [XmlIgnoreAttribute()]
        private TAdresZagraniczny _adresZagr;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(
        [System.Runtime.CompilerServices.CallerMemberNameAttribute]string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        [System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings = true)]
        [XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        public long Id
        {
            get { return _id; }
            set
            {
                if(!_id.Equals(value))
                {
                    _id = value;
                    OnPropertyChanged();
                }
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TAdresPolski AdresPol {
            get {
                return this._adresPol;
            }
            set {
                if (object.ReferenceEquals(this._adresPol, value)) {
                    return;
                }
                if (((this._adresPol != null) 
                            && (value != null))) {
                    if (this._adresPol.Equals(value)) {
                        return;
                    }
                }
                this._adresPol = value;
                this.OnPropertyChanged("AdresPol");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TAdresZagraniczny AdresZagr {
            get {
                return this._adresZagr;
            }
            set {
                if (object.ReferenceEquals(this._adresZagr, value)) {
                    return;
                }
                if (((this._adresZagr != null) 
                            && (value != null))) {
                    if (this._adresZagr.Equals(value)) {
                        return;
                    }
                }
                this._adresZagr = value;
                this.OnPropertyChanged("AdresZagr");
            }
        }

    }

    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute("TAdres1", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    [XmlIncludeAttribute(typeof(TOsobaFizyczna3AdresZamieszkania))]
    [XmlIncludeAttribute(typeof(TOsobaFizyczna4AdresZamieszkania))]
    [XmlIncludeAttribute(typeof(TOsobaFizyczna5AdresZamieszkania))]
    [XmlIncludeAttribute(typeof(TOsobaFizycznaPelna1AdresZamieszkania))]
    [XmlIncludeAttribute(typeof(TOsobaNiefizyczna1AdresSiedziby))]
    [XmlIncludeAttribute(typeof(TOsobaNiefizyczna2AdresSiedziby))]
    [XmlIncludeAttribute(typeof(TOsobaNiefizycznaPelna1AdresSiedziby))]
    [XmlIncludeAttribute(typeof(TPodmiotDowolny1AdresZamieszkaniaSiedziby))]
    [XmlIncludeAttribute(typeof(TPodmiotDowolny2AdresZamieszkaniaSiedziby))]
    [XmlIncludeAttribute(typeof(TPodmiotDowolnyPelny1AdresZamieszkaniaSiedziby))]
    [Description("Dane określające adres - bez elementu Poczta w adresie polskim")]
    public class TAdres1 : INotifyPropertyChanged
    {
        [XmlIgnoreAttribute()]
        private long _id;
        [XmlIgnoreAttribute()]
        private TAdresPolski1 _adresPol;
        [XmlIgnoreAttribute()]
        private TAdresZagraniczny _adresZagr;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(
        [System.Runtime.CompilerServices.CallerMemberNameAttribute]string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        [System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings = true)]
        [XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        public long Id
        {
            get { return _id; }
            set
            {
                if(!_id.Equals(value))
                {
                    _id = value;
                    OnPropertyChanged();
                }
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TAdresPolski1 AdresPol {
            get {
                return this._adresPol;
            }
            set {
                if (object.ReferenceEquals(this._adresPol, value)) {
                    return;
                }
                if (((this._adresPol != null) 
                            && (value != null))) {
                    if (this._adresPol.Equals(value)) {
                        return;
                    }
                }
                this._adresPol = value;
                this.OnPropertyChanged("AdresPol");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TAdresZagraniczny AdresZagr {
            get {
                return this._adresZagr;
            }
            set {
                if (object.ReferenceEquals(this._adresZagr, value)) {
                    return;
                }
                if (((this._adresZagr != null) 
                            && (value != null))) {
                    if (this._adresZagr.Equals(value)) {
                        return;
                    }
                }
                this._adresZagr = value;
                this.OnPropertyChanged("AdresZagr");
            }
        }
    }

    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute("TAdresPolski", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    [Description("Informacje opisujące adres polski")]
    public class TAdresPolski : INotifyPropertyChanged
    {
        [XmlIgnoreAttribute()]
        private long _id;
        [XmlIgnoreAttribute()]
        private TKodKraju _kodKraju = TKodKraju.PL;
        [XmlIgnoreAttribute()]
        private string _wojewodztwo;
        [XmlIgnoreAttribute()]
        private string _powiat;
        [XmlIgnoreAttribute()]
        private string _gmina;
        [XmlIgnoreAttribute()]
        private string _ulica;
        [XmlIgnoreAttribute()]
        private string _nrDomu;
        [XmlIgnoreAttribute()]
        private string _nrLokalu;
        [XmlIgnoreAttribute()]
        private string _miejscowosc;
        [XmlIgnoreAttribute()]
        private string _kodPocztowy;
        [XmlIgnoreAttribute()]
        private string _poczta;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(
        [System.Runtime.CompilerServices.CallerMemberNameAttribute]string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        [System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings = true)]
        [XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        public long Id
        {
            get { return _id; }
            set
            {
                if(!_id.Equals(value))
                {
                    _id = value;
                    OnPropertyChanged();
                }
            }
        }
        [System.ComponentModel.DescriptionAttribute("Kraj")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings = true)]
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TKodKraju KodKraju {
            get {
                return this._kodKraju;
            }
            set {
                if ((this._kodKraju.Equals(value) != true)) {
                    this._kodKraju = value;
                    this.OnPropertyChanged("KodKraju");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Województwo")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(36)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings = false)]
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Wojewodztwo {
            get {
                return this._wojewodztwo;
            }
            set {
                if (object.ReferenceEquals(this._wojewodztwo, value)) {
                    return;
                }
                if (((this._wojewodztwo != null) 
                            && (value != null))) {
                    if ((this._wojewodztwo.Equals(value) != true)) {
                        this._wojewodztwo = value;
                        this.OnPropertyChanged("Wojewodztwo");
                    }
                }
                else {
                    this._wojewodztwo = value;
                    this.OnPropertyChanged("Wojewodztwo");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Powiat")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(36)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings = false)]
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Powiat {
            get {
                return this._powiat;
            }
            set {
                if (object.ReferenceEquals(this._powiat, value)) {
                    return;
                }
                if (((this._powiat != null) 
                            && (value != null))) {
                    if ((this._powiat.Equals(value) != true)) {
                        this._powiat = value;
                        this.OnPropertyChanged("Powiat");
                    }
                }
                else {
                    this._powiat = value;
                    this.OnPropertyChanged("Powiat");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Gmina")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(36)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings = false)]
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Gmina {
            get {
                return this._gmina;
            }
            set {
                if (object.ReferenceEquals(this._gmina, value)) {
                    return;
                }
                if (((this._gmina != null) 
                            && (value != null))) {
                    if ((this._gmina.Equals(value) != true)) {
                        this._gmina = value;
                        this.OnPropertyChanged("Gmina");
                    }
                }
                else {
                    this._gmina = value;
                    this.OnPropertyChanged("Gmina");
                }
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        [System.ComponentModel.DescriptionAttribute("Nazwa ulicy")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(65)]
        public string Ulica {
            get {
                return this._ulica;
            }
            set {
                if (object.ReferenceEquals(this._ulica, value)) {
                    return;
                }
                if (((this._ulica != null) 
                            && (value != null))) {
                    if ((this._ulica.Equals(value) != true)) {
                        this._ulica = value;
                        this.OnPropertyChanged("Ulica");
                    }
                }
                else {
                    this._ulica = value;
                    this.OnPropertyChanged("Ulica");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Numer budynku")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(9)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings = false)]
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string NrDomu {
            get {
                return this._nrDomu;
            }
            set {
                if (object.ReferenceEquals(this._nrDomu, value)) {
                    return;
                }
                if (((this._nrDomu != null) 
                            && (value != null))) {
                    if ((this._nrDomu.Equals(value) != true)) {
                        this._nrDomu = value;
                        this.OnPropertyChanged("NrDomu");
                    }
                }
                else {
                    this._nrDomu = value;
                    this.OnPropertyChanged("NrDomu");
                }
            }
        }
        [System.ComponentModel.DescriptionAttribute("Numer lokalu")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(10)]
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string NrLokalu {
            get {
                return this._nrLokalu;
            }
            set {
                if (object.ReferenceEquals(this._nrLokalu, value)) {
                    return;
                }
                if (((this._nrLokalu != null) 
                            && (value != null))) {
                    if ((this._nrLokalu.Equals(value) != true)) {
                        this._nrLokalu = value;
                        this.OnPropertyChanged("NrLokalu");
                    }
                }
                else {
                    this._nrLokalu = value;
                    this.OnPropertyChanged("NrLokalu");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Nazwa miejscowości")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(56)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings = false)]
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Miejscowosc {
            get {
                return this._miejscowosc;
            }
            set {
                if (object.ReferenceEquals(this._miejscowosc, value)) {
                    return;
                }
                if (((this._miejscowosc != null) 
                            && (value != null))) {
                    if ((this._miejscowosc.Equals(value) != true)) {
                        this._miejscowosc = value;
                        this.OnPropertyChanged("Miejscowosc");
                    }
                }
                else {
                    this._miejscowosc = value;
                    this.OnPropertyChanged("Miejscowosc");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Kod pocztowy")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings = false)]
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string KodPocztowy {
            get {
                return this._kodPocztowy;
            }
            set {
                if (object.ReferenceEquals(this._kodPocztowy, value)) {
                    return;
                }
                if (((this._kodPocztowy != null) 
                            && (value != null))) {
                    if ((this._kodPocztowy.Equals(value) != true)) {
                        this._kodPocztowy = value;
                        this.OnPropertyChanged("KodPocztowy");
                    }
                }
                else {
                    this._kodPocztowy = value;
                    this.OnPropertyChanged("KodPocztowy");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Nazwa urzędu pocztowego")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(56)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings = false)]
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Poczta {
            get {
                return this._poczta;
            }
            set {
                if (object.ReferenceEquals(this._poczta, value)) {
                    return;
                }
                if (((this._poczta != null) 
                            && (value != null))) {
                    if ((this._poczta.Equals(value) != true)) {
                        this._poczta = value;
                        this.OnPropertyChanged("Poczta");
                    }
                }
                else {
                    this._poczta = value;
                    this.OnPropertyChanged("Poczta");
                }
            }
        }
    }

    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute("TAdresPolski1", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    [Description("Informacje opisujące adres polski - bez elementu Poczta")]
    public class TAdresPolski1 : INotifyPropertyChanged
    {
        [XmlIgnoreAttribute()]
        private long _id;
        [XmlIgnoreAttribute()]
        private TKodKraju _kodKraju = TKodKraju.PL;
        [XmlIgnoreAttribute()]
        private string _wojewodztwo;
        [XmlIgnoreAttribute()]
        private string _powiat;
        [XmlIgnoreAttribute()]
        private string _gmina;
        [XmlIgnoreAttribute()]
        private string _ulica;
        [XmlIgnoreAttribute()]
        private string _nrDomu;
        [XmlIgnoreAttribute()]
        private string _nrLokalu;
        [XmlIgnoreAttribute()]
        private string _miejscowosc;
        [XmlIgnoreAttribute()]
        private string _kodPocztowy;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(
        [System.Runtime.CompilerServices.CallerMemberNameAttribute]string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        [System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings = true)]
        [XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        public long Id
        {
            get { return _id; }
            set
            {
                if(!_id.Equals(value))
                {
                    _id = value;
                    OnPropertyChanged();
                }
            }
        }
        [System.ComponentModel.DescriptionAttribute("Kraj")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings = true)]
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public TKodKraju KodKraju {
            get {
                return this._kodKraju;
            }
            set {
                if ((this._kodKraju.Equals(value) != true)) {
                    this._kodKraju = value;
                    this.OnPropertyChanged("KodKraju");
                }
            }
        }

        [System.ComponentModel.DescriptionAttribute("Województwo")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(36)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings = false)]
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Wojewodztwo {
            get {
                return this._wojewodztwo;
            }
            set {
                if (object.ReferenceEquals(this._wojewodztwo, value)) {
                    return;
                }
                if (((this._wojewodztwo != null) 
                            && (value != null))) {
                    if ((this._wojewodztwo.Equals(value) != true)) {
                        this._wojewodztwo = value;
                        this.OnPropertyChanged("Wojewodztwo");
                    }
                }
                else {
                    this._wojewodztwo = value;
                    this.OnPropertyChanged("Wojewodztwo");
                }
            }
        }

        [System.ComponentModel.DescriptionAttribute("Powiat")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(36)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings = false)]
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Powiat {
            get {
                return this._powiat;
            }
            set {
                if (object.ReferenceEquals(this._powiat, value)) {
                    return;
                }
                if (((this._powiat != null) 
                            && (value != null))) {
                    if ((this._powiat.Equals(value) != true)) {
                        this._powiat = value;
                        this.OnPropertyChanged("Powiat");
                    }
                }
                else {
                    this._powiat = value;
                    this.OnPropertyChanged("Powiat");
                }
            }
        }

        [System.ComponentModel.DescriptionAttribute("Gmina")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(36)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings = false)]
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Gmina {
            get {
                return this._gmina;
            }
            set {
                if (object.ReferenceEquals(this._gmina, value)) {
                    return;
                }
                if (((this._gmina != null) 
                            && (value != null))) {
                    if ((this._gmina.Equals(value) != true)) {
                        this._gmina = value;
                        this.OnPropertyChanged("Gmina");
                    }
                }
                else {
                    this._gmina = value;
                    this.OnPropertyChanged("Gmina");
                }
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        [System.ComponentModel.DescriptionAttribute("Nazwa ulicy")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(65)]
        public string Ulica {
            get {
                return this._ulica;
            }
            set {
                if (object.ReferenceEquals(this._ulica, value)) {
                    return;
                }
                if (((this._ulica != null) 
                            && (value != null))) {
                    if ((this._ulica.Equals(value) != true)) {
                        this._ulica = value;
                        this.OnPropertyChanged("Ulica");
                    }
                }
                else {
                    this._ulica = value;
                    this.OnPropertyChanged("Ulica");
                }
            }
        }

        [System.ComponentModel.DescriptionAttribute("Numer budynku")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(9)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings = false)]
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string NrDomu {
            get {
                return this._nrDomu;
            }
            set {
                if (object.ReferenceEquals(this._nrDomu, value)) {
                    return;
                }
                if (((this._nrDomu != null) 
                            && (value != null))) {
                    if ((this._nrDomu.Equals(value) != true)) {
                        this._nrDomu = value;
                        this.OnPropertyChanged("NrDomu");
                    }
                }
                else {
                    this._nrDomu = value;
                    this.OnPropertyChanged("NrDomu");
                }
            }
        }
        [System.ComponentModel.DescriptionAttribute("Numer lokalu")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(10)]
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string NrLokalu {
            get {
                return this._nrLokalu;
            }
            set {
                if (object.ReferenceEquals(this._nrLokalu, value)) {
                    return;
                }
                if (((this._nrLokalu != null) 
                            && (value != null))) {
                    if ((this._nrLokalu.Equals(value) != true)) {
                        this._nrLokalu = value;
                        this.OnPropertyChanged("NrLokalu");
                    }
                }
                else {
                    this._nrLokalu = value;
                    this.OnPropertyChanged("NrLokalu");
                }
            }
        }

        [System.ComponentModel.DescriptionAttribute("Nazwa miejscowości")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(56)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings = false)]
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Miejscowosc {
            get {
                return this._miejscowosc;
            }
            set {
                if (object.ReferenceEquals(this._miejscowosc, value)) {
                    return;
                }
                if (((this._miejscowosc != null) 
                            && (value != null))) {
                    if ((this._miejscowosc.Equals(value) != true)) {
                        this._miejscowosc = value;
                        this.OnPropertyChanged("Miejscowosc");
                    }
                }
                else {
                    this._miejscowosc = value;
                    this.OnPropertyChanged("Miejscowosc");
                }
            }
        }

        [System.ComponentModel.DescriptionAttribute("Kod pocztowy")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings = false)]
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string KodPocztowy {
            get {
                return this._kodPocztowy;
            }
            set {
                if (object.ReferenceEquals(this._kodPocztowy, value)) {
                    return;
                }
                if (((this._kodPocztowy != null) 
                            && (value != null))) {
                    if ((this._kodPocztowy.Equals(value) != true)) {
                        this._kodPocztowy = value;
                        this.OnPropertyChanged("KodPocztowy");
                    }
                }
                else {
                    this._kodPocztowy = value;
                    this.OnPropertyChanged("KodPocztowy");
                }
            }
        }
    }

    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute("TAdresZagraniczny", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    [Description("Informacje opisujące adres zagraniczny")]
    public class TAdresZagraniczny : INotifyPropertyChanged
    {
        [XmlIgnoreAttribute()]
        private long _id;
        [XmlIgnoreAttribute()]
        private TAdresZagranicznyKodKraju _kodKraju;
        [XmlIgnoreAttribute()]
        private string _kodPocztowy;
        [XmlIgnoreAttribute()]
        private string _miejscowosc;
        [XmlIgnoreAttribute()]
        private string _ulica;
        [XmlIgnoreAttribute()]
        private string _nrDomu;
        [XmlIgnoreAttribute()]
        private string _nrLokalu;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(
        [System.Runtime.CompilerServices.CallerMemberNameAttribute]string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        [System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings = true)]
        [XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        public long Id
        {
            get { return _id; }
            set
            {
                if(!_id.Equals(value))
                {
                    _id = value;
                    OnPropertyChanged();
                }
            }
        }
        [System.ComponentModel.DescriptionAttribute("Kod Kraju [Country Code]")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings = true)]
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TAdresZagranicznyKodKraju KodKraju {
            get {
                return this._kodKraju;
            }
            set {
                if ((this._kodKraju.Equals(value) != true)) {
                    this._kodKraju = value;
                    this.OnPropertyChanged("KodKraju");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.ComponentModel.DescriptionAttribute("Kod pocztowy [Postal code]")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
        public string KodPocztowy {
            get {
                return this._kodPocztowy;
            }
            set {
                if (object.ReferenceEquals(this._kodPocztowy, value)) {
                    return;
                }
                if (((this._kodPocztowy != null) 
                            && (value != null))) {
                    if ((this._kodPocztowy.Equals(value) != true)) {
                        this._kodPocztowy = value;
                        this.OnPropertyChanged("KodPocztowy");
                    }
                }
                else {
                    this._kodPocztowy = value;
                    this.OnPropertyChanged("KodPocztowy");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Nazwa miejscowości [City]")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(56)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings = false)]
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Miejscowosc {
            get {
                return this._miejscowosc;
            }
            set {
                if (object.ReferenceEquals(this._miejscowosc, value)) {
                    return;
                }
                if (((this._miejscowosc != null) 
                            && (value != null))) {
                    if ((this._miejscowosc.Equals(value) != true)) {
                        this._miejscowosc = value;
                        this.OnPropertyChanged("Miejscowosc");
                    }
                }
                else {
                    this._miejscowosc = value;
                    this.OnPropertyChanged("Miejscowosc");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        [System.ComponentModel.DescriptionAttribute("Nazwa ulicy [Street]")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(65)]
        public string Ulica {
            get {
                return this._ulica;
            }
            set {
                if (object.ReferenceEquals(this._ulica, value)) {
                    return;
                }
                if (((this._ulica != null) 
                            && (value != null))) {
                    if ((this._ulica.Equals(value) != true)) {
                        this._ulica = value;
                        this.OnPropertyChanged("Ulica");
                    }
                }
                else {
                    this._ulica = value;
                    this.OnPropertyChanged("Ulica");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        [System.ComponentModel.DescriptionAttribute("Numer budynku [Building number]")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(9)]
        public string NrDomu {
            get {
                return this._nrDomu;
            }
            set {
                if (object.ReferenceEquals(this._nrDomu, value)) {
                    return;
                }
                if (((this._nrDomu != null) 
                            && (value != null))) {
                    if ((this._nrDomu.Equals(value) != true)) {
                        this._nrDomu = value;
                        this.OnPropertyChanged("NrDomu");
                    }
                }
                else {
                    this._nrDomu = value;
                    this.OnPropertyChanged("NrDomu");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        [System.ComponentModel.DescriptionAttribute("Numer lokalu [Flat number]")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(10)]
        public string NrLokalu {
            get {
                return this._nrLokalu;
            }
            set {
                if (object.ReferenceEquals(this._nrLokalu, value)) {
                    return;
                }
                if (((this._nrLokalu != null) 
                            && (value != null))) {
                    if ((this._nrLokalu.Equals(value) != true)) {
                        this._nrLokalu = value;
                        this.OnPropertyChanged("NrLokalu");
                    }
                }
                else {
                    this._nrLokalu = value;
                    this.OnPropertyChanged("NrLokalu");
                }
            }
        }
    }
}
#pragma warning restore
