namespace Jallevio.Application.KSeF.FA_1
{

    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaPlatnoscSkonto", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FakturaFaPlatnoscSkonto : System.ComponentModel.INotifyPropertyChanged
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
        private string _warunkiSkonta;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _wysokoscSkonta;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("WarunkiSkonta", Order=0)]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=false)]
        [System.ComponentModel.Description("Warunki, które nabywca powinien spełnić aby skorzystać ze skonta")]
        public string WarunkiSkonta
        {
            get
            {
                return this._warunkiSkonta;
            }
            set
            {
                if ((object.ReferenceEquals(this._warunkiSkonta, value) != true))
                {
                    if (((this._warunkiSkonta == null) 
                                || ((value == null) 
                                || (this._warunkiSkonta.Equals(value) != true))))
                    {
                        this._warunkiSkonta = value;
                        this.OnPropertyChanged();
                    }
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("WysokoscSkonta", Order=1)]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=false)]
        [System.ComponentModel.Description("Wysokość skonta")]
        public string WysokoscSkonta
        {
            get
            {
                return this._wysokoscSkonta;
            }
            set
            {
                if ((object.ReferenceEquals(this._wysokoscSkonta, value) != true))
                {
                    if (((this._wysokoscSkonta == null) 
                                || ((value == null) 
                                || (this._wysokoscSkonta.Equals(value) != true))))
                    {
                        this._wysokoscSkonta = value;
                        this.OnPropertyChanged();
                    }
                }
            }
        }
    }
}
