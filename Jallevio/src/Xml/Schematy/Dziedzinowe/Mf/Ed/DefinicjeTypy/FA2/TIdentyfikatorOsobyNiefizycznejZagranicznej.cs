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
    [XmlType(TypeName = "TIdentyfikatorOsobyNiefizycznejZagranicznej", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    [Description("Zestaw danych identyfikacyjnych dla osoby niefizycznej zagranicznej")]
    public class TIdentyfikatorOsobyNiefizycznejZagranicznej : INotifyPropertyChanged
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

        [MinLength(1)]
        [MaxLength(240)]
        [Required(AllowEmptyStrings = false)]
        [Description("Pełna nazwa [Name]")]
        [XmlElement(Order = 0)]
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
        [Description("Nazwa skrócona [Short Name]")]
        [XmlElement(Order = 1)]
        public string SkroconaNazwa
        {
            [return: MaybeNull]
            get
            {
                return field!;
            }
            [param: AllowNull]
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

        [RegularExpression(@"[1-9]((\d[1-9])|([1-9]\d))\d{7}")]
        [Description("Identyfikator podatkowy NIP [Tax Identification Number (NIP)]")]
        [XmlElement("NIP", Order = 2)]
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
    }
}
