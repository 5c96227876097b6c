#pragma warning disable 1591

namespace Jallevio.Application.KSeF.FA_3
{
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;
    using Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaWarunkiTransakcjiTransportPrzewoznik", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
    public class FakturaFaWarunkiTransakcjiTransportPrzewoznik : System.ComponentModel.INotifyPropertyChanged 
    {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TPodmiot2 _daneIdentyfikacyjne;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TAdres_2 _adresPrzewoznika;

        /// <summary>The event fired when a property changes.</summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>The method called when a property changes.</summary>
        /// <param name="propertyName">The property name.</param>
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        [System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Key()]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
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
        
        [System.Xml.Serialization.XmlElementAttribute("DaneIdentyfikacyjne", Order=0)]
        [System.ComponentModel.Description("Dane identyfikacyjne przewoźnika")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        public TPodmiot2 DaneIdentyfikacyjne {
            get {
                return this._daneIdentyfikacyjne;
            }
            set {
                if ((ReferenceEquals(this._daneIdentyfikacyjne, value) != true)) {
                    if ((((this._daneIdentyfikacyjne == null) 
                                || (value == null)) 
                                || (this._daneIdentyfikacyjne.Equals(value) != true))) {
                        this._daneIdentyfikacyjne = value;
                        this.OnPropertyChanged("DaneIdentyfikacyjne");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AdresPrzewoznika", Order=1)]
        [System.ComponentModel.Description("Adres przewoźnika")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        public TAdres_2 AdresPrzewoznika {
            get {
                return this._adresPrzewoznika;
            }
            set {
                if ((ReferenceEquals(this._adresPrzewoznika, value) != true)) {
                    if ((((this._adresPrzewoznika == null) 
                                || (value == null)) 
                                || (this._adresPrzewoznika.Equals(value) != true))) {
                        this._adresPrzewoznika = value;
                        this.OnPropertyChanged("AdresPrzewoznika");
                    }
                }
            }
        }
    }
}

#pragma warning restore 1591
