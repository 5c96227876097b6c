namespace Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2;

[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DescriptionAttribute("Skrócony zestaw danych o osobie fizycznej lub niefizycznej z identyfikatorem NIP")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("TPodmiotDowolnyBezAdresu2", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
// ReSharper disable once ArrangeNamespaceBody
public class TPodmiotDowolnyBezAdresu2 : System.ComponentModel.INotifyPropertyChanged
{
    public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;

    protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = default)
    {
        PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
    }
    [System.Xml.Serialization.XmlIgnore]
    private long _id;

    [System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
    [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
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
                OnPropertyChanged(nameof(Id));
            }
        }
    }

    [System.Xml.Serialization.XmlIgnore]
    private TIdentyfikatorOsobyFizycznej2 _osobaFizyczna;

    [System.Xml.Serialization.XmlElementAttribute("OsobaFizyczna", Order=0)]
    public TIdentyfikatorOsobyFizycznej2? OsobaFizyczna
    {
        get
        {
            return _osobaFizyczna;
        }
        set
        {
            if (ReferenceEquals(_osobaFizyczna, value))
            {
                return;
            }
            if (_osobaFizyczna is null || value is null || !_osobaFizyczna.Equals(value))
            {
                _osobaFizyczna = value;
                OnPropertyChanged(nameof(OsobaFizyczna));
            }
        }
    }

    [System.Xml.Serialization.XmlIgnore]
    private TIdentyfikatorOsobyNiefizycznej _osobaNiefizyczna;

    [System.Xml.Serialization.XmlElementAttribute("OsobaNiefizyczna", Order=1)]
    public TIdentyfikatorOsobyNiefizycznej? OsobaNiefizyczna
    {
        get
        {
            return _osobaNiefizyczna;
        }
        set
        {
            if (ReferenceEquals(_osobaNiefizyczna, value))
            {
                return;
            }
            if (_osobaNiefizyczna is null || value is null || !_osobaNiefizyczna.Equals(value))
            {
                _osobaNiefizyczna = value;
                OnPropertyChanged(nameof(OsobaNiefizyczna));
            }
        }
    }
}
