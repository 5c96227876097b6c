namespace Jallevio.Application.KSeF.FA_3;

[System.Serializable]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
[System.Xml.Serialization.XmlTypeAttribute("FakturaStopkaInformacje", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class FakturaStopkaInformacje : System.ComponentModel.INotifyPropertyChanged {
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private long _id;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private string _stopkaFaktury;
    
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
    
    [System.ComponentModel.Description("Stopka faktury")]
    [System.ComponentModel.DataAnnotations.MinLength(1)]
    [System.ComponentModel.DataAnnotations.MaxLength(3500)]
    [System.Xml.Serialization.XmlElementAttribute("StopkaFaktury", Order=0)]
    public string StopkaFaktury
    {
        [return: System.Diagnostics.CodeAnalysis.MaybeNull]
        get
        {
            return this._stopkaFaktury;
        }
        [param: System.Diagnostics.CodeAnalysis.AllowNull]
        set
        {
            if ((this._stopkaFaktury == value))
            {
                return;
            }
            if (((this._stopkaFaktury != null) 
                        && ((value != null) 
                        && this._stopkaFaktury.Equals(value))))
            {
                return;
            }
            this._stopkaFaktury = value;
            this.OnPropertyChanged("StopkaFaktury");
        }
    }
}
