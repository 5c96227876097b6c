namespace Jallevio.Application.KSeF.FA_2
{
    using System.Xml.Serialization;
    using System.Diagnostics.CodeAnalysis;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaPlatnoscTerminPlatnosci", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaFaPlatnoscTerminPlatnosci : System.ComponentModel.INotifyPropertyChanged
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
        
        [System.ComponentModel.Description("Termin płatności")]
        [System.Xml.Serialization.XmlElementAttribute("Termin", Order=0, DataType="date")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("((\\d{4})-(\\d{2})-(\\d{2}))")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.ComponentModel.DataAnnotations.Range(typeof(System.DateTime), "2016-07-01", "2050-01-01", ConvertValueInInvariantCulture=true)]
        public System.DateTime Termin
        {
            get
            {
                return this._termin;
            }
            set
            {
                if ((this._termin.Equals(value) != true))
                {
                    this._termin = value;
                    OnPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.DateTime _termin;
        
        [System.ComponentModel.Description("Opis terminu płatności")]
        [System.Xml.Serialization.XmlElementAttribute("TerminOpis", Order=1)]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        public string TerminOpis
        {
            [return: System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get
            {
                return this._terminOpis;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set
            {
                if ((object.ReferenceEquals(this._terminOpis, value) != true))
                {
                    if (((this._terminOpis == null) 
                                || ((value == null) 
                                || (this._terminOpis.Equals(value) != true))))
                    {
                        this._terminOpis = value;
                        OnPropertyChanged();
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _terminOpis;
    }
}
