using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.DataAnnotations;

namespace Jallevio.Application.KSeF.FA_3;

[System.Serializable]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
[System.Xml.Serialization.XmlTypeAttribute("FakturaZalacznikBlokDanychTabela", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class FakturaZalacznikBlokDanychTabela : System.ComponentModel.INotifyPropertyChanged {
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private long _id;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private System.Collections.ObjectModel.Collection<FakturaZalacznikBlokDanychTabelaTMetaDane> _tMetaDane;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private string _opis;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private System.Collections.ObjectModel.Collection<FakturaZalacznikBlokDanychTabelaTNaglowekKol> _tNaglowek;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private System.Collections.ObjectModel.Collection<FakturaZalacznikBlokDanychTabelaWiersz> _wiersz;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private System.Collections.ObjectModel.Collection<string> _suma;
    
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
    
    [System.ComponentModel.Description("Dane opisowe dotyczące tabeli")]
    [System.Xml.Serialization.XmlElementAttribute("TMetaDane", Order=0)]
    public System.Collections.ObjectModel.Collection<FakturaZalacznikBlokDanychTabelaTMetaDane> TMetaDane
    {
        get
        {
            return this._tMetaDane;
        }
        private set
        {
            if ((this._tMetaDane == value))
            {
                return;
            }
            if (((this._tMetaDane != null) 
                        && ((value != null) 
                        && System.Linq.Enumerable.SequenceEqual(this._tMetaDane, value))))
            {
                return;
            }
            this._tMetaDane = value;
            this.OnPropertyChanged("TMetaDane");
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [NotMapped]
    public bool TMetaDaneSpecified
    {
        get
        {
            return (this.TMetaDane.Count != 0);
        }
    }
    
    [System.ComponentModel.Description("Opis")]
    [System.ComponentModel.DataAnnotations.MinLength(1)]
    [System.ComponentModel.DataAnnotations.MaxLength(512)]
    [System.Xml.Serialization.XmlElementAttribute("Opis", Order=1)]
    public string Opis
    {
        [return: MaybeNull]
        get
        {
            return this._opis;
        }
        [param: AllowNull]
        set
        {
            if ((this._opis == value))
            {
                return;
            }
            if (((this._opis != null) 
                        && ((value != null) 
                        && this._opis.Equals(value))))
            {
                return;
            }
            this._opis = value;
            this.OnPropertyChanged("Opis");
        }
    }
    
    [System.ComponentModel.Description("Nagłówek tabeli")]
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
    [System.Xml.Serialization.XmlArrayAttribute("TNaglowek", Order=2)]
    [System.Xml.Serialization.XmlArrayItemAttribute("Kol", Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
    public System.Collections.ObjectModel.Collection<FakturaZalacznikBlokDanychTabelaTNaglowekKol> TNaglowek
    {
        get
        {
            return this._tNaglowek;
        }
        private set
        {
            if ((this._tNaglowek == value))
            {
                return;
            }
            if (((this._tNaglowek != null) 
                        && ((value != null) 
                        && System.Linq.Enumerable.SequenceEqual(this._tNaglowek, value))))
            {
                return;
            }
            this._tNaglowek = value;
            this.OnPropertyChanged("TNaglowek");
        }
    }
    
    [System.ComponentModel.Description("Wiersze tabeli")]
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
    [System.Xml.Serialization.XmlElementAttribute("Wiersz", Order=3)]
    public System.Collections.ObjectModel.Collection<FakturaZalacznikBlokDanychTabelaWiersz> Wiersz
    {
        get
        {
            return this._wiersz;
        }
        private set
        {
            if ((this._wiersz == value))
            {
                return;
            }
            if (((this._wiersz != null) 
                        && ((value != null) 
                        && System.Linq.Enumerable.SequenceEqual(this._wiersz, value))))
            {
                return;
            }
            this._wiersz = value;
            this.OnPropertyChanged("Wiersz");
        }
    }
    
    [System.ComponentModel.Description("Podsumowania tabeli")]
    [System.Xml.Serialization.XmlArrayAttribute("Suma", Order=4)]
    [System.Xml.Serialization.XmlArrayItemAttribute("SKom", Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
    public System.Collections.ObjectModel.Collection<string> Suma
    {
        get
        {
            return this._suma;
        }
        private set
        {
            if ((this._suma == value))
            {
                return;
            }
            if (((this._suma != null) 
                        && ((value != null) 
                        && System.Linq.Enumerable.SequenceEqual(this._suma, value))))
            {
                return;
            }
            this._suma = value;
            this.OnPropertyChanged("Suma");
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [NotMapped]
    public bool SumaSpecified
    {
        get
        {
            return (this.Suma.Count != 0);
        }
    }

    public FakturaZalacznikBlokDanychTabela()
    {
        this._tMetaDane = new System.Collections.ObjectModel.Collection<FakturaZalacznikBlokDanychTabelaTMetaDane>();
        this._tNaglowek = new System.Collections.ObjectModel.Collection<FakturaZalacznikBlokDanychTabelaTNaglowekKol>();
        this._wiersz = new System.Collections.ObjectModel.Collection<FakturaZalacznikBlokDanychTabelaWiersz>();
        this._suma = new System.Collections.ObjectModel.Collection<string>();
    }
}
