namespace Jallevio.Application.KSeF.FA_3;

[System.Serializable]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
[System.Xml.Serialization.XmlTypeAttribute("FakturaZalacznikBlokDanychMetaDane", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class FakturaZalacznikBlokDanychMetaDane : System.ComponentModel.INotifyPropertyChanged {
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private long _id;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private string _zKlucz;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private string _zWartosc;
    
    // Define the event
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    // OnPropertyChanged method triggered when a property changes
    protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
    {
        PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
    }

    /// <summary>Gets or sets a value uniquely identifying this entity.</summary>
    [System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.DataAnnotations.Key]
    public long Id
    {
        get => _id;
        set
        {
            if (!_id.Equals(value))
            {
                _id = value;
                OnPropertyChanged(nameof(Id));
            }
        }
    }
    
    [System.ComponentModel.Description("Klucz")]
    [System.ComponentModel.DataAnnotations.MinLength(1)]
    [System.ComponentModel.DataAnnotations.MaxLength(256)]
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = false)]
    [System.Xml.Serialization.XmlElementAttribute("ZKlucz", Order=0)]
    public string ZKlucz
    {
        get
        {
            return this._zKlucz;
        }
        set
        {
            if ((this._zKlucz == value))
            {
                return;
            }
            if (((this._zKlucz != null) 
                        && ((value != null) 
                        && this._zKlucz.Equals(value))))
            {
                return;
            }
            this._zKlucz = value;
            this.OnPropertyChanged("ZKlucz");
        }
    }
    
    [System.ComponentModel.Description("Wartość")]
    [System.ComponentModel.DataAnnotations.MinLength(1)]
    [System.ComponentModel.DataAnnotations.MaxLength(256)]
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = false)]
    [System.Xml.Serialization.XmlElementAttribute("ZWartosc", Order=1)]
    public string ZWartosc
    {
        get
        {
            return this._zWartosc;
        }
        set
        {
            if ((this._zWartosc == value))
            {
                return;
            }
            if (((this._zWartosc != null) 
                        && ((value != null) 
                        && this._zWartosc.Equals(value))))
            {
                return;
            }
            this._zWartosc = value;
            this.OnPropertyChanged("ZWartosc");
        }
    }
}
