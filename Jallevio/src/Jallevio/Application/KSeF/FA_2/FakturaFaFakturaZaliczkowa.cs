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
[XmlType("FakturaFaFakturaZaliczkowa", Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/", AnonymousType=true)]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class FakturaFaFakturaZaliczkowa : INotifyPropertyChanged
{
    [XmlIgnore]
    private long _id;
    [XmlIgnore]
    private TWybor1 _nrKSeFzn;
    [XmlIgnore]
    private string _nrFaZaliczkowej;
    [XmlIgnore]
    private string _nrKSeFFaZaliczkowej;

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

    [Description("Znacznik faktury zaliczkowej wystawionej poza KSeF")]
    [XmlElement("NrKSeFZN", Order=0)]
    [NotMapped]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TWybor1 NrKSeFznValue
    {
        get => _nrKSeFzn;
        set
        {
            if (!_nrKSeFzn.Equals(value))
            {
                _nrKSeFzn = value;
                OnPropertyChanged(nameof(NrKSeFznValue));
            }
        }
    }

    [XmlIgnore]
    [NotMapped]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool NrKSeFznValueSpecified { get; set; }

    [XmlIgnore]
    public TWybor1? NrKSeFzn
    {
        get => NrKSeFznValueSpecified ? NrKSeFznValue : null;
        set
        {
            if (!NrKSeFznValue.Equals(value.GetValueOrDefault()) | (NrKSeFznValueSpecified != value.HasValue))
            {
                NrKSeFznValue = value.GetValueOrDefault();
                NrKSeFznValueSpecified = value.HasValue;
                OnPropertyChanged(nameof(NrKSeFzn));
            }
        }
    }

    [Description("Numer faktury zaliczkowej wystawionej poza KSeF. Pole obowiązkowe dla faktury wystawianej po wydaniu towaru lub wykonaniu usługi, o której mowa w art. 106f ust. 3 ustawy i ostatniej z faktur, o której mowa w art. 106f ust. 4 ustawy")]
    [MinLength(1)]
    [MaxLength(256)]
    [XmlElement("NrFaZaliczkowej", Order=1)]
    public string? NrFaZaliczkowej
    {
        get => _nrFaZaliczkowej;
        set
        {
            if (_nrFaZaliczkowej == value)
                return;
            if ((_nrFaZaliczkowej != null) && (value != null) && _nrFaZaliczkowej.Equals(value))
                return;
            _nrFaZaliczkowej = value;
            OnPropertyChanged(nameof(NrFaZaliczkowej));
        }
    }

    [Description("Numer identyfikujący fakturę zaliczkową w KSeF. Pole obowiązkowe w przypadku, gdy faktura zaliczkowa była wystawiona za pomocą KSeF")]
    [RegularExpression("([1-9]((\\d[1-9])|([1-9]\\d))\\d{7}|M\\d{9}|[A-Z]{3}\\d{7})-(20[2-9][0-9]|2[1-9][0-9]{2}|[3-9][0-9]{3})(0[1-9]|1[0-2])(0[1-9]|[1-2][0-9]|3[0-1])-([0-9A-F]{6})-?([0-9A-F]{6})-([0-9A-F]{2})")]
    [XmlElement("NrKSeFFaZaliczkowej", Order=2)]
    public string? NrKSeFFaZaliczkowej
    {
        get => _nrKSeFFaZaliczkowej;
        set
        {
            if (_nrKSeFFaZaliczkowej == value)
                return;
            if ((_nrKSeFFaZaliczkowej != null) && (value != null) && _nrKSeFFaZaliczkowej.Equals(value))
                return;
            _nrKSeFFaZaliczkowej = value;
            OnPropertyChanged(nameof(NrKSeFFaZaliczkowej));
        }
    }
}
