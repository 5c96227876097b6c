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
    [XmlType(TypeName = "TIdentyfikatorOsobyFizycznejPelny", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    [Description("Pełny zestaw danych identyfikacyjnych o osobie fizycznej")]
    public class TIdentyfikatorOsobyFizycznejPelny : INotifyPropertyChanged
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
        [MaxLength(30)]
        [Required(AllowEmptyStrings = false)]
        [Description("Pierwsze imię")]
        [XmlElement(Order = 1)]
        public string ImiePierwsze
        {
            get;
            set
            {
                if (field == value)
                    return;
                if (!(field == null || value == null || !this.ImiePierwsze.Equals(value)))
                    return;
                field = value;
                this.OnPropertyChanged();
            }
        }

        [MinLength(1)]
        [MaxLength(81)]
        [Required(AllowEmptyStrings = false)]
        [Description("Nazwisko")]
        [XmlElement(Order = 2)]
        public string Nazwisko
        {
            get;
            set
            {
                if (field == value)
                    return;
                if (!(field == null || value == null || !this.Nazwisko.Equals(value)))
                    return;
                field = value;
                this.OnPropertyChanged();
            }
        }

        [Range(typeof(DateTime), "1900-01-01", "2050-12-31", ConvertValueInInvariantCulture = true)]
        [Required(AllowEmptyStrings = true)]
        [Description("Data urodzenia")]
        [XmlElement(DataType = "date", Order = 3)]
        public DateTime DataUrodzenia
        {
            get;
            set
            {
                if (!field.Equals(value))
                {
                    field = value;
                    this.OnPropertyChanged();
                }
            }
        }

        [MinLength(1)]
        [MaxLength(30)]
        [Required(AllowEmptyStrings = false)]
        [Description("Imię ojca")]
        [XmlElement(Order = 4)]
        public string ImieOjca
        {
            get;
            set
            {
                if (field == value)
                    return;
                if (!(field == null || value == null || !this.ImieOjca.Equals(value)))
                    return;
                field = value;
                this.OnPropertyChanged();
            }
        }

        [MinLength(1)]
        [MaxLength(30)]
        [Required(AllowEmptyStrings = false)]
        [Description("Imię matki")]
        [XmlElement(Order = 5)]
        public string ImieMatki
        {
            get;
            set
            {
                if (field == value)
                    return;
                if (!(field == null || value == null || !this.ImieMatki.Equals(value)))
                    return;
                field = value;
                this.OnPropertyChanged();
            }
        }

        [RegularExpression(@"\d{11}")]
        [Required(AllowEmptyStrings = true)]
        [Description("Identyfikator podatkowy numer PESEL")]
        [XmlElement("PESEL", Order = 6)]
        public string Pesel
        {
            get;
            set
            {
                if (field == value)
                    return;
                if (!(field == null || value == null || !this.Pesel.Equals(value)))
                    return;
                field = value;
                this.OnPropertyChanged();
            }
        }
    }
}
