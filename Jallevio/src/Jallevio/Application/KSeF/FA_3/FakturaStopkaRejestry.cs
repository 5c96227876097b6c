namespace Jallevio.Application.KSeF.FA_3;

[System.Serializable]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
[System.Xml.Serialization.XmlTypeAttribute("FakturaStopkaRejestry", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class FakturaStopkaRejestry : System.ComponentModel.INotifyPropertyChanged {
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private long _id;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private string _pelnaNazwa;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private string _krs;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private string _regon;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private string _bdo;
    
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
    
    [System.ComponentModel.Description("Pełna nazwa")]
    [System.ComponentModel.DataAnnotations.MinLength(1)]
    [System.ComponentModel.DataAnnotations.MaxLength(256)]
    [System.Xml.Serialization.XmlElementAttribute("PelnaNazwa", Order=0)]
    public string PelnaNazwa
    {
        [return: System.Diagnostics.CodeAnalysis.MaybeNull]
        get
        {
            return this._pelnaNazwa;
        }
        [param: System.Diagnostics.CodeAnalysis.AllowNull]
        set
        {
            if ((this._pelnaNazwa == value))
            {
                return;
            }
            if (((this._pelnaNazwa != null) 
                        && ((value != null) 
                        && this._pelnaNazwa.Equals(value))))
            {
                return;
            }
            this._pelnaNazwa = value;
            this.OnPropertyChanged("PelnaNazwa");
        }
    }
    
    [System.ComponentModel.Description("KRS")]
    [System.ComponentModel.DataAnnotations.RegularExpression("\\d{10}")]
    [System.Xml.Serialization.XmlElementAttribute("KRS", Order=1)]
    public string Krs
    {
        [return: System.Diagnostics.CodeAnalysis.MaybeNull]
        get
        {
            return this._krs;
        }
        [param: System.Diagnostics.CodeAnalysis.AllowNull]
        set
        {
            if ((this._krs == value))
            {
                return;
            }
            if (((this._krs != null) 
                        && ((value != null) 
                        && this._krs.Equals(value))))
            {
                return;
            }
            this._krs = value;
            this.OnPropertyChanged("Krs");
        }
    }
    
    [System.ComponentModel.Description("REGON")]
    [System.ComponentModel.DataAnnotations.RegularExpression("(\\d{14})|(\\d{9})")]
    [System.Xml.Serialization.XmlElementAttribute("REGON", Order=2)]
    public string Regon
    {
        [return: System.Diagnostics.CodeAnalysis.MaybeNull]
        get
        {
            return this._regon;
        }
        [param: System.Diagnostics.CodeAnalysis.AllowNull]
        set
        {
            if ((this._regon == value))
            {
                return;
            }
            if (((this._regon != null) 
                        && ((value != null) 
                        && this._regon.Equals(value))))
            {
                return;
            }
            this._regon = value;
            this.OnPropertyChanged("Regon");
        }
    }
    
    [System.ComponentModel.Description("BDO")]
    [System.ComponentModel.DataAnnotations.MinLength(1)]
    [System.ComponentModel.DataAnnotations.MaxLength(9)]
    [System.Xml.Serialization.XmlElementAttribute("BDO", Order=3)]
    public string Bdo
    {
        [return: System.Diagnostics.CodeAnalysis.MaybeNull]
        get
        {
            return this._bdo;
        }
        [param: System.Diagnostics.CodeAnalysis.AllowNull]
        set
        {
            if ((this._bdo == value))
            {
                return;
            }
            if (((this._bdo != null) 
                        && ((value != null) 
                        && this._bdo.Equals(value))))
            {
                return;
            }
            this._bdo = value;
            this.OnPropertyChanged("Bdo");
        }
    }
}
