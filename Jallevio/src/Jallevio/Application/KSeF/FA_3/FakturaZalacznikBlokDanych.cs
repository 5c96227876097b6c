using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.DataAnnotations;

namespace Jallevio.Application.KSeF.FA_3;

[System.Serializable]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
[System.Xml.Serialization.XmlTypeAttribute("FakturaZalacznikBlokDanych", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class FakturaZalacznikBlokDanych : System.ComponentModel.INotifyPropertyChanged {
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private long _id;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private string _zNaglowek;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private System.Collections.ObjectModel.Collection<FakturaZalacznikBlokDanychMetaDane> _metaDane;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private System.Collections.ObjectModel.Collection<string> _tekst;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private System.Collections.ObjectModel.Collection<FakturaZalacznikBlokDanychTabela> _tabela;
    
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
    
    [System.ComponentModel.Description("Nagłówek bloku danych")]
    [System.ComponentModel.DataAnnotations.MinLength(1)]
    [System.ComponentModel.DataAnnotations.MaxLength(512)]
    [System.Xml.Serialization.XmlElementAttribute("ZNaglowek", Order=0)]
    public string ZNaglowek
    {
        [return: MaybeNull]
        get
        {
            return this._zNaglowek;
        }
        [param: AllowNull]
        set
        {
            if ((this._zNaglowek == value))
            {
                return;
            }
            if (((this._zNaglowek != null) 
                        && ((value != null) 
                        && this._zNaglowek.Equals(value))))
            {
                return;
            }
            this._zNaglowek = value;
            this.OnPropertyChanged("ZNaglowek");
        }
    }
    
    [System.ComponentModel.Description("Dane opisowe")]
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
    [System.Xml.Serialization.XmlElementAttribute("MetaDane", Order=1)]
    public System.Collections.ObjectModel.Collection<FakturaZalacznikBlokDanychMetaDane> MetaDane
    {
        get
        {
            return this._metaDane;
        }
        private set
        {
            if ((this._metaDane == value))
            {
                return;
            }
            if (((this._metaDane != null) 
                        && ((value != null) 
                        && System.Linq.Enumerable.SequenceEqual(this._metaDane, value))))
            {
                return;
            }
            this._metaDane = value;
            this.OnPropertyChanged("MetaDane");
        }
    }
    
    [System.ComponentModel.Description("Część tekstowa bloku danych")]
    [System.Xml.Serialization.XmlArrayAttribute("Tekst", Order=2)]
    [System.Xml.Serialization.XmlArrayItemAttribute("Akapit", Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
    public System.Collections.ObjectModel.Collection<string> Tekst
    {
        get
        {
            return this._tekst;
        }
        private set
        {
            if ((this._tekst == value))
            {
                return;
            }
            if (((this._tekst != null) 
                        && ((value != null) 
                        && System.Linq.Enumerable.SequenceEqual(this._tekst, value))))
            {
                return;
            }
            this._tekst = value;
            this.OnPropertyChanged("Tekst");
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [NotMapped]
    public bool TekstSpecified
    {
        get
        {
            return (this.Tekst.Count != 0);
        }
    }
    
    [System.ComponentModel.Description("Tabele")]
    [System.Xml.Serialization.XmlElementAttribute("Tabela", Order=3)]
    public System.Collections.ObjectModel.Collection<FakturaZalacznikBlokDanychTabela> Tabela
    {
        get
        {
            return this._tabela;
        }
        private set
        {
            if ((this._tabela == value))
            {
                return;
            }
            if (((this._tabela != null) 
                        && ((value != null) 
                        && System.Linq.Enumerable.SequenceEqual(this._tabela, value))))
            {
                return;
            }
            this._tabela = value;
            this.OnPropertyChanged("Tabela");
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [NotMapped]
    public bool TabelaSpecified
    {
        get
        {
            return (this.Tabela.Count != 0);
        }
    }

    public FakturaZalacznikBlokDanych()
    {
        this._metaDane = new System.Collections.ObjectModel.Collection<FakturaZalacznikBlokDanychMetaDane>();
        this._tekst = new System.Collections.ObjectModel.Collection<string>();
        this._tabela = new System.Collections.ObjectModel.Collection<FakturaZalacznikBlokDanychTabela>();
    }
}
