namespace Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1 {

#region Types

	/// <summary>
	/// Dane określające adres
	/// </summary>
	[System.Xml.Serialization.XmlType("TAdres", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
	[System.Xml.Serialization.XmlInclude(typeof(TOsobaFizyczna1AdresZamieszkania))]
	[System.Xml.Serialization.XmlInclude(typeof(TOsobaFizyczna2AdresZamieszkania))]
	[System.Xml.Serialization.XmlInclude(typeof(TOsobaFizycznaAdresZamieszkania))]
	[System.Xml.Serialization.XmlInclude(typeof(TOsobaFizycznaPelnaAdresZamieszkania))]
	[System.Xml.Serialization.XmlInclude(typeof(TOsobaNiefizycznaAdresSiedziby))]
	[System.Xml.Serialization.XmlInclude(typeof(TOsobaNiefizycznaPelnaAdresSiedziby))]
	[System.Xml.Serialization.XmlInclude(typeof(TPodmiotDowolnyAdresZamieszkaniaSiedziby))]
	[System.Xml.Serialization.XmlInclude(typeof(TPodmiotDowolnyPelnyAdresZamieszkaniaSiedziby))]
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("XmlSchemaClassGenerator", "2.1.1184.0")]
	[System.Diagnostics.DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlRoot("TAdres", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
	[System.ComponentModel.Description("Dane określające adres")]
    public class TAdres : System.ComponentModel.INotifyPropertyChanged {

		[System.Xml.Serialization.XmlIgnore()]
		long _id;

		public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;

		protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null) {
			PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Gets or sets a value uniquely identifying this entity.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
		[System.ComponentModel.DataAnnotations.Key]
		public long Id {
			get {
				return _id;
			}
			set {
				if (!_id.Equals(value)) {
					_id = value;
					OnPropertyChanged();
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		TAdresPolski? _adresPol;

		[System.Xml.Serialization.XmlElement("AdresPol", Order=0)]
		[System.Diagnostics.CodeAnalysis.AllowNull]
		[System.Diagnostics.CodeAnalysis.MaybeNull]
		public TAdresPolski AdresPol {
			get {
				return _adresPol;
			}
			set {
				if (!ReferenceEquals(_adresPol, value)) {
					if ((_adresPol == null) || (value == null) || (!_adresPol.Equals(value))) {
						_adresPol = value;
						OnPropertyChanged();
					}
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		TAdresZagraniczny? _adresZagr;

		[System.Xml.Serialization.XmlElement("AdresZagr", Order=1)]
		[System.Diagnostics.CodeAnalysis.AllowNull]
		[System.Diagnostics.CodeAnalysis.MaybeNull]
		public TAdresZagraniczny AdresZagr {
			get {
				return _adresZagr;
			}
			set {
				if (!ReferenceEquals(_adresZagr, value)) {
					if ((_adresZagr == null) || (value == null) || (!_adresZagr.Equals(value))) {
						_adresZagr = value;
						OnPropertyChanged();
					}
				}
			}
		}
	}

	/// <summary>
	/// Dane określające adres - bez elementu Poczta w adresie polskim
	/// </summary>
	[System.Xml.Serialization.XmlType("TAdres1", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
	[System.Xml.Serialization.XmlInclude(typeof(TOsobaFizyczna3AdresZamieszkania))]
	[System.Xml.Serialization.XmlInclude(typeof(TOsobaFizyczna4AdresZamieszkania))]
	[System.Xml.Serialization.XmlInclude(typeof(TOsobaFizyczna5AdresZamieszkania))]
	[System.Xml.Serialization.XmlInclude(typeof(TOsobaFizycznaPelna1AdresZamieszkania))]
	[System.Xml.Serialization.XmlInclude(typeof(TOsobaNiefizyczna1AdresSiedziby))]
	[System.Xml.Serialization.XmlInclude(typeof(TOsobaNiefizyczna2AdresSiedziby))]
	[System.Xml.Serialization.XmlInclude(typeof(TOsobaNiefizycznaPelna1AdresSiedziby))]
	[System.Xml.Serialization.XmlInclude(typeof(TPodmiotDowolny1AdresZamieszkaniaSiedziby))]
	[System.Xml.Serialization.XmlInclude(typeof(TPodmiotDowolny2AdresZamieszkaniaSiedziby))]
	[System.Xml.Serialization.XmlInclude(typeof(TPodmiotDowolnyPelny1AdresZamieszkaniaSiedziby))]
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("XmlSchemaClassGenerator", "2.1.1184.0")]
	[System.Diagnostics.DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategory("code")]
	[System.ComponentModel.Description("Dane określające adres - bez elementu Poczta w adresie polskim")]
    public class TAdres1 : System.ComponentModel.INotifyPropertyChanged {

		[System.Xml.Serialization.XmlIgnore()]
		long _id;

		public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;

		protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null) {
			PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Gets or sets a value uniquely identifying this entity.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
		[System.ComponentModel.DataAnnotations.Key]
		public long Id {
			get {
				return _id;
			}
			set {
				if (!_id.Equals(value)) {
					_id = value;
					OnPropertyChanged();
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		TAdresPolski1? _adresPol;

		[System.Xml.Serialization.XmlElement("AdresPol", Order=0)]
		[System.Diagnostics.CodeAnalysis.AllowNull]
		[System.Diagnostics.CodeAnalysis.MaybeNull]
		public TAdresPolski1 AdresPol {
			get {
				return _adresPol;
			}
			set {
				if (!ReferenceEquals(_adresPol, value)) {
					if ((_adresPol == null) || (value == null) || (!_adresPol.Equals(value))) {
						_adresPol = value;
						OnPropertyChanged();
					}
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		TAdresZagraniczny? _adresZagr;

		[System.Xml.Serialization.XmlElement("AdresZagr", Order=1)]
		[System.Diagnostics.CodeAnalysis.AllowNull]
		[System.Diagnostics.CodeAnalysis.MaybeNull]
		public TAdresZagraniczny AdresZagr {
			get {
				return _adresZagr;
			}
			set {
				if (!ReferenceEquals(_adresZagr, value)) {
					if ((_adresZagr == null) || (value == null) || (!_adresZagr.Equals(value))) {
						_adresZagr = value;
						OnPropertyChanged();
					}
				}
			}
		}
	}

	/// <summary>
	/// Informacje opisujące adres polski
	/// </summary>
	[System.Xml.Serialization.XmlType("TAdresPolski", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("XmlSchemaClassGenerator", "2.1.1184.0")]
	[System.Diagnostics.DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlRoot("TAdresPolski", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
	[System.ComponentModel.Description("Informacje opisujące adres polski")]
    public class TAdresPolski : System.ComponentModel.INotifyPropertyChanged {

		[System.Xml.Serialization.XmlIgnore()]
		long _id;

		public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;

		protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null) {
			PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Gets or sets a value uniquely identifying this entity.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
		[System.ComponentModel.DataAnnotations.Key]
		public long Id {
			get {
				return _id;
			}
			set {
				if (!_id.Equals(value)) {
					_id = value;
					OnPropertyChanged();
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		TKodKraju _kodKraju = TKodKraju.Pl;

		[System.Xml.Serialization.XmlElement("KodKraju", Order=0)]
		[System.ComponentModel.Description("Kraj")]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
		public TKodKraju KodKraju {
			get {
				return _kodKraju;
			}
			set {
				if (!_kodKraju.Equals(value)) {
					_kodKraju = value;
					OnPropertyChanged();
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		string? _wojewodztwo;

		[System.Xml.Serialization.XmlElement("Wojewodztwo", Order=1)]
		[System.ComponentModel.Description("Województwo")]
		[System.ComponentModel.DataAnnotations.MinLength(1)]
		[System.ComponentModel.DataAnnotations.MaxLength(36)]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=false)]
		public string Wojewodztwo {
			get {
				return _wojewodztwo;
			}
			set {
				if (!ReferenceEquals(_wojewodztwo, value)) {
					if ((_wojewodztwo == null) || (value == null) || (!_wojewodztwo.Equals(value))) {
						_wojewodztwo = value;
						OnPropertyChanged();
					}
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		string? _powiat;

		[System.Xml.Serialization.XmlElement("Powiat", Order=2)]
		[System.ComponentModel.Description("Powiat")]
		[System.ComponentModel.DataAnnotations.MinLength(1)]
		[System.ComponentModel.DataAnnotations.MaxLength(36)]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=false)]
		public string Powiat {
			get {
				return _powiat;
			}
			set {
				if (!ReferenceEquals(_powiat, value)) {
					if ((_powiat == null) || (value == null) || (!_powiat.Equals(value))) {
						_powiat = value;
						OnPropertyChanged();
					}
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		string? _gmina;

		[System.Xml.Serialization.XmlElement("Gmina", Order=3)]
		[System.ComponentModel.Description("Gmina")]
		[System.ComponentModel.DataAnnotations.MinLength(1)]
		[System.ComponentModel.DataAnnotations.MaxLength(36)]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=false)]
		public string Gmina {
			get {
				return _gmina;
			}
			set {
				if (!ReferenceEquals(_gmina, value)) {
					if ((_gmina == null) || (value == null) || (!_gmina.Equals(value))) {
						_gmina = value;
						OnPropertyChanged();
					}
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		string? _ulica;

		[System.Xml.Serialization.XmlElement("Ulica", Order=4)]
		[System.ComponentModel.Description("Nazwa ulicy")]
		[System.ComponentModel.DataAnnotations.MinLength(1)]
		[System.ComponentModel.DataAnnotations.MaxLength(65)]
		[System.Diagnostics.CodeAnalysis.AllowNull]
		[System.Diagnostics.CodeAnalysis.MaybeNull]
		public string Ulica {
			get {
				return _ulica;
			}
			set {
				if (!ReferenceEquals(_ulica, value)) {
					if ((_ulica == null) || (value == null) || (!_ulica.Equals(value))) {
						_ulica = value;
						OnPropertyChanged();
					}
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		string? _nrDomu;

		[System.Xml.Serialization.XmlElement("NrDomu", Order=5)]
		[System.ComponentModel.Description("Numer budynku")]
		[System.ComponentModel.DataAnnotations.MinLength(1)]
		[System.ComponentModel.DataAnnotations.MaxLength(9)]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=false)]
		public string NrDomu {
			get {
				return _nrDomu;
			}
			set {
				if (!ReferenceEquals(_nrDomu, value)) {
					if ((_nrDomu == null) || (value == null) || (!_nrDomu.Equals(value))) {
						_nrDomu = value;
						OnPropertyChanged();
					}
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		string? _nrLokalu;

		[System.Xml.Serialization.XmlElement("NrLokalu", Order=6)]
		[System.ComponentModel.Description("Numer lokalu")]
		[System.ComponentModel.DataAnnotations.MinLength(1)]
		[System.ComponentModel.DataAnnotations.MaxLength(10)]
		[System.Diagnostics.CodeAnalysis.AllowNull]
		[System.Diagnostics.CodeAnalysis.MaybeNull]
		public string NrLokalu {
			get {
				return _nrLokalu;
			}
			set {
				if (!ReferenceEquals(_nrLokalu, value)) {
					if ((_nrLokalu == null) || (value == null) || (!_nrLokalu.Equals(value))) {
						_nrLokalu = value;
						OnPropertyChanged();
					}
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		string? _miejscowosc;

		[System.Xml.Serialization.XmlElement("Miejscowosc", Order=7)]
		[System.ComponentModel.Description("Nazwa miejscowości")]
		[System.ComponentModel.DataAnnotations.MinLength(1)]
		[System.ComponentModel.DataAnnotations.MaxLength(56)]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=false)]
		public string Miejscowosc {
			get {
				return _miejscowosc;
			}
			set {
				if (!ReferenceEquals(_miejscowosc, value)) {
					if ((_miejscowosc == null) || (value == null) || (!_miejscowosc.Equals(value))) {
						_miejscowosc = value;
						OnPropertyChanged();
					}
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		string? _kodPocztowy;

		[System.Xml.Serialization.XmlElement("KodPocztowy", Order=8)]
		[System.ComponentModel.Description("Kod pocztowy")]
		[System.ComponentModel.DataAnnotations.MinLength(1)]
		[System.ComponentModel.DataAnnotations.MaxLength(8)]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=false)]
		public string KodPocztowy {
			get {
				return _kodPocztowy;
			}
			set {
				if (!ReferenceEquals(_kodPocztowy, value)) {
					if ((_kodPocztowy == null) || (value == null) || (!_kodPocztowy.Equals(value))) {
						_kodPocztowy = value;
						OnPropertyChanged();
					}
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		string? _poczta;

		[System.Xml.Serialization.XmlElement("Poczta", Order=9)]
		[System.ComponentModel.Description("Nazwa urzędu pocztowego")]
		[System.ComponentModel.DataAnnotations.MinLength(1)]
		[System.ComponentModel.DataAnnotations.MaxLength(56)]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=false)]
		public string Poczta {
			get {
				return _poczta;
			}
			set {
				if (!ReferenceEquals(_poczta, value)) {
					if ((_poczta == null) || (value == null) || (!_poczta.Equals(value))) {
						_poczta = value;
						OnPropertyChanged();
					}
				}
			}
		}
	}

	/// <summary>
	/// Informacje opisujące adres polski - bez elementu Poczta
	/// </summary>
	[System.Xml.Serialization.XmlType("TAdresPolski1", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("XmlSchemaClassGenerator", "2.1.1184.0")]
	[System.Diagnostics.DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategory("code")]
	[System.ComponentModel.Description("Informacje opisujące adres polski - bez elementu Poczta")]
    public class TAdresPolski1 : System.ComponentModel.INotifyPropertyChanged {

		[System.Xml.Serialization.XmlIgnore()]
		long _id;

		public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;

		protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null) {
			PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Gets or sets a value uniquely identifying this entity.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
		[System.ComponentModel.DataAnnotations.Key]
		public long Id {
			get {
				return _id;
			}
			set {
				if (!_id.Equals(value)) {
					_id = value;
					OnPropertyChanged();
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		TKodKraju _kodKraju = TKodKraju.Pl;

		[System.Xml.Serialization.XmlElement("KodKraju", Order=0)]
		[System.ComponentModel.Description("Kraj")]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
		public TKodKraju KodKraju {
			get {
				return _kodKraju;
			}
			set {
				if (!_kodKraju.Equals(value)) {
					_kodKraju = value;
					OnPropertyChanged();
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		string? _wojewodztwo;

		[System.Xml.Serialization.XmlElement("Wojewodztwo", Order=1)]
		[System.ComponentModel.Description("Województwo")]
		[System.ComponentModel.DataAnnotations.MinLength(1)]
		[System.ComponentModel.DataAnnotations.MaxLength(36)]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=false)]
		public string Wojewodztwo {
			get {
				return _wojewodztwo;
			}
			set {
				if (!ReferenceEquals(_wojewodztwo, value)) {
					if ((_wojewodztwo == null) || (value == null) || (!_wojewodztwo.Equals(value))) {
						_wojewodztwo = value;
						OnPropertyChanged();
					}
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		string? _powiat;

		[System.Xml.Serialization.XmlElement("Powiat", Order=2)]
		[System.ComponentModel.Description("Powiat")]
		[System.ComponentModel.DataAnnotations.MinLength(1)]
		[System.ComponentModel.DataAnnotations.MaxLength(36)]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=false)]
		public string Powiat {
			get {
				return _powiat;
			}
			set {
				if (!ReferenceEquals(_powiat, value)) {
					if ((_powiat == null) || (value == null) || (!_powiat.Equals(value))) {
						_powiat = value;
						OnPropertyChanged();
					}
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		string? _gmina;

		[System.Xml.Serialization.XmlElement("Gmina", Order=3)]
		[System.ComponentModel.Description("Gmina")]
		[System.ComponentModel.DataAnnotations.MinLength(1)]
		[System.ComponentModel.DataAnnotations.MaxLength(36)]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=false)]
		public string Gmina {
			get {
				return _gmina;
			}
			set {
				if (!ReferenceEquals(_gmina, value)) {
					if ((_gmina == null) || (value == null) || (!_gmina.Equals(value))) {
						_gmina = value;
						OnPropertyChanged();
					}
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		string? _ulica;

		[System.Xml.Serialization.XmlElement("Ulica", Order=4)]
		[System.ComponentModel.Description("Nazwa ulicy")]
		[System.ComponentModel.DataAnnotations.MinLength(1)]
		[System.ComponentModel.DataAnnotations.MaxLength(65)]
		[System.Diagnostics.CodeAnalysis.AllowNull]
		[System.Diagnostics.CodeAnalysis.MaybeNull]
		public string Ulica {
			get {
				return _ulica;
			}
			set {
				if (!ReferenceEquals(_ulica, value)) {
					if ((_ulica == null) || (value == null) || (!_ulica.Equals(value))) {
						_ulica = value;
						OnPropertyChanged();
					}
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		string? _nrDomu;

		[System.Xml.Serialization.XmlElement("NrDomu", Order=5)]
		[System.ComponentModel.Description("Numer budynku")]
		[System.ComponentModel.DataAnnotations.MinLength(1)]
		[System.ComponentModel.DataAnnotations.MaxLength(9)]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=false)]
		public string NrDomu {
			get {
				return _nrDomu;
			}
			set {
				if (!ReferenceEquals(_nrDomu, value)) {
					if ((_nrDomu == null) || (value == null) || (!_nrDomu.Equals(value))) {
						_nrDomu = value;
						OnPropertyChanged();
					}
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		string? _nrLokalu;

		[System.Xml.Serialization.XmlElement("NrLokalu", Order=6)]
		[System.ComponentModel.Description("Numer lokalu")]
		[System.ComponentModel.DataAnnotations.MinLength(1)]
		[System.ComponentModel.DataAnnotations.MaxLength(10)]
		[System.Diagnostics.CodeAnalysis.AllowNull]
		[System.Diagnostics.CodeAnalysis.MaybeNull]
		public string NrLokalu {
			get {
				return _nrLokalu;
			}
			set {
				if (!ReferenceEquals(_nrLokalu, value)) {
					if ((_nrLokalu == null) || (value == null) || (!_nrLokalu.Equals(value))) {
						_nrLokalu = value;
						OnPropertyChanged();
					}
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		string? _miejscowosc;

		[System.Xml.Serialization.XmlElement("Miejscowosc", Order=7)]
		[System.ComponentModel.Description("Nazwa miejscowości")]
		[System.ComponentModel.DataAnnotations.MinLength(1)]
		[System.ComponentModel.DataAnnotations.MaxLength(56)]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=false)]
		public string Miejscowosc {
			get {
				return _miejscowosc;
			}
			set {
				if (!ReferenceEquals(_miejscowosc, value)) {
					if ((_miejscowosc == null) || (value == null) || (!_miejscowosc.Equals(value))) {
						_miejscowosc = value;
						OnPropertyChanged();
					}
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		string? _kodPocztowy;

		[System.Xml.Serialization.XmlElement("KodPocztowy", Order=8)]
		[System.ComponentModel.Description("Kod pocztowy")]
		[System.ComponentModel.DataAnnotations.MinLength(1)]
		[System.ComponentModel.DataAnnotations.MaxLength(8)]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=false)]
		public string KodPocztowy {
			get {
				return _kodPocztowy;
			}
			set {
				if (!ReferenceEquals(_kodPocztowy, value)) {
					if ((_kodPocztowy == null) || (value == null) || (!_kodPocztowy.Equals(value))) {
						_kodPocztowy = value;
						OnPropertyChanged();
					}
				}
			}
		}
	}

	/// <summary>
	/// Informacje opisujące adres zagraniczny
	/// </summary>
	[System.Xml.Serialization.XmlType("TAdresZagraniczny", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("XmlSchemaClassGenerator", "2.1.1184.0")]
	[System.Diagnostics.DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlRoot("TAdresZagraniczny", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
	[System.ComponentModel.Description("Informacje opisujące adres zagraniczny")]
    public class TAdresZagraniczny : System.ComponentModel.INotifyPropertyChanged {

		[System.Xml.Serialization.XmlIgnore()]
		long _id;

		public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;

		protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null) {
			PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Gets or sets a value uniquely identifying this entity.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
		[System.ComponentModel.DataAnnotations.Key]
		public long Id {
			get {
				return _id;
			}
			set {
				if (!_id.Equals(value)) {
					_id = value;
					OnPropertyChanged();
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		TAdresZagranicznyKodKraju _kodKraju;

		[System.Xml.Serialization.XmlElement("KodKraju", Order=0)]
		[System.ComponentModel.Description("Kod Kraju [Country Code]")]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
		public TAdresZagranicznyKodKraju KodKraju {
			get {
				return _kodKraju;
			}
			set {
				if (!_kodKraju.Equals(value)) {
					_kodKraju = value;
					OnPropertyChanged();
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		string? _kodPocztowy;

		[System.Xml.Serialization.XmlElement("KodPocztowy", Order=1)]
		[System.ComponentModel.Description("Kod pocztowy [Postal code]")]
		[System.ComponentModel.DataAnnotations.MinLength(1)]
		[System.ComponentModel.DataAnnotations.MaxLength(8)]
		[System.Diagnostics.CodeAnalysis.AllowNull]
		[System.Diagnostics.CodeAnalysis.MaybeNull]
		public string KodPocztowy {
			get {
				return _kodPocztowy;
			}
			set {
				if (!ReferenceEquals(_kodPocztowy, value)) {
					if ((_kodPocztowy == null) || (value == null) || (!_kodPocztowy.Equals(value))) {
						_kodPocztowy = value;
						OnPropertyChanged();
					}
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		string? _miejscowosc;

		[System.Xml.Serialization.XmlElement("Miejscowosc", Order=2)]
		[System.ComponentModel.Description("Nazwa miejscowości [City]")]
		[System.ComponentModel.DataAnnotations.MinLength(1)]
		[System.ComponentModel.DataAnnotations.MaxLength(56)]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=false)]
		public string Miejscowosc {
			get {
				return _miejscowosc;
			}
			set {
				if (!ReferenceEquals(_miejscowosc, value)) {
					if ((_miejscowosc == null) || (value == null) || (!_miejscowosc.Equals(value))) {
						_miejscowosc = value;
						OnPropertyChanged();
					}
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		string? _ulica;

		[System.Xml.Serialization.XmlElement("Ulica", Order=3)]
		[System.ComponentModel.Description("Nazwa ulicy [Street]")]
		[System.ComponentModel.DataAnnotations.MinLength(1)]
		[System.ComponentModel.DataAnnotations.MaxLength(65)]
		[System.Diagnostics.CodeAnalysis.AllowNull]
		[System.Diagnostics.CodeAnalysis.MaybeNull]
		public string Ulica {
			get {
				return _ulica;
			}
			set {
				if (!ReferenceEquals(_ulica, value)) {
					if ((_ulica == null) || (value == null) || (!_ulica.Equals(value))) {
						_ulica = value;
						OnPropertyChanged();
					}
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		string? _nrDomu;

		[System.Xml.Serialization.XmlElement("NrDomu", Order=4)]
		[System.ComponentModel.Description("Numer budynku [Building number]")]
		[System.ComponentModel.DataAnnotations.MinLength(1)]
		[System.ComponentModel.DataAnnotations.MaxLength(9)]
		[System.Diagnostics.CodeAnalysis.AllowNull]
		[System.Diagnostics.CodeAnalysis.MaybeNull]
		public string NrDomu {
			get {
				return _nrDomu;
			}
			set {
				if (!ReferenceEquals(_nrDomu, value)) {
					if ((_nrDomu == null) || (value == null) || (!_nrDomu.Equals(value))) {
						_nrDomu = value;
						OnPropertyChanged();
					}
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		string? _nrLokalu;

		[System.Xml.Serialization.XmlElement("NrLokalu", Order=5)]
		[System.ComponentModel.Description("Numer lokalu [Flat number]")]
		[System.ComponentModel.DataAnnotations.MinLength(1)]
		[System.ComponentModel.DataAnnotations.MaxLength(10)]
		[System.Diagnostics.CodeAnalysis.AllowNull]
		[System.Diagnostics.CodeAnalysis.MaybeNull]
		public string NrLokalu {
			get {
				return _nrLokalu;
			}
			set {
				if (!ReferenceEquals(_nrLokalu, value)) {
					if ((_nrLokalu == null) || (value == null) || (!_nrLokalu.Equals(value))) {
						_nrLokalu = value;
						OnPropertyChanged();
					}
				}
			}
		}
	}
#endregion
}
