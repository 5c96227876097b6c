// ReSharper disable once CheckNamespace
namespace Jallevio.Application.KSeF.FA_2
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaWarunkiTransakcjiZamowienia", Namespace = "http://crd.gov.pl/wzor/2023/06/29/12648/", AnonymousType = true)]
    public class FakturaFaWarunkiTransakcjiZamowienia : System.ComponentModel.INotifyPropertyChanged
    {
        [System.Xml.Serialization.XmlIgnore()]
        private long _id;

        [System.Xml.Serialization.XmlIgnore()]
        private System.DateTime _dataZamowienia;

        [System.Xml.Serialization.XmlIgnore()]
        private string? _nrZamowienia;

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
        [System.Xml.Serialization.XmlElementAttribute("DataZamowienia", Order = 0, DataType = "date")]
        [System.ComponentModel.DescriptionAttribute("Data zamówienia")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("((\\d{4})-(\\d{2})-(\\d{2}))")]
        [System.ComponentModel.DataAnnotations.RangeAttribute(typeof(System.DateTime), "2016-07-01", "2050-01-01", ConvertValueInInvariantCulture = true)]
        public System.DateTime DataZamowieniaValue
        {
            get => _dataZamowienia;
            set
            {
                if (!_dataZamowienia.Equals(value))
                {
                    _dataZamowienia = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public bool DataZamowieniaValueSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime? DataZamowienia
        {
            get => DataZamowieniaValueSpecified ? DataZamowieniaValue : default(System.DateTime?);
            set
            {
                if (!DataZamowieniaValue.Equals(value.GetValueOrDefault()) || !DataZamowieniaValueSpecified.Equals(value.HasValue))
                {
                    DataZamowieniaValue = value.GetValueOrDefault();
                    DataZamowieniaValueSpecified = value.HasValue;
                    OnPropertyChanged();
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NrZamowienia", Order = 1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DescriptionAttribute("Numer zamówienia")]
        public string? NrZamowienia
        {
            [return: System.Diagnostics.CodeAnalysis.MaybeNull]
            get => _nrZamowienia;
            [param: System.Diagnostics.CodeAnalysis.AllowNull]
            set
            {
                if (_nrZamowienia != value)
                {
                    if (_nrZamowienia is not null && value is not null && _nrZamowienia.Equals(value))
                    {
                        return;
                    }

                    _nrZamowienia = value;
                    OnPropertyChanged();
                }
            }
        }
    }
}
