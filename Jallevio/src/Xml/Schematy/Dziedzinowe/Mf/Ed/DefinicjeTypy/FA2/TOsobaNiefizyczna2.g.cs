namespace Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2 {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    
    
    /// <summary>
    ///Podstawowy zestaw danych o osobie niefizycznej - bez elementu Numer REGON oraz bez elementu Poczta w adresie polskim
    ///</summary>
    [Description("Podstawowy zestaw danych o osobie niefizycznej - bez elementu Numer REGON oraz bez elementu Poczta w adresie polskim")]
    [XmlType("TOsobaNiefizyczna2", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1184.0")]
    public partial class TOsobaNiefizyczna2 : INotifyPropertyChanged {
        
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
        [XmlElement("OsobaNiefizyczna", Order=0)]
        public TIdentyfikatorOsobyNiefizycznej1? OsobaNiefizyczna {
            get => this._osobaNiefizyczna;
            set {
                if ((object.ReferenceEquals(this._osobaNiefizyczna, value) != true)) {
                    if (((this._osobaNiefizyczna == null) 
                                || ((value == null) 
                                || (this._osobaNiefizyczna.Equals(value) != true)))) {
                        this._osobaNiefizyczna = value;
                        this.OnPropertyChanged();
                    }
                }
            }
        }
        
        [XmlIgnore()]
        private TIdentyfikatorOsobyNiefizycznej1? _osobaNiefizyczna;
        
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [XmlElement("AdresSiedziby", Order=1)]
        public TOsobaNiefizyczna2AdresSiedziby? AdresSiedziby {
            get => this._adresSiedziby;
            set {
                if ((object.ReferenceEquals(this._adresSiedziby, value) != true)) {
                    if (((this._adresSiedziby == null) 
                                || ((value == null) 
                                || (this._adresSiedziby.Equals(value) != true)))) {
                        this._adresSiedziby = value;
                        this.OnPropertyChanged();
                    }
                }
            }
        }
        
        [XmlIgnore()]
        private TOsobaNiefizyczna2AdresSiedziby? _adresSiedziby;
    }
}
