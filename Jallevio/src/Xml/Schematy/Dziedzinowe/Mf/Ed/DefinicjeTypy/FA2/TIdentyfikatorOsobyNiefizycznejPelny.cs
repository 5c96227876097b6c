namespace Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "TIdentyfikatorOsobyNiefizycznejPelny", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    [Description("Pełny zestaw danych identyfikacyjnych o osobie niefizycznej")]
    public class TIdentyfikatorOsobyNiefizycznejPelny : INotifyPropertyChanged
    {

        [field: NonSerialized()]
        public event PropertyChangedEventHandler? PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string? propertyName = null) =>
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));



        [XmlIgnore()]
        private Int64 _id;

        [Required(AllowEmptyStrings = true)]
        [Description("Gets or sets a value uniquely identifying this entity.")]
        [XmlIgnore()]
        [Key()]
        public Int64 Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (!_id.Equals(value))
                {
                    this._id = value;
                    this.OnPropertyChanged();
                }
            }
        }

        [RegularExpression(@"[1-9]((\d[1-9])|([1-9]\d))\d{7}")]
        [Description("Identyfikator podatkowy NIP")]
        [XmlElement("NIP", Order = 0)]
        public string Nip
        {
            [return: MaybeNull]
            get;
            [param: AllowNull]
            set
            {
                if (field == value)
                    return;
                if (!(field == null || value == null || !this.Nip.Equals(value)))
                    return;
                field = value;
                this.OnPropertyChanged();
            }
        }

        [MinLength(1)]
        [MaxLength(240)]
        [Required(AllowEmptyStrings = false)]
        [Description("Pełna nazwa")]
        [XmlElement(Order = 1)]
        public string PelnaNazwa
        {
            get;
            set
            {
                if (field == value)
                    return;
                if (!(field == null || value == null || !this.PelnaNazwa.Equals(value)))
                    return;
                field = value;
                this.OnPropertyChanged();
            }
        }

        [MinLength(1)]
        [MaxLength(70)]
        [Required(AllowEmptyStrings = false)]
        [Description("Skrócona nazwa")]
        [XmlElement(Order = 2)]
        public string SkroconaNazwa
        {
            get;
            set
            {
                if (field == value)
                    return;
                if (!(field == null || value == null || !this.SkroconaNazwa.Equals(value)))
                    return;
                field = value;
                this.OnPropertyChanged();
            }
        }

        [RegularExpression(@"^((\d{9})|(\d{14}))$")]
        [Required(AllowEmptyStrings = true)]
        [Description("Numer REGON")]
        [XmlElement("REGON", Order = 3)]
        public string Regon
        {
            get;
            set
            {
                if (field == value)
                    return;
                if (!(field == null || value == null || !this.Regon.Equals(value)))
                    return;
                field = value;
                this.OnPropertyChanged();
            }
        }
    }
}
