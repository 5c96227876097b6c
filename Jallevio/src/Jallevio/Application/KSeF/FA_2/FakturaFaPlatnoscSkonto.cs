namespace Jallevio.Application.KSeF.FA_2
{
    using System.Xml.Serialization;
    using System.Diagnostics.CodeAnalysis;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaPlatnoscSkonto", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaFaPlatnoscSkonto : System.ComponentModel.INotifyPropertyChanged
    {
        
        [field: System.NonSerialized]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged(
            [System.Runtime.CompilerServices.CallerMemberName] 
            string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        [System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Key()]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id.Equals(value) != true))
                {
                    this._id = value;
                    OnPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        
        [System.ComponentModel.Description("Warunki, które nabywca powinien spełnić aby skorzystać ze skonta")]
        [System.Xml.Serialization.XmlElementAttribute("WarunkiSkonta", Order=0)]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=false)]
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
                        OnPropertyChanged();
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _warunkiSkonta;
        
        [System.ComponentModel.Description("Wysokość skonta")]
        [System.Xml.Serialization.XmlElementAttribute("WysokoscSkonta", Order=1)]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=false)]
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
                        OnPropertyChanged();
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _wysokoscSkonta;
    }
}
