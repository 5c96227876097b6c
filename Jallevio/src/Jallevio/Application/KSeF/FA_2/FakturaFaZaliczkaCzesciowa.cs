// ReSharper disable once CheckNamespace
namespace Jallevio.Application.KSeF.FA_2
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaZaliczkaCzesciowa", Namespace = "http://crd.gov.pl/wzor/2023/06/29/12648/", AnonymousType = true)]
    public class FakturaFaZaliczkaCzesciowa : System.ComponentModel.INotifyPropertyChanged
    {
        [System.Xml.Serialization.XmlIgnore()]
        private long _id;

        [System.Xml.Serialization.XmlIgnore()]
        private System.DateTime _p6Z;

        [System.Xml.Serialization.XmlIgnore()]
        private decimal _p15Z;

        [System.Xml.Serialization.XmlIgnore()]
        private decimal _kursWalutyZw;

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
        [System.Xml.Serialization.XmlElementAttribute("P_6Z", Order = 0, DataType = "date")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings = true)]
        [System.ComponentModel.DescriptionAttribute("Data otrzymania płatności, o której mowa w art. 106b ust. 1 pkt 4 ustawy")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("((\\d{4})-(\\d{2})-(\\d{2}))")]
        [System.ComponentModel.DataAnnotations.RangeAttribute(typeof(System.DateTime), "2006-01-01", "2050-01-01", ConvertValueInInvariantCulture = true)]
        public System.DateTime P6Z
        {
            get => _p6Z;
            set
            {
                if (!_p6Z.Equals(value))
                {
                    _p6Z = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_15Z", Order = 1)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings = true)]
        [System.ComponentModel.DescriptionAttribute("Kwota płatności, o której mowa w art. 106b ust. 1 pkt 4 ustawy, składająca się na kwotę w polu P_15. W przypadku faktur korygujących korekta kwoty wynikającej z faktury korygowanej")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        public decimal P15Z
        {
            get => _p15Z;
            set
            {
                if (!_p15Z.Equals(value))
                {
                    _p15Z = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KursWalutyZW", Order = 2)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,6})?")]
        [System.ComponentModel.DescriptionAttribute("Kurs waluty stosowany do wyliczenia kwoty podatku w przypadkach, o których mowa w Dziale VI ustawy")]
        public decimal KursWalutyZwValue
        {
            get => _kursWalutyZw;
            set
            {
                if (!_kursWalutyZw.Equals(value))
                {
                    _kursWalutyZw = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public bool KursWalutyZwValueSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? KursWalutyZw
        {
            get => KursWalutyZwValueSpecified ? KursWalutyZwValue : default(decimal?);
            set
            {
                if (!KursWalutyZwValue.Equals(value.GetValueOrDefault()) || !KursWalutyZwValueSpecified.Equals(value.HasValue))
                {
                    KursWalutyZwValue = value.GetValueOrDefault();
                    KursWalutyZwValueSpecified = value.HasValue;
                    OnPropertyChanged();
                }
            }
        }
    }
}
