namespace Jallevio.Application.KSeF.FA_1
{
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaOkresFa", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FakturaFaOkresFa : System.ComponentModel.INotifyPropertyChanged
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
        private System.DateTime _p6Od;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.DateTime _p6Do;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_6_Od", Order=0, DataType="date")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("((\\d{4})-(\\d{2})-(\\d{2}))")]
        [System.ComponentModel.DataAnnotations.RangeAttribute(typeof(System.DateTime), "2006-01-01", "2050-01-01", ConvertValueInInvariantCulture=true)]
        [System.ComponentModel.Description("Data początkowa okresu, którego dotyczy faktura")]
        public System.DateTime P6Od
        {
            get
            {
                return this._p6Od;
            }
            set
            {
                if ((this._p6Od.Equals(value) != true))
                {
                    this._p6Od = value;
                    this.OnPropertyChanged();
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_6_Do", Order=1, DataType="date")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("((\\d{4})-(\\d{2})-(\\d{2}))")]
        [System.ComponentModel.DataAnnotations.RangeAttribute(typeof(System.DateTime), "2006-01-01", "2050-01-01", ConvertValueInInvariantCulture=true)]
        [System.ComponentModel.Description("Data końcowa okresu, którego dotyczy faktura - data dokonania lub zakończenia dostawy towarów lub wykona" +
            "nia usługi")]
        public System.DateTime P6Do
        {
            get
            {
                return this._p6Do;
            }
            set
            {
                if ((this._p6Do.Equals(value) != true))
                {
                    this._p6Do = value;
                    this.OnPropertyChanged();
                }
            }
        }
    }
}
