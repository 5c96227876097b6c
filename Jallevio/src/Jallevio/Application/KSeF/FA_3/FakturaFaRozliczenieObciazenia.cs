namespace Jallevio.Application.KSeF.FA_3;

[System.Xml.Serialization.XmlTypeAttribute("FakturaFaRozliczenieObciazenia", Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/", AnonymousType=true)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class FakturaFaRozliczenieObciazenia : System.ComponentModel.INotifyPropertyChanged
{
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null) => PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));

    /// <summary>
    /// Gets or sets a value uniquely identifying this entity.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore()]
    [System.ComponentModel.DataAnnotations.Key()]
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
    [System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
    public long Id    {
        get => _id;
        set
        {
            if (!_id.Equals(value))
            {
                _id = value;
                OnPropertyChanged();
            }
        }
    }

    [System.ComponentModel.Description("Kwota doliczona do kwoty wykazanej w polu P_15")]
    [System.ComponentModel.DataAnnotations.RegularExpression(@"-?([1-9]\d{0,15}|0)(\.\d{1,2})?")]
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
    [System.Xml.Serialization.XmlElementAttribute("Kwota", Order=0)]
    public decimal Kwota    {
        get => _kwota;
        set
        {
            if (!_kwota.Equals(value))
            {
                _kwota = value;
                OnPropertyChanged();
            }
        }
    }

    [System.ComponentModel.Description("Powód obciążenia")]
    [System.ComponentModel.DataAnnotations.MinLength(1)]
    [System.ComponentModel.DataAnnotations.MaxLength(256)]
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=false)]
    [System.Xml.Serialization.XmlElementAttribute("Powod", Order=1)]
    public string Powod    {
        get => _powod;
        set
        {
            if (object.ReferenceEquals(_powod, value)) return;
            if (!(_powod?.Equals(value) ?? value is null))
            {
                _powod = value;
                OnPropertyChanged();
            }
        }
    }

    private long _id;

    private decimal _kwota;

    private string _powod;
}
