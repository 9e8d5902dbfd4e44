/*
 * A filter entity of the cash-check dashboard built over TBC_FILIAL, together with the two static
 * hooks that shape its branch lookups. Each setter ignores an equal value; otherwise it wraps the
 * assignment in RaiseDataMemberChanging and RaiseDataMemberChanged from Entity, so listeners see
 * the old value before the change and the new one after it. The hooks take the lookup query by ref
 * and must assign the narrowed query back for it to take effect. The branch hook leaves the query
 * untouched, and the head-office hook keeps only active flagged rows.
 */
namespace Beltaro.Adm.Fin.Consulta.BV.DashboardConferenciaDeCaixa
{
	using System;
	using System.ComponentModel.Composition;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.Runtime.Serialization;
	using Beltaro.Tools;
	using Beltaro.Data;

	/// <summary>
	/// Filter entity of the cash-check dashboard: one branch (TBC_FILIAL) plus the period start
	/// (DataInicial), which has no column and is applied by SetTbcFilialBusinessFilter.
	/// </summary>
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "TBC_FILIAL.ID_FILIAL_PFJ", IsUpdatable = false, EdmName = "Beltaro.Financeiro.BM.BeltaroFinanceiro")]
	[FunctionalPoint("ClassDescription[ Filtros];DisplayName[];CompositionHierarchy[TbcFilial];ReadOnly[false];Entities[TBC_FILIAL:IdFilialPfj];SubQueryInfo[];EdmEntityName[TBC_FILIAL];EntityRelations[MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = @"TbcFilial")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", @"Beltaro.Adm.Fin.Consulta.BV.DashboardConferenciaDeCaixa.TbcFilial")]
	public class TbcFilial : Entity
	{
		/// <summary>
		/// Backing fields, changed only through the setters below, which keeps the change
		/// notifications in step with the values.
		/// </summary>
		private string _CodigoFilial;
		/// <summary>
		/// Nullable, so a period that was never chosen reads null and can be told apart from any
		/// real date.
		/// </summary>
		private System.Nullable<System.DateTime> _DataInicial;
		private int _IdFilialPfj;
		private bool _Inativo;
		private bool _IndicaMatrizContabil;
		private string _NomeFilial;

		/// <summary>
		/// Order 1 places the code right after the period (Order 0) in generated layouts; only
		/// DataInicial, CodigoFilial and NomeFilial have AutoGenerateField true.
		/// </summary>
		[DataMember]
		[Display(Name = @"Código Filial", Order = 1, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "TBC_FILIAL.CODIGO_FILIAL")]
		public string CodigoFilial
		{
			get { return _CodigoFilial; }
			// String != compares content, so assigning an equal string raises nothing, while null
			// and the empty string count as different and raise both events.
			set { if (_CodigoFilial != value) { RaiseDataMemberChanging("CodigoFilial"); _CodigoFilial = value; RaiseDataMemberChanged("CodigoFilial"); } }
		}

		/// <summary>Start of the period; no column, so it is excluded from the SQL filter.</summary>
		[DataMember]
		[Display(Name = @"Período", Order = 0, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[DateTimeTextBox];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "null")]
		public System.Nullable<System.DateTime> DataInicial
		{
			get { return _DataInicial; }
			// The lifted != on a nullable DateTime treats null and null as equal, so clearing an
			// empty period raises nothing, while null to a date raises both events. DateTime
			// equality compares ticks only, so the same instant with another Kind is ignored and
			// the old Kind stays.
			set { if (_DataInicial != value) { RaiseDataMemberChanging("DataInicial"); _DataInicial = value; RaiseDataMemberChanged("DataInicial"); } }
		}

		/// <summary>
		/// This is the only key and the only property marked IsEditable[true]; it matches the
		/// view's PrimaryKeys TBC_FILIAL.ID_FILIAL_PFJ and is hidden from generated fields.
		/// </summary>
		[Key]
		[DataMember(IsRequired = true)]
		[Display(Name = @"Id Filial Pfj", Order = 2, AutoGenerateField = false)]
		[FunctionalPoint("IsEditable[true];ObjectClass[NumericTextBox];FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "TBC_FILIAL.ID_FILIAL_PFJ")]
		public int IdFilialPfj
		{
			get { return _IdFilialPfj; }
			// A new entity starts at 0, so assigning 0 to a fresh instance raises no events.
			set { if (_IdFilialPfj != value) { RaiseDataMemberChanging("IdFilialPfj"); _IdFilialPfj = value; RaiseDataMemberChanged("IdFilialPfj"); } }
		}

		/// <summary>
		/// Hidden from generated fields but still bound to its column through FilterDataKey, so it
		/// can take part in a search.
		/// </summary>
		[DataMember]
		[Display(Name = @"Inativo", Order = 3, AutoGenerateField = false)]
		[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[TBC_FILIAL.INATIVO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "TBC_FILIAL.INATIVO")]
		public bool Inativo
		{
			get { return _Inativo; }
			set { if (_Inativo != value) { RaiseDataMemberChanging("Inativo"); _Inativo = value; RaiseDataMemberChanged("Inativo"); } }
		}

		/// <summary>
		/// Like Inativo, this is a hidden bound flag; the head-office lookup relies on the same
		/// column in LookUpMatrizContabil.
		/// </summary>
		[DataMember]
		[Display(Name = @"Matriz Contábil", Order = 4, AutoGenerateField = false)]
		[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[TBC_FILIAL.INDICA_MATRIZ_CONTABIL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "TBC_FILIAL.INDICA_MATRIZ_CONTABIL")]
		public bool IndicaMatrizContabil
		{
			get { return _IndicaMatrizContabil; }
			// The setter follows the same pattern, so toggling the flag twice raises two pairs of
			// events and ends on the original value.
			set { if (_IndicaMatrizContabil != value) { RaiseDataMemberChanging("IndicaMatrizContabil"); _IndicaMatrizContabil = value; RaiseDataMemberChanged("IndicaMatrizContabil"); } }
		}

		/// <summary>
		/// Order 5 comes after the hidden fields, so among the generated columns the name follows
		/// the code directly.
		/// </summary>
		[DataMember]
		[Display(Name = @"Filial", Order = 5, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "TBC_FILIAL.NOME_FILIAL")]
		public string NomeFilial
		{
			get { return _NomeFilial; }
			set { if (_NomeFilial != value) { RaiseDataMemberChanging("NomeFilial"); _NomeFilial = value; RaiseDataMemberChanged("NomeFilial"); } }
		}

		/// <summary>Business rule hook of the branch lookup; every branch is offered.</summary>
		public static void OnLookingUpLookUpTbcFilial(ref IQueryable<LookUpTbcFilial> searchDefinition, string propertyName, EntitySearch entitySearch)
		{
		}

		/// <summary>
		/// Business rule hook of the accounting head-office lookup: only active branches flagged as
		/// accounting head office (inferred from the flag the lookup projects).
		/// </summary>
		public static void OnLookingUpLookUpMatrizContabil(ref IQueryable<LookUpMatrizContabil> searchDefinition, string propertyName, EntitySearch entitySearch)
		{
			// Where composes onto the incoming query, and the result goes back through ref, so the
			// caller sees only rows with the flag set and Inativo false. For example, a flagged
			// but inactive branch is dropped, and so is an active branch without the flag. Without
			// the assignment every row would remain.
			searchDefinition = searchDefinition.Where(w => w.IndicaMatrizContabil && !w.Inativo);
		}
	}
}
