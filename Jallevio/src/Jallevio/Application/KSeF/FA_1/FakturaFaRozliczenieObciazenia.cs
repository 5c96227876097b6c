namespace Jallevio.Application.KSeF.FA_1;

using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("FakturaFaRozliczenieObciazenia", Namespace = "http://crd.gov.pl/wzor/2021/11/29/11089/", AnonymousType = true)]
public class FakturaFaRozliczenieObciazenia : System.ComponentModel.INotifyPropertyChanged {

    [XmlIgnore]
    private long _id;

    [XmlIgnore]
    private decimal _kwota;

    [XmlIgnore]
    private string _powod;

#pragma warning disable CS0067
    public event PropertyChangedEventHandler? PropertyChanged;
#pragma warning restore CS0067

    protected virtual void OnPropertyChanged([CallerMemberName] string? propertyName = null)
    {
        this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
    [Description("Gets or sets a value uniquely identifying this entity.")]
    [Required(AllowEmptyStrings = true)]
    [XmlIgnore()]
    [Key]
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
    [Description("Kwota doliczona do kwoty wykazanej w polu P_15")]
    [Required(AllowEmptyStrings=true)]
    [System.Xml.Serialization.XmlElementAttribute("Kwota", Order=0)]
    public decimal Kwota {
        get {
            return this._kwota;
        }
        set {
            if ((this._kwota.Equals(value) != true)) {
                this._kwota = value;
                this.OnPropertyChanged("Kwota");
            }
        }
    }

    [Description("Powód obciążenia")]
    [MinLength(1)]
    [MaxLength(256)]
    [Required()]  
    [System.Xml.Serialization.XmlElementAttribute("Powod", Order=1)]
    public string Powod {
        get {
            return this._powod;
        }
        set {
            if ((object.ReferenceEquals(this._powod, value) != true)) {
                if ((((this._powod == null) 
                            || (value == null)) 
                            || (this._powod.Equals(value) != true))) {
                    this._powod = value;
                    this.OnPropertyChanged("Powod");
                }
            }
        }
    }
}
