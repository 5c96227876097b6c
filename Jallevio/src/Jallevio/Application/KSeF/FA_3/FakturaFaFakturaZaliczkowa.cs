using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3;

namespace Jallevio.Application.KSeF.FA_3 {
	[Serializable()]
	[XmlType("FakturaFaFakturaZaliczkowa", Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/", AnonymousType=true)]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[GeneratedCode("XmlSchemaClassGenerator", "2.1.1184.0")]
	public class FakturaFaFakturaZaliczkowa : INotifyPropertyChanged {
		[XmlIgnore()]
		private long _id;
		[XmlIgnore()]
		private TWybor1 _nrKSeFzn = default(TWybor1);
		[XmlIgnore()]
		private string? _nrFaZaliczkowej;
		[XmlIgnore()]
		private string _nrKSeFFaZaliczkowej;
		public event PropertyChangedEventHandler? PropertyChanged;
		protected virtual void OnPropertyChanged([CallerMemberName] string? propertyName = null) {
			PropertyChanged?.Invoke(this, new(propertyName));
		}

		[Description("Gets or sets a value uniquely identifying this entity.")]
		[Required(AllowEmptyStrings=true)]
		[XmlIgnore()]
		[Key()]
		public long Id {
			get => _id;
			set {
				if (!(_id.Equals(value)))
				{
					_id = value;
					OnPropertyChanged();
				}
			}
		}
		
		[XmlElement("NrKSeFZN", Order=0)]
		[Description("Znacznik faktury zaliczkowej wystawionej poza KSeF")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[NotMapped()]
		public TWybor1 NrKSeFznValue {
			get => _nrKSeFzn;
			set {
				if (!(_nrKSeFzn.Equals(value)))
				{
					_nrKSeFzn = value;
					OnPropertyChanged();
				}
			}
		}
		
		[XmlIgnore()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[NotMapped()]
		public bool NrKSeFznValueSpecified { get; set; }

		[XmlIgnore()]
		public TWybor1? NrKSeFzn {
			get {
				if (NrKSeFznValueSpecified) {
				    return NrKSeFznValue;
				}
				else {
				    return default;
				}
			}
			set {
				if ((!(NrKSeFznValue.Equals(value.GetValueOrDefault())) || (NrKSeFznValueSpecified.Equals(value.HasValue) == false)))
				{
					NrKSeFznValue = value.GetValueOrDefault();
					NrKSeFznValueSpecified = value.HasValue;
					OnPropertyChanged();
				}
			}
		}

		[XmlElement("NrFaZaliczkowej", Order=1)]
		[Description("Numer faktury zaliczkowej wystawionej poza KSeF. Pole obowiązkowe dla faktury wystawianej po wydaniu towaru lub wykonaniu usługi, o której mowa w art. 106f ust. 3 ustawy i ostatniej z faktur, o której mowa w art. 106f ust. 4 ustawy")]
		[MinLength(1)]
		[MaxLength(256)]
		public string? NrFaZaliczkowej {
			[return: MaybeNull]
			get => _nrFaZaliczkowej;
			[param: AllowNull]
			set {
				if (_nrFaZaliczkowej == value) return;
				if (_nrFaZaliczkowej is null || value is null || !(_nrFaZaliczkowej.Equals(value)))
				{
					_nrFaZaliczkowej = value;
					OnPropertyChanged();
				}
			}
		}

		[XmlElement("NrKSeFFaZaliczkowej", Order=2)]
		[Description("Numer identyfikujący fakturę zaliczkową w KSeF. Pole obowiązkowe w przypadku, gdy faktura zaliczkowa była wystawiona za pomocą KSeF")]
		[RegularExpression("([1-9]((\\d[1-9])|([1-9]\\d))\\d{7}|M\\d{9}|[A-Z]{3}\\d{7})-(20[2-9][0-9]|2[1-9][0-9]{2}|[3-9][0-9]{3})(0[1-9]|1[0-2])(0[1-9]|[1-2][0-9]|3[0-1])-([0-9A-F]{6})-?([0-9A-F]{6})-([0-9A-F]{2})")]
		public string? NrKSeFFaZaliczkowej {
			[return: MaybeNull]
			get => _nrKSeFFaZaliczkowej;
			[param: AllowNull]
			set {
				if (_nrKSeFFaZaliczkowej == value) return;
				if (_nrKSeFFaZaliczkowej is null || value is null || !(_nrKSeFFaZaliczkowej.Equals(value)))
				{
					_nrKSeFFaZaliczkowej = value;
					OnPropertyChanged();
				}
			}
		}
	}
}
