namespace Jallevio.Application.KSeF.FA_1;

using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("FakturaFaPlatnoscTerminyPlatnosci", Namespace = "http://crd.gov.pl/wzor/2021/11/29/11089/", AnonymousType = true)]
public class FakturaFaPlatnoscTerminyPlatnosci : System.ComponentModel.INotifyPropertyChanged {

    [XmlIgnore]
    private long _id;

    [XmlIgnore]
    private System.DateTime _terminPlatnosci;

    [XmlIgnore]
    private string _terminPlatnosciOpis;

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
    [Description("Termin płatności")]
    [Range(typeof(System.DateTime), "2016-07-01", "2050-01-01", ConvertValueInInvariantCulture = true)]
    [Required(AllowEmptyStrings=true)]
    [System.Xml.Serialization.XmlElementAttribute("TerminPlatnosci", Order=0, DataType="date")]
    public System.DateTime TerminPlatnosci {
        get {
            return this._terminPlatnosci;
        }
        set {
            if ((this._terminPlatnosci.Equals(value) != true)) {
                this._terminPlatnosci = value;
                this.OnPropertyChanged("TerminPlatnosci");
            }
        }
    }

    [Description("Opis terminu płatności")]
    [MinLength(1)]
    [MaxLength(256)]
    [System.Xml.Serialization.XmlElementAttribute("TerminPlatnosciOpis", Order=1)]
    public string TerminPlatnosciOpis {
        [return: MaybeNull]
        get {
            return this._terminPlatnosciOpis;
        }
        [param: AllowNull]
        set {
            if ((object.ReferenceEquals(this._terminPlatnosciOpis, value) != true)) {
                if ((((this._terminPlatnosciOpis == null) 
                            || (value == null)) 
                            || (this._terminPlatnosciOpis.Equals(value) != true))) {
                    this._terminPlatnosciOpis = value;
                    this.OnPropertyChanged("TerminPlatnosciOpis");
                }
            }
        }
    }
}
