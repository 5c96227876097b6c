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
[XmlType("FakturaFaAdnotacjeZwolnienie", Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/", AnonymousType=true)]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class FakturaFaAdnotacjeZwolnienie : INotifyPropertyChanged
{
    [XmlIgnore]
    private long _id;
    [XmlIgnore]
    private TWybor1 _p19;
    [XmlIgnore]
    private string _p19A;
    [XmlIgnore]
    private string _p19B;
    [XmlIgnore]
    private string _p19C;
    [XmlIgnore]
    private TWybor1 _p19N;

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

    [Description("Znacznik dostawy towarów lub świadczenia usług zwolnionych od podatku na podstawie art. 43 ust. 1, art. 113 ust. 1 i 9 albo przepisów wydanych na podstawie art. 82 ust. 3 ustawy lub na podstawie innych przepisów")]
    [XmlElement("P_19", Order=0)]
    [NotMapped]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TWybor1 P19Value
    {
        get => _p19;
        set
        {
            if (!_p19.Equals(value))
            {
                _p19 = value;
                OnPropertyChanged(nameof(P19Value));
            }
        }
    }

    [XmlIgnore]
    [NotMapped]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P19ValueSpecified { get; set; }

    [XmlIgnore]
    public TWybor1? P19
    {
        get => P19ValueSpecified ? P19Value : null;
        set
        {
            if (!P19Value.Equals(value.GetValueOrDefault()) | (P19ValueSpecified != value.HasValue))
            {
                P19Value = value.GetValueOrDefault();
                P19ValueSpecified = value.HasValue;
                OnPropertyChanged(nameof(P19));
            }
        }
    }

    [Description("Jeśli pole P_19 równa się \"1\" - należy wskazać przepis ustawy albo aktu wydanego na podstawie ustawy, na podstawie którego podatnik stosuje zwolnienie od podatku")]
    [MinLength(1)]
    [MaxLength(256)]
    [XmlElement("P_19A", Order=1)]
    public string? P19A
    {
        get => _p19A;
        set
        {
            if (_p19A == value)
                return;
            if ((_p19A != null) && (value != null) && _p19A.Equals(value))
                return;
            _p19A = value;
            OnPropertyChanged(nameof(P19A));
        }
    }

    [Description("Jeśli pole P_19 równa się \"1\" - należy wskazać przepis dyrektywy 2006/112/WE, który zwalnia od podatku taką dostawę towarów lub takie świadczenie usług")]
    [MinLength(1)]
    [MaxLength(256)]
    [XmlElement("P_19B", Order=2)]
    public string? P19B
    {
        get => _p19B;
        set
        {
            if (_p19B == value)
                return;
            if ((_p19B != null) && (value != null) && _p19B.Equals(value))
                return;
            _p19B = value;
            OnPropertyChanged(nameof(P19B));
        }
    }

    [Description("Jeśli pole P_19 równa się \"1\" - należy wskazać inną podstawę prawną wskazującą na to, że dostawa towarów lub świadczenie usług korzysta ze zwolnienia od podatku")]
    [MinLength(1)]
    [MaxLength(256)]
    [XmlElement("P_19C", Order=3)]
    public string? P19C
    {
        get => _p19C;
        set
        {
            if (_p19C == value)
                return;
            if ((_p19C != null) && (value != null) && _p19C.Equals(value))
                return;
            _p19C = value;
            OnPropertyChanged(nameof(P19C));
        }
    }

    [Description("Znacznik braku dostawy towarów lub świadczenia usług zwolnionych od podatku na podstawie art. 43 ust. 1, art. 113 ust. 1 i 9 ustawy albo przepisów wydanych na podstawie art. 82 ust. 3 ustawy lub na podstawie innych przepisów")]
    [XmlElement("P_19N", Order=4)]
    [NotMapped]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TWybor1 P19NValue
    {
        get => _p19N;
        set
        {
            if (!_p19N.Equals(value))
            {
                _p19N = value;
                OnPropertyChanged(nameof(P19NValue));
            }
        }
    }

    [XmlIgnore]
    [NotMapped]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P19NValueSpecified { get; set; }

    [XmlIgnore]
    public TWybor1? P19N
    {
        get => P19NValueSpecified ? P19NValue : null;
        set
        {
            if (!P19NValue.Equals(value.GetValueOrDefault()) | (P19NValueSpecified != value.HasValue))
            {
                P19NValue = value.GetValueOrDefault();
                P19NValueSpecified = value.HasValue;
                OnPropertyChanged(nameof(P19N));
            }
        }
    }
}
