using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2;

#nullable disable
namespace Jallevio.Application.KSeF.FA_2;

[Serializable]
[GeneratedCode("XmlSchemaClassGenerator", "2.1.1184.0")]
[XmlType("FakturaFaDaneFaKorygowanej", Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/", AnonymousType=true)]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class FakturaFaDaneFaKorygowanej : INotifyPropertyChanged
{
    [XmlIgnore]
    private long _id;
    [XmlIgnore]
    private System.DateTime _dataWystFaKorygowanej;
    [XmlIgnore]
    private string _nrFaKorygowanej;
    [XmlIgnore]
    private TWybor1 _nrKSeF;
    [XmlIgnore]
    private string _nrKSeFFaKorygowanej;
    [XmlIgnore]
    private TWybor1 _nrKSeFn;

    public event PropertyChangedEventHandler? PropertyChanged;

    protected virtual void OnPropertyChanged([CallerMemberName] string? propertyName = null)
        => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

    [Description("Gets or sets a value uniquely identifying this entity.")]
    [Required(AllowEmptyStrings=true)]
    [XmlIgnore]
    [Key]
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

    [Description("Data wystawienia faktury korygowanej")]
    [Range(typeof(System.DateTime), "2006-01-01", "2050-01-01", ConvertValueInInvariantCulture=true)]
    [Required(AllowEmptyStrings=true)]
    [XmlElement("DataWystFaKorygowanej", Order=0, DataType="date")]
    public System.DateTime DataWystFaKorygowanej
    {
        get => _dataWystFaKorygowanej;
        set
        {
            if (!_dataWystFaKorygowanej.Equals(value))
            {
                _dataWystFaKorygowanej = value;
                OnPropertyChanged(nameof(DataWystFaKorygowanej));
            }
        }
    }

    [Description("Numer faktury korygowanej")]
    [MinLength(1)]
    [MaxLength(256)]
    [Required(AllowEmptyStrings=false)]
    [XmlElement("NrFaKorygowanej", Order=1)]
    public string NrFaKorygowanej
    {
        get => _nrFaKorygowanej;
        set
        {
            if (_nrFaKorygowanej == value)
                return;
            if ((_nrFaKorygowanej != null) && (value != null) && _nrFaKorygowanej.Equals(value))
                return;
            _nrFaKorygowanej = value;
            OnPropertyChanged(nameof(NrFaKorygowanej));
        }
    }

    [Description("Znacznik numeru KSeF faktury korygowanej")]
    [XmlElement("NrKSeF", Order=2)]
    [NotMapped]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TWybor1 NrKSeFValue
    {
        get => _nrKSeF;
        set
        {
            if (!_nrKSeF.Equals(value))
            {
                _nrKSeF = value;
                OnPropertyChanged(nameof(NrKSeFValue));
            }
        }
    }

    [XmlIgnore]
    [NotMapped]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool NrKSeFValueSpecified { get; set; }

    [XmlIgnore]
    public TWybor1? NrKSeF
    {
        get => NrKSeFValueSpecified ? NrKSeFValue : null;
        set
        {
            if (!NrKSeFValue.Equals(value.GetValueOrDefault()) | (NrKSeFValueSpecified != value.HasValue))
            {
                NrKSeFValue = value.GetValueOrDefault();
                NrKSeFValueSpecified = value.HasValue;
                OnPropertyChanged(nameof(NrKSeF));
            }
        }
    }

    [Description("Numer identyfikujący fakturę korygowaną w KSeF")]
    [RegularExpression("([1-9]((\\d[1-9])|([1-9]\\d))\\d{7}|M\\d{9}|[A-Z]{3}\\d{7})-(20[2-9][0-9]|2[1-9][0-9]{2}|[3-9][0-9]{3})(0[1-9]|1[0-2])(0[1-9]|[1-2][0-9]|3[0-1])-([0-9A-F]{6})-?([0-9A-F]{6})-([0-9A-F]{2})")]
    [XmlElement("NrKSeFFaKorygowanej", Order=3)]
    public string? NrKSeFFaKorygowanej
    {
        get => _nrKSeFFaKorygowanej;
        set
        {
            if (_nrKSeFFaKorygowanej == value)
                return;
            if ((_nrKSeFFaKorygowanej != null) && (value != null) && _nrKSeFFaKorygowanej.Equals(value))
                return;
            _nrKSeFFaKorygowanej = value;
            OnPropertyChanged(nameof(NrKSeFFaKorygowanej));
        }
    }

    [Description("Znacznik faktury korygowanej wystawionej poza KSeF")]
    [XmlElement("NrKSeFN", Order=4)]
    [NotMapped]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TWybor1 NrKSeFnValue
    {
        get => _nrKSeFn;
        set
        {
            if (!_nrKSeFn.Equals(value))
            {
                _nrKSeFn = value;
                OnPropertyChanged(nameof(NrKSeFnValue));
            }
        }
    }

    [XmlIgnore]
    [NotMapped]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool NrKSeFnValueSpecified { get; set; }

    [XmlIgnore]
    public TWybor1? NrKSeFn
    {
        get => NrKSeFnValueSpecified ? NrKSeFnValue : null;
        set
        {
            if (!NrKSeFnValue.Equals(value.GetValueOrDefault()) | (NrKSeFnValueSpecified != value.HasValue))
            {
                NrKSeFnValue = value.GetValueOrDefault();
                NrKSeFnValueSpecified = value.HasValue;
                OnPropertyChanged(nameof(NrKSeFn));
            }
        }
    }
}
