namespace Jallevio.Application.KSeF.FA_2;

[System.Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("Faktura", Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/", AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute("Faktura", Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
[System.ComponentModel.Description("Faktura VAT")]
public class Faktura : System.ComponentModel.INotifyPropertyChanged {
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private long _id;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private TNaglowek _naglowek;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private FakturaPodmiot1 _podmiot1;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private FakturaPodmiot2 _podmiot2;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private System.Collections.ObjectModel.Collection<FakturaPodmiot3> _podmiot3;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private FakturaPodmiotUpowazniony _podmiotUpowazniony;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private FakturaFa _fa;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private FakturaStopka _stopka;
    
    /// <summary>
    /// Occurs when a property value changes.
    /// </summary>
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    /// <summary>
    /// Raises the <see cref="PropertyChanged"/> event.
    /// </summary>
    /// <param name="propertyName">Specifies the name of the property that has been changed.</param>
    protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberNameAttribute()] string propertyName = null) {
        this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
    }
    
    /// <summary>
    /// Gets or sets a value uniquely identifying this entity.
    /// </summary>
    [System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.DataAnnotations.Key]
    public long Id {
        get {
            return this._id;
        }
        set {
            if ((this._id.Equals(value) != true)) {
                this._id = value;
                this.OnPropertyChanged("Id");
            }
        }
    }
    
    /// <summary>
    /// Nagłówek
    /// </summary>
    [System.ComponentModel.Description("Nagłówek")]
    [System.Xml.Serialization.XmlElementAttribute("Naglowek", Order=0)]
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
    public TNaglowek Naglowek {
        get {
            return this._naglowek;
        }
        set {
            if ((object.ReferenceEquals(this._naglowek, value) != true)) {
                if (((this._naglowek == null) 
                            || ((value == null) 
                            || (this._naglowek.Equals(value) != true)))) {
                    this._naglowek = value;
                    this.OnPropertyChanged("Naglowek");
                }
            }
        }
    }
    
    /// <summary>
    /// Dane podatnika. Imię i nazwisko lub nazwa sprzedawcy towarów lub usług
    /// </summary>
    [System.ComponentModel.Description("Dane podatnika. Imię i nazwisko lub nazwa sprzedawcy towarów lub usług")]
    [System.Xml.Serialization.XmlElementAttribute("Podmiot1", Order=1)]
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
    public FakturaPodmiot1 Podmiot1 {
        get {
            return this._podmiot1;
        }
        set {
            if ((object.ReferenceEquals(this._podmiot1, value) != true)) {
                if (((this._podmiot1 == null) 
                            || ((value == null) 
                            || (this._podmiot1.Equals(value) != true)))) {
                    this._podmiot1 = value;
                    this.OnPropertyChanged("Podmiot1");
                }
            }
        }
    }
    
    /// <summary>
    /// Dane nabywcy
    /// </summary>
    [System.ComponentModel.Description("Dane nabywcy")]
    [System.Xml.Serialization.XmlElementAttribute("Podmiot2", Order=2)]
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
    public FakturaPodmiot2 Podmiot2 {
        get {
            return this._podmiot2;
        }
        set {
            if ((object.ReferenceEquals(this._podmiot2, value) != true)) {
                if (((this._podmiot2 == null) 
                            || ((value == null) 
                            || (this._podmiot2.Equals(value) != true)))) {
                    this._podmiot2 = value;
                    this.OnPropertyChanged("Podmiot2");
                }
            }
        }
    }
    
    /// <summary>
    /// Dane podmiotu/-ów trzeciego/-ich (innego/-ych niż sprzedawca i nabywca wymieniony w części Podmiot2), związanego/-ych z fakturą
    /// </summary>
    [System.ComponentModel.Description("Dane podmiotu/-ów trzeciego/-ich (innego/-ych niż sprzedawca i nabywca wymieniony w części Podmiot2), związanego/-ych z fakturą")]
    [System.Xml.Serialization.XmlElementAttribute("Podmiot3", Order=3)]
    public System.Collections.ObjectModel.Collection<FakturaPodmiot3> Podmiot3 {
        get {
            return this._podmiot3;
        }
        private set {
            if ((object.ReferenceEquals(this._podmiot3, value) != true)) {
                if (((this._podmiot3 == null) 
                            || ((value == null) 
                            || (System.Linq.Enumerable.SequenceEqual(this._podmiot3, value) != true)))) {
                    this._podmiot3 = value;
                    this.OnPropertyChanged("Podmiot3");
                }
            }
        }
    }
    
    /// <summary>
    /// Gets a value indicating whether the <see cref="Podmiot3"/> collection should be serialized.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    public bool Podmiot3Specified {
        get {
            return (this.Podmiot3.Count != 0);
        }
    }
    
    public Faktura() {
        this._podmiot3 = new System.Collections.ObjectModel.Collection<FakturaPodmiot3>();
    }
    
    /// <summary>
    /// Dane podmiotu upoważnionego, związanego z fakturą
    /// </summary>
    [System.ComponentModel.Description("Dane podmiotu upoważnionego, związanego z fakturą")]
    [System.Xml.Serialization.XmlElementAttribute("PodmiotUpowazniony", Order=4)]
    public FakturaPodmiotUpowazniony PodmiotUpowazniony {
        [return: System.Diagnostics.CodeAnalysis.MaybeNull()]
        get {
            return this._podmiotUpowazniony;
        }
        [param: System.Diagnostics.CodeAnalysis.AllowNull()]
        set {
            if ((object.ReferenceEquals(this._podmiotUpowazniony, value) != true)) {
                if (((this._podmiotUpowazniony == null) 
                            || ((value == null) 
                            || (this._podmiotUpowazniony.Equals(value) != true)))) {
                    this._podmiotUpowazniony = value;
                    this.OnPropertyChanged("PodmiotUpowazniony");
                }
            }
        }
    }
    
    /// <summary>
    /// Na podstawie art. 106a - 106q ustawy. Pola dotyczące wartości sprzedaży i podatku wypełnia się w walucie, w której wystawiono fakturę, z wyjątkiem pól dotyczących podatku przeliczonego zgodnie z przepisami Działu VI w związku z art. 106e ust. 11 ustawy. W przypadku wystawienia faktury korygującej, wypełnia się wszystkie pola wg stanu po korekcie, a pola dotyczące podstaw opodatkowania, podatku oraz należności ogółem wypełnia się poprzez różnicę
    /// </summary>
    [System.ComponentModel.Description("Na podstawie art. 106a - 106q ustawy. Pola dot" +
        "yczące wartości sprzedaży i podatku wypełnia się w walucie, w której wystawiono" +
        " fakturę, z wyjątkiem pól dotyczących podatku przeliczonego zgodnie z przepisam" +
        "i Działu VI w związku z art. 106e ust. 11 ustawy. W przypadku wystawienia faktu" +
        "ry korygującej, wypełnia się wszystkie pola wg stanu po korekcie, a pola dotyczą" +
        "ce podstaw opodatkowania, podatku oraz należności ogółem wypełnia się poprzez ró" +
        "żnicę")]
    [System.Xml.Serialization.XmlElementAttribute("Fa", Order=5)]
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
    public FakturaFa Fa {
        get {
            return this._fa;
        }
        set {
            if ((object.ReferenceEquals(this._fa, value) != true)) {
                if (((this._fa == null) 
                            || ((value == null) 
                            || (this._fa.Equals(value) != true)))) {
                    this._fa = value;
                    this.OnPropertyChanged("Fa");
                }
            }
        }
    }
    
    /// <summary>
    /// Pozostałe dane na fakturze
    /// </summary>
    [System.ComponentModel.Description("Pozostałe dane na fakturze")]
    [System.Xml.Serialization.XmlElementAttribute("Stopka", Order=6)]
    public FakturaStopka Stopka {
        [return: System.Diagnostics.CodeAnalysis.MaybeNull()]
        get {
            return this._stopka;
        }
        [param: System.Diagnostics.CodeAnalysis.AllowNull()]
        set {
            if ((object.ReferenceEquals(this._stopka, value) != true)) {
                if (((this._stopka == null) 
                            || ((value == null) 
                            || (this._stopka.Equals(value) != true)))) {
                    this._stopka = value;
                    this.OnPropertyChanged("Stopka");
                }
            }
        }
    }
}
