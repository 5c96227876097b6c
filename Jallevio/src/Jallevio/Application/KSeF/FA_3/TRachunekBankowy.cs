namespace Jallevio.Application.KSeF.FA_3 {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.CompilerServices;
    
    
    [System.Xml.Serialization.XmlTypeAttribute("TRachunekBankowy", Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [Description("Informacje o rachunku")]
    public class TRachunekBankowy : INotifyPropertyChanged {
        
        [XmlIgnore()]
        private long _id;
        [XmlIgnore()]
        private string _nrRb;
        [XmlIgnore()]
        private string _swift;
        [XmlIgnore()]
        private TRachunekWlasnyBanku _rachunekWlasnyBanku;
        [XmlIgnore()]
        private string _nazwaBanku;
        [XmlIgnore()]
        private string _opisRachunku;
        public event PropertyChangedEventHandler? PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string? propertyName = null) =>  
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        
        [Description("Gets or sets a value uniquely identifying this entity.")]
        [Required(AllowEmptyStrings = true)]
        [XmlIgnore]
        [Key]
        public long Id {
            get {
                return _id;
            }
            set {
                if ((_id.Equals(value) != true)) {
                    _id = value;
                    OnPropertyChanged();
                }
            }
        }

        [Description("Pełny numer rachunku")]
        [MinLength(10)]
        [MaxLength(34)]
        [Required(AllowEmptyStrings = false)]
        [XmlElement("NrRB", Order=0)]
        public string NrRb {
            get {
                return _nrRb;
            }
            set {
                if ((_nrRb == value))
                    return;
                if (((_nrRb == null) 
                            || ((value == null) 
                            || (_nrRb.Equals(value) != true)))) {
                    _nrRb = value;
                    OnPropertyChanged();
                }
            }
        }
        
        [Description("Kod SWIFT")]
        [RegularExpression("[A-Z]{6}[A-Z0-9]{2}([A-Z0-9]{3}){0,1}")]
        [XmlElement("SWIFT", Order=1)]
        public string? Swift {
            get {
                return _swift;
            }
            set {
                if ((_swift == value))
                    return;
                if (((_swift == null) 
                            || ((value == null) 
                            || (_swift.Equals(value) != true)))) {
                    _swift = value;
                    OnPropertyChanged();
                }
            }
        }
        
        [Description("Rachunek własny")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped]
        [XmlElement("RachunekWlasnyBanku", Order=2)]
        public TRachunekWlasnyBanku RachunekWlasnyBankuValue {
            get {
                return _rachunekWlasnyBanku;
            }
            set {
                if ((_rachunekWlasnyBanku.Equals(value) != true)) {
                    _rachunekWlasnyBanku = value;
                    OnPropertyChanged();
                }
            }
        }
        
        [XmlIgnore()]
        [NotMapped]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool RachunekWlasnyBankuValueSpecified { get; set; }

        [XmlIgnore()]
        public TRachunekWlasnyBanku? RachunekWlasnyBanku {
            get {
                if ((RachunekWlasnyBankuValueSpecified == true)) {
                    return RachunekWlasnyBankuValue;
                }
                return null;
            }
            set {
                if (((RachunekWlasnyBankuValue.Equals(value.GetValueOrDefault()) != true) 
                            || (RachunekWlasnyBankuValueSpecified.Equals(value.HasValue) != true))) {
                    RachunekWlasnyBankuValue = value.GetValueOrDefault();
                    RachunekWlasnyBankuValueSpecified = value.HasValue;
                    OnPropertyChanged();
                }
            }
        }
        
        [Description("Nazwa")]
        [MinLength(1)]
        [MaxLength(256)]
        [XmlElement("NazwaBanku", Order=3)]
        public string? NazwaBanku {
            get {
                return _nazwaBanku;
            }
            set {
                if ((_nazwaBanku == value))
                    return;
                if (((_nazwaBanku == null) 
                            || ((value == null) 
                            || (_nazwaBanku.Equals(value) != true)))) {
                    _nazwaBanku = value;
                    OnPropertyChanged();
                }
            }
        }
        
        [Description("Opis rachunku")]
        [MinLength(1)]
        [MaxLength(256)]
        [XmlElement("OpisRachunku", Order=4)]
        public string? OpisRachunku {
            get {
                return _opisRachunku;
            }
            set {
                if ((_opisRachunku == value))
                    return;
                if (((_opisRachunku == null) 
                            || ((value == null) 
                            || (_opisRachunku.Equals(value) != true)))) {
                    _opisRachunku = value;
                    OnPropertyChanged();
                }
            }
        }
    }
}
