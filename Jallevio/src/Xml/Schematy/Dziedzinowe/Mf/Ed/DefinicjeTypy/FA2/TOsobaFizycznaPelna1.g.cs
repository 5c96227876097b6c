namespace Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2 {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    
    
    /// <summary>
    ///Pełny zestaw danych o osobie fizycznej - bez elementu Poczta w adresie polskim
    ///</summary>
    [Description("Pełny zestaw danych o osobie fizycznej - bez elementu Poczta w adresie polskim")]
    [XmlType("TOsobaFizycznaPelna1", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1184.0")]
    public partial class TOsobaFizycznaPelna1 : INotifyPropertyChanged {
        
        [field: NonSerialized()]
        public event PropertyChangedEventHandler? PropertyChanged;
        
        protected virtual void OnPropertyChanged([CallerMemberName] string? propertyName = null) => 
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        [Description("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Key()]
        public long Id {
            get => this._id;
            set {
                if ((this._id.Equals(value) != true)) {
                    this._id = value;
                    this.OnPropertyChanged();
                }
            }
        }
        
        [XmlIgnore()]
        private long _id;
        
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [XmlElement("OsobaFizyczna", Order=0)]
        public TIdentyfikatorOsobyFizycznejPelny? OsobaFizyczna {
            get => this._osobaFizyczna;
            set {
                if ((object.ReferenceEquals(this._osobaFizyczna, value) != true)) {
                    if (((this._osobaFizyczna == null) 
                                || ((value == null) 
                                || (this._osobaFizyczna.Equals(value) != true)))) {
                        this._osobaFizyczna = value;
                        this.OnPropertyChanged();
                    }
                }
            }
        }
        
        [XmlIgnore()]
        private TIdentyfikatorOsobyFizycznejPelny? _osobaFizyczna;
        
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [XmlElement("AdresZamieszkania", Order=1)]
        public TOsobaFizycznaPelna1AdresZamieszkania? AdresZamieszkania {
            get => this._adresZamieszkania;
            set {
                if ((object.ReferenceEquals(this._adresZamieszkania, value) != true)) {
                    if (((this._adresZamieszkania == null) 
                                || ((value == null) 
                                || (this._adresZamieszkania.Equals(value) != true)))) {
                        this._adresZamieszkania = value;
                        this.OnPropertyChanged();
                    }
                }
            }
        }
        
        [XmlIgnore()]
        private TOsobaFizycznaPelna1AdresZamieszkania? _adresZamieszkania;
    }
}
