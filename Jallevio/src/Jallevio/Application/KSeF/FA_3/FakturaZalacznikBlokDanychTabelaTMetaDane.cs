namespace Jallevio.Application.KSeF.FA_3;

[System.Serializable]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
[System.Xml.Serialization.XmlTypeAttribute("FakturaZalacznikBlokDanychTabelaTMetaDane", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class FakturaZalacznikBlokDanychTabelaTMetaDane : System.ComponentModel.INotifyPropertyChanged {
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private long _id;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private string _tKlucz;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private string _tWartosc;
    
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
    [System.Xml.Serialization.XmlElementAttribute("TKlucz", Order=0)]
    public string TKlucz
    {
        get
        {
            return this._tKlucz;
        }
        set
        {
            if ((this._tKlucz == value))
            {
                return;
            }
            if (((this._tKlucz != null) 
                        && ((value != null) 
                        && this._tKlucz.Equals(value))))
            {
                return;
            }
            this._tKlucz = value;
            this.OnPropertyChanged("TKlucz");
        }
    }
    
    [System.ComponentModel.Description("Wartość")]
    [System.ComponentModel.DataAnnotations.MinLength(1)]
    [System.ComponentModel.DataAnnotations.MaxLength(256)]
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = false)]
    [System.Xml.Serialization.XmlElementAttribute("TWartosc", Order=1)]
    public string TWartosc
    {
        get
        {
            return this._tWartosc;
        }
        set
        {
            if ((this._tWartosc == value))
            {
                return;
            }
            if (((this._tWartosc != null) 
                        && ((value != null) 
                        && this._tWartosc.Equals(value))))
            {
                return;
            }
            this._tWartosc = value;
            this.OnPropertyChanged("TWartosc");
        }
    }
}
