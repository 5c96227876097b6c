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
	[XmlType("FakturaFaAdnotacjeZwolnienie", Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/", AnonymousType=true)]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[GeneratedCode("XmlSchemaClassGenerator", "2.1.1184.0")]
	public class FakturaFaAdnotacjeZwolnienie : INotifyPropertyChanged {
		[XmlIgnore()]
		private long _id;
		[XmlIgnore()]
		private TWybor1 _p19 = default(TWybor1);
		[XmlIgnore()]
		private string _p19A;
		[XmlIgnore()]
		private string _p19B;
		[XmlIgnore()]
		private string _p19C;
		[XmlIgnore()]
		private TWybor1 _p19N = default(TWybor1);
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
		
		[XmlElement("P_19", Order=0)]
		[Description("Znacznik dostawy towarów lub świadczenia usług zwolnionych od podatku na podstawie art. 43 ust. 1 ustawy, art. 113 ust. 1 i 9 ustawy albo przepisów wydanych na podstawie art. 82 ust. 3 ustawy lub na podstawie innych przepisów")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[NotMapped()]
		public TWybor1 P19Value {
			get => _p19;
			set {
				if (!(_p19.Equals(value)))
				{
					_p19 = value;
					OnPropertyChanged();
				}
			}
		}
		
		[XmlIgnore()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[NotMapped()]
		public bool P19ValueSpecified { get; set; }

		[XmlIgnore()]
		public TWybor1? P19 {
			get {
				if (P19ValueSpecified) {
				    return P19Value;
				}
				else {
				    return default;
				}
			}
			set {
				if ((!(P19Value.Equals(value.GetValueOrDefault())) || (P19ValueSpecified.Equals(value.HasValue) == false)))
				{
					P19Value = value.GetValueOrDefault();
					P19ValueSpecified = value.HasValue;
					OnPropertyChanged();
				}
			}
		}

		[XmlElement("P_19A", Order=1)]
		[Description("Jeśli pole P_19 równa się \"1\" - należy wskazać przepis ustawy albo aktu wydanego na podstawie ustawy, na podstawie którego podatnik stosuje zwolnienie od podatku")]
		[MinLength(1)]
		[MaxLength(256)]
		public string? P19A {
			[return: MaybeNull]
			get => _p19A;
			[param: AllowNull]
			set {
				if (_p19A == value) return;
				if (_p19A is null || value is null || !(_p19A.Equals(value)))
				{
					_p19A = value;
					OnPropertyChanged();
				}
			}
		}

		[XmlElement("P_19B", Order=2)]
		[Description("Jeśli pole P_19 równa się \"1\" - należy wskazać przepis dyrektywy 2006/112/WE, który zwalnia od podatku taką dostawę towarów lub takie świadczenie usług")]
		[MinLength(1)]
		[MaxLength(256)]
		public string? P19B {
			[return: MaybeNull]
			get => _p19B;
			[param: AllowNull]
			set {
				if (_p19B == value) return;
				if (_p19B is null || value is null || !(_p19B.Equals(value)))
				{
					_p19B = value;
					OnPropertyChanged();
				}
			}
		}

		[XmlElement("P_19C", Order=3)]
		[Description("Jeśli pole P_19 równa się \"1\" - należy wskazać inną podstawę prawną wskazującą na to, że dostawa towarów lub świadczenie usług korzysta ze zwolnienia od podatku")]
		[MinLength(1)]
		[MaxLength(256)]
		public string? P19C {
			[return: MaybeNull]
			get => _p19C;
			[param: AllowNull]
			set {
				if (_p19C == value) return;
				if (_p19C is null || value is null || !(_p19C.Equals(value)))
				{
					_p19C = value;
					OnPropertyChanged();
				}
			}
		}

		[XmlElement("P_19N", Order=4)]
		[Description("Znacznik braku dostawy towarów lub świadczenia usług zwolnionych od podatku na podstawie art. 43 ust. 1 ustawy, art. 113 ust. 1 i 9 ustawy albo przepisów wydanych na podstawie art. 82 ust. 3 ustawy lub na podstawie innych przepisów")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[NotMapped()]
		public TWybor1 P19NValue {
			get => _p19N;
			set {
				if (!(_p19N.Equals(value)))
				{
					_p19N = value;
					OnPropertyChanged();
				}
			}
		}
		
		[XmlIgnore()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[NotMapped()]
		public bool P19NValueSpecified { get; set; }

		[XmlIgnore()]
		public TWybor1? P19N {
			get {
				if (P19NValueSpecified) {
				    return P19NValue;
				}
				else {
				    return default;
				}
			}
			set {
				if ((!(P19NValue.Equals(value.GetValueOrDefault())) || (P19NValueSpecified.Equals(value.HasValue) == false)))
				{
					P19NValue = value.GetValueOrDefault();
					P19NValueSpecified = value.HasValue;
					OnPropertyChanged();
				}
			}
		}
	}
}
