namespace Jallevio.Application.KSeF.FA_2
{
    using System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaOkresFa", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaFaOkresFa : System.ComponentModel.INotifyPropertyChanged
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
        
        [System.ComponentModel.Description("Data początkowa okresu, którego dotyczy faktura")]
        [System.Xml.Serialization.XmlElementAttribute("P_6_Od", Order=0, DataType="date")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("((\\d{4})-(\\d{2})-(\\d{2}))")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.ComponentModel.DataAnnotations.Range(typeof(System.DateTime), "2006-01-01", "2050-01-01", ConvertValueInInvariantCulture=true)]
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
                    OnPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.DateTime _p6Od;
        
        [System.ComponentModel.Description("Data końcowa okresu, którego dotyczy faktura - data dokonania lub zakończ" +
            "enia dostawy towarów lub wykonania usługi")]
        [System.Xml.Serialization.XmlElementAttribute("P_6_Do", Order=1, DataType="date")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("((\\d{4})-(\\d{2})-(\\d{2}))")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.ComponentModel.DataAnnotations.Range(typeof(System.DateTime), "2006-01-01", "2050-01-01", ConvertValueInInvariantCulture=true)]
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
                    OnPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.DateTime _p6Do;
    }
}
