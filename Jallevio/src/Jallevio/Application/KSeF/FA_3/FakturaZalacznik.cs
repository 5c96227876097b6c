using System.Collections.ObjectModel;

namespace Jallevio.Application.KSeF.FA_3;
[System.Serializable]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
[System.Xml.Serialization.XmlTypeAttribute("FakturaZalacznik", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class FakturaZalacznik : System.ComponentModel.INotifyPropertyChanged {
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private long _id;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private System.Collections.ObjectModel.Collection<FakturaZalacznikBlokDanych> _blokDanych;
    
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
    
    [System.ComponentModel.Description("Szczegółowe dane załącznika")]
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
    [System.Xml.Serialization.XmlElementAttribute("BlokDanych", Order=0)]
    public System.Collections.ObjectModel.Collection<FakturaZalacznikBlokDanych> BlokDanych
    {
        get
        {
            return this._blokDanych;
        }
        private set
        {
            if ((this._blokDanych == value))
            {
                return;
            }
            if (((this._blokDanych != null) 
                        && ((value != null) 
                        && System.Linq.Enumerable.SequenceEqual(this._blokDanych, value))))
            {
                return;
            }
            this._blokDanych = value;
            this.OnPropertyChanged("BlokDanych");
        }
    }

    public FakturaZalacznik()
    {
        this._blokDanych = new System.Collections.ObjectModel.Collection<FakturaZalacznikBlokDanych>();
    }
}
