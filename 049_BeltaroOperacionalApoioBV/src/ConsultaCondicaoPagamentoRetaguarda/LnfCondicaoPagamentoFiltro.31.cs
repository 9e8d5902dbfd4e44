/*
 * Registers how this entity's properties map onto the columns of the LNF_CONDICAO_PAGAMENTO_FILTRO
 * entity set, and turns three code properties into readable labels. CreateMetaDataMaps takes the
 * list built by the base class, finds or creates the entry for this set, appends one property map
 * per column and returns the same list. Each *Name getter reads its code property, uses the code's
 * text as a key into a domain dictionary and returns the matching label, or an empty string. Each
 * getter also stores its result in a backing field that its setter writes as well.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using Beltaro.Tools;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using System.Transactions;
using System.Data;

namespace Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda
{	
	public partial class LnfCondicaoPagamentoFiltro : Entity
	{
		#region Methods

		/// <summary>
		/// Initializes the meta data for LnfCondicaoPagamentoFiltro class.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starting from the base list keeps whatever maps the base class registered; this
			// override only adds to it and returns that same list.
			List<EdmEntityMetaData> mSetMaps = base.CreateMetaDataMaps();
			// FirstOrDefault yields null when no entry has this qualified set name, which sends
			// control into the creation branch below.
			EdmEntityMetaData entityMap = mSetMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO_FILTRO").FirstOrDefault();
			if (entityMap == null)
			{
				// The new entry names the set, its entity type and CheckExistence = false. Its
				// PropertiesMap is used right after without being set here, so it must already
				// exist on a new EdmEntityMetaData.
				entityMap = new EdmEntityMetaData
				{
					QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO_FILTRO",
					EdmEntityType = typeof(LNF_CONDICAO_PAGAMENTO_FILTRO),
					CheckExistence = false
				};
				// Adding the new entry to mSetMaps is what makes it part of the returned result.
				// Without this, the property maps below would go onto an object that is then
				// discarded.
				mSetMaps.Add(entityMap);
			}

			//Property Mappings
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.DATA_ATIVAR", Source = "DataAtivar", Target = "DATA_ATIVAR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO_FILTRO", RelationPropertyName="LNF_CONDICAO_PAGAMENTO_FILTRO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.INDICA_PADRAO", Source = "IndicaPadrao", Target = "INDICA_PADRAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO_FILTRO", RelationPropertyName="LNF_CONDICAO_PAGAMENTO_FILTRO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.DATA_DESATIVAR", Source = "DataDesativar", Target = "DATA_DESATIVAR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO_FILTRO", RelationPropertyName="LNF_CONDICAO_PAGAMENTO_FILTRO" });
			// Foreign-key rows follow a different pattern from plain columns: IsFK is true,
			// TargetKeyName is empty, and QualifiedEntitySetName and RelationPropertyName name the
			// referenced set, here LJV_LOJA, rather than this one. The same holds for the filial,
			// grupo econômico and condição de pagamento rows.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.LJV_LOJA.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName="LJV_LOJA" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.TBC_FILIAL.ID_FILIAL_PFJ", Source = "IdFilialPfj", Target = "ID_FILIAL_PFJ", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_FILIAL", RelationPropertyName="TBC_FILIAL" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.LX_COND_PAGTO_PADRAO_STATUS", Source = "LxCondPagtoPadraoStatus", Target = "LX_COND_PAGTO_PADRAO_STATUS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO_FILTRO", RelationPropertyName="LNF_CONDICAO_PAGAMENTO_FILTRO" });
			// This is the only map with IsKey = true, so ID_CONDICAO_PAGAMENTO_FILTRO is the
			// single key column among the nine columns mapped here.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.ID_CONDICAO_PAGAMENTO_FILTRO", Source = "IdCondicaoPagamentoFiltro", Target = "ID_CONDICAO_PAGAMENTO_FILTRO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO_FILTRO", RelationPropertyName="LNF_CONDICAO_PAGAMENTO_FILTRO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.TBC_GRUPO_ECONOMICO.ID_GPECON", Source = "IdGpecon", Target = "ID_GPECON", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO", RelationPropertyName="TBC_GRUPO_ECONOMICO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO", Source = "IdCondicaoPagamento", Target = "ID_CONDICAO_PAGAMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO", RelationPropertyName="LNF_CONDICAO_PAGAMENTO" });
			return mSetMaps;
		}

		#endregion

		#region LxCondPagtoPadraoStatusName

		/// <summary>
		///  Gets the values for LxCondPagtoPadraoStatusName property.
		/// </summary>
		/// <returns>Dictionary in the following format: Domains.LX_COND_PAGTO_STATUS</returns>
		public Dictionary<String, String> GetLxCondPagtoPadraoStatusValues()
		{
			// Returns the code-to-label dictionary of the LX_COND_PAGTO_STATUS domain. The getter
			// below looks codes up in it by their string form.
			return Beltaro.Operacional.Apoio.BV.Domains.LX_COND_PAGTO_STATUS.GetValues();
		}

		/// <summary>
		/// There are no comments for LxCondPagtoPadraoStatusName in the schema.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxCondPagtoPadraoStatusName", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Status Condição Pagamento Padrão", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public String LxCondPagtoPadraoStatusName
		{
			get
			{
				// A null code short-circuits to an empty label and also clears the cached field,
				// so an earlier label does not outlive the code.
				if (LxCondPagtoPadraoStatus.IsNull())
				{
					_lxCondPagtoPadraoStatusName = string.Empty;
					return _lxCondPagtoPadraoStatusName;
				}
				// Keys are matched by the code's ToString text. A code whose text differs from the
				// dictionary key, for example in format, finds no label.
				var searchKey = LxCondPagtoPadraoStatus.ToString();
				var values = GetLxCondPagtoPadraoStatusValues();
				// ContainsKey guards the indexer, which would throw for a missing key; for
				// example, a code whose text is not a key yields "" instead of an exception.
				string value = values.ContainsKey(searchKey) ? values[searchKey] : string.Empty;
				// Assigning only on change leaves the same value in the field as an unconditional
				// assignment would, so the getter always returns the freshly looked-up label.
				if (value != _lxCondPagtoPadraoStatusName)
				{
					_lxCondPagtoPadraoStatusName = value;
				}
				return _lxCondPagtoPadraoStatusName;
			}
			set
			{
				// A value set here is kept only until the next read, because the getter recomputes
				// the label from LxCondPagtoPadraoStatus and overwrites the field.
				_lxCondPagtoPadraoStatusName = value;
			}
		}

		#endregion

		#region LxCondPagtoStatusName

		/// <summary>
		///  Gets the values for LxCondPagtoStatusName property.
		/// </summary>
		/// <returns>Dictionary in the following format: Domains.LX_COND_PAGTO_STATUS</returns>
		public Dictionary<String, String> GetLxCondPagtoStatusValues()
		{
			// Reads the same LX_COND_PAGTO_STATUS domain as GetLxCondPagtoPadraoStatusValues, so
			// both status label properties translate codes with one table.
			return Beltaro.Operacional.Apoio.BV.Domains.LX_COND_PAGTO_STATUS.GetValues();
		}

		/// <summary>
		/// There are no comments for LxCondPagtoStatusName in the schema.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxCondPagtoStatusName", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Status", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public String LxCondPagtoStatusName
		{
			get
			{
				// Same null rule as the padrão status: a null LxCondPagtoStatus gives "" and
				// resets _lxCondPagtoStatusName.
				if (LxCondPagtoStatus.IsNull())
				{
					_lxCondPagtoStatusName = string.Empty;
					return _lxCondPagtoStatusName;
				}
				var searchKey = LxCondPagtoStatus.ToString();
				var values = GetLxCondPagtoStatusValues();
				// An unknown status code gives an empty label rather than an error, so callers
				// cannot tell an unknown code from a null one by the label alone.
				string value = values.ContainsKey(searchKey) ? values[searchKey] : string.Empty;
				if (value != _lxCondPagtoStatusName)
				{
					_lxCondPagtoStatusName = value;
				}
				return _lxCondPagtoStatusName;
			}
			set
			{
				// As with the other label properties, the stored value is replaced on the next get
				// by the label derived from LxCondPagtoStatus.
				_lxCondPagtoStatusName = value;
			}
		}

		#endregion

		#region LxTipoCondPagtoName

		/// <summary>
		///  Gets the values for LxTipoCondPagtoName property.
		/// </summary>
		/// <returns>Dictionary in the following format: Domains.LX_TIPO_COND_PAGTO</returns>
		public Dictionary<String, String> GetLxTipoCondPagtoValues()
		{
			// Supplies labels from the LX_TIPO_COND_PAGTO domain, which is separate from the
			// status domain used by the two properties above.
			return Beltaro.Operacional.Apoio.BV.Domains.LX_TIPO_COND_PAGTO.GetValues();
		}

		/// <summary>
		/// There are no comments for LxTipoCondPagtoName in the schema.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxTipoCondPagtoName", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Tipo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public String LxTipoCondPagtoName
		{
			get
			{
				// With a null LxTipoCondPagto the label is "" and the cached field is cleared
				// before returning.
				if (LxTipoCondPagto.IsNull())
				{
					_lxTipoCondPagtoName = string.Empty;
					return _lxTipoCondPagtoName;
				}
				var searchKey = LxTipoCondPagto.ToString();
				var values = GetLxTipoCondPagtoValues();
				// The lookup key is LxTipoCondPagto.ToString(). A missing key maps to an empty
				// string so the getter never throws for codes outside the domain.
				string value = values.ContainsKey(searchKey) ? values[searchKey] : string.Empty;
				if (value != _lxTipoCondPagtoName)
				{
					_lxTipoCondPagtoName = value;
				}
				return _lxTipoCondPagtoName;
			}
			set
			{
				// Writes only the backing field; the next read recomputes it from LxTipoCondPagto.
				_lxTipoCondPagtoName = value;
			}
		}

		#endregion
	}
}
