// ReSharper disable once CheckNamespace
namespace Jallevio.Application.KSeF.FA_2
{
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaZamowienie", Namespace = "http://crd.gov.pl/wzor/2023/06/29/12648/", AnonymousType = true)]
    public class FakturaFaZamowienie : System.ComponentModel.INotifyPropertyChanged
    {
        [System.Xml.Serialization.XmlIgnore()]
        private long _id;

        [System.Xml.Serialization.XmlIgnore()]
        private decimal _wartoscZamowienia;

        [System.Xml.Serialization.XmlIgnore()]
        private System.Collections.ObjectModel.Collection<FakturaFaZamowienieZamowienieWiersz> _zamowienieWiersz;

        /// <inheritdoc />
        public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// Invokes the PropertyChanged event with the given property name.
        /// </summary>
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null) =>
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));

        /// <summary>
        /// Gets or sets a value uniquely identifying this entity.
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings = true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long Id
        {
            get => _id;
            set
            {
                if (!_id.Equals(value))
                {
                    _id = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("WartoscZamowienia", Order = 0)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings = true)]
        [System.ComponentModel.DescriptionAttribute("Wartość zamówienia lub umowy z uwzględnieniem kwoty podatku")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        public decimal WartoscZamowienia
        {
            get => _wartoscZamowienia;
            set
            {
                if (!_wartoscZamowienia.Equals(value))
                {
                    _wartoscZamowienia = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZamowienieWiersz", Order = 1)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings = true)]
        [System.ComponentModel.DescriptionAttribute("Szczegółowe pozycje zamówienia lub umowy w walucie, w której wystawiono fakturę zaliczkową")]
        public System.Collections.ObjectModel.Collection<FakturaFaZamowienieZamowienieWiersz> ZamowienieWiersz
        {
            get => _zamowienieWiersz;
            private set
            {
                if (_zamowienieWiersz != value)
                {
                    if (_zamowienieWiersz is not null && value is not null && _zamowienieWiersz.SequenceEqual(value))
                    {
                        return;
                    }

                    _zamowienieWiersz = value;
                    OnPropertyChanged();
                }
            }
        }

        ///<summary>Initializes a new instance of the <see cref="FakturaFaZamowienie" /> class.</summary> 
        public FakturaFaZamowienie()
        {
            _zamowienieWiersz = [];
        }
    }
}
