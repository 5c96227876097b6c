namespace Jallevio.Application.KSeF.FA_1
{

    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaPlatnoscPlatnosciCzesciowe", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FakturaFaPlatnoscPlatnosciCzesciowe : System.ComponentModel.INotifyPropertyChanged
    {
        [System.Xml.Serialization.XmlIgnore]
        private long _id;

        [System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Key()]
        public long Id
        {
            get
            {
                return _id;
            }

            set
            {
                if (!_id.Equals(value))
                {
                    _id = value;
                    OnPropertyChanged();
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;

        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = default)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _kwotaZaplatyCzesciowej;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.DateTime _dataZaplatyCzesciowej;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KwotaZaplatyCzesciowej", Order=0)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.ComponentModel.Description("Kwota zapłaty częściowej")]
        public decimal KwotaZaplatyCzesciowej
        {
            get
            {
                return this._kwotaZaplatyCzesciowej;
            }
            set
            {
                if ((this._kwotaZaplatyCzesciowej.Equals(value) != true))
                {
                    this._kwotaZaplatyCzesciowej = value;
                    this.OnPropertyChanged();
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DataZaplatyCzesciowej", Order=1, DataType="date")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("((\\d{4})-(\\d{2})-(\\d{2}))")]
        [System.ComponentModel.DataAnnotations.RangeAttribute(typeof(System.DateTime), "2016-07-01", "2050-01-01", ConvertValueInInvariantCulture=true)]
        [System.ComponentModel.Description("Data zapłaty częściowej, jeśli do wystawienia faktury płatność częściowa została d" +
            "okonana")]
        public System.DateTime DataZaplatyCzesciowej
        {
            get
            {
                return this._dataZaplatyCzesciowej;
            }
            set
            {
                if ((this._dataZaplatyCzesciowej.Equals(value) != true))
                {
                    this._dataZaplatyCzesciowej = value;
                    this.OnPropertyChanged();
                }
            }
        }
    }
}
