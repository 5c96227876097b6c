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
	[XmlType("FakturaFaDaneFaKorygowanej", Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/", AnonymousType=true)]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[GeneratedCode("XmlSchemaClassGenerator", "2.1.1184.0")]
	public class FakturaFaDaneFaKorygowanej : INotifyPropertyChanged {
		[XmlIgnore()]
		private long _id;
		[XmlIgnore()]
		private DateTime _dataWystFaKorygowanej;
		[XmlIgnore()]
		private string? _nrFaKorygowanej;
		[XmlIgnore()]
		private TWybor1 _nrKSeF = default(TWybor1);
		[XmlIgnore()]
		private string _nrKSeFFaKorygowanej;
		[XmlIgnore()]
		private TWybor1 _nrKSeFn = default(TWybor1);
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
		
		[XmlElement("DataWystFaKorygowanej", Order=0, DataType="date")]
		[Description("Data wystawienia faktury korygowanej")]
		[Range(typeof(DateTime),"2006-01-01","2050-01-01", ConvertValueInInvariantCulture = true)]
		[Required(AllowEmptyStrings=true)]
		public DateTime DataWystFaKorygowanej {
			get => _dataWystFaKorygowanej;
			set {
				if (!(_dataWystFaKorygowanej.Equals(value)))
				{
					_dataWystFaKorygowanej = value;
					OnPropertyChanged();
				}
			}
		}

		[XmlElement("NrFaKorygowanej", Order=1)]
		[Description("Numer faktury korygowanej")]
		[MinLength(1)]
		[MaxLength(256)]
		[Required(AllowEmptyStrings=false)]
		public string? NrFaKorygowanej {
			get => _nrFaKorygowanej;
			set {
				if (_nrFaKorygowanej == value) return;
				if (_nrFaKorygowanej is null || value is null || !(_nrFaKorygowanej.Equals(value)))
				{
					_nrFaKorygowanej = value;
					OnPropertyChanged();
				}
			}
		}

		[XmlElement("NrKSeF", Order=2)]
		[Description("Znacznik numeru KSeF faktury korygowanej")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[NotMapped()]
		public TWybor1 NrKSeFValue {
			get => _nrKSeF;
			set {
				if (!(_nrKSeF.Equals(value)))
				{
					_nrKSeF = value;
					OnPropertyChanged();
				}
			}
		}
		
		[XmlIgnore()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[NotMapped()]
		public bool NrKSeFValueSpecified { get; set; }

		[XmlIgnore()]
		public TWybor1? NrKSeF {
			get {
				if (NrKSeFValueSpecified) {
				    return NrKSeFValue;
				}
				else {
				    return default;
				}
			}
			set {
				if ((!(NrKSeFValue.Equals(value.GetValueOrDefault())) || (NrKSeFValueSpecified.Equals(value.HasValue) == false)))
				{
					NrKSeFValue = value.GetValueOrDefault();
					NrKSeFValueSpecified = value.HasValue;
					OnPropertyChanged();
				}
			}
		}

		[XmlElement("NrKSeFFaKorygowanej", Order=3)]
		[Description("Numer identyfikujący fakturę korygowaną w KSeF")]
		[RegularExpression("([1-9]((\\d[1-9])|([1-9]\\d))\\d{7}|M\\d{9}|[A-Z]{3}\\d{7})-(20[2-9][0-9]|2[1-9][0-9]{2}|[3-9][0-9]{3})(0[1-9]|1[0-2])(0[1-9]|[1-2][0-9]|3[0-1])-([0-9A-F]{6})-?([0-9A-F]{6})-([0-9A-F]{2})")]
		public string? NrKSeFFaKorygowanej {
			[return: MaybeNull]
			get => _nrKSeFFaKorygowanej;
			[param: AllowNull]
			set {
				if (_nrKSeFFaKorygowanej == value) return;
				if (_nrKSeFFaKorygowanej is null || value is null || !(_nrKSeFFaKorygowanej.Equals(value)))
				{
					_nrKSeFFaKorygowanej = value;
					OnPropertyChanged();
				}
			}
		}

		[XmlElement("NrKSeFN", Order=4)]
		[Description("Znacznik faktury korygowanej wystawionej poza KSeF")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[NotMapped()]
		public TWybor1 NrKSeFnValue {
			get => _nrKSeFn;
			set {
				if (!(_nrKSeFn.Equals(value)))
				{
					_nrKSeFn = value;
					OnPropertyChanged();
				}
			}
		}
		
		[XmlIgnore()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[NotMapped()]
		public bool NrKSeFnValueSpecified { get; set; }

		[XmlIgnore()]
		public TWybor1? NrKSeFn {
			get {
				if (NrKSeFnValueSpecified) {
				    return NrKSeFnValue;
				}
				else {
				    return default;
				}
			}
			set {
				if ((!(NrKSeFnValue.Equals(value.GetValueOrDefault())) || (NrKSeFnValueSpecified.Equals(value.HasValue) == false)))
				{
					NrKSeFnValue = value.GetValueOrDefault();
					NrKSeFnValueSpecified = value.HasValue;
					OnPropertyChanged();
				}
			}
		}
	}
}
