/*
 * Turns three coded columns of the entity into display names by looking each raw value up in a
 * code-to-name dictionary. Each Name property checks its raw property for null, converts it to a
 * string key and fetches the name from a Get...Values method. Two of those methods take the
 * dictionary from a domain class's GetValues. The name is written to a private backing field and
 * then returned, so the field holds the last computed name. Missing and unknown codes both come
 * out as an empty string.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
	using Beltaro.Data;
	using Beltaro.Tools;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.ComponentModel.DataAnnotations;

	public partial class StkRomaneioNotasRetornoDevolucaoParentComposition : Entity
	{
		#region Entity Patterns

		/// <summary>
		/// Nome da propriedade <code>LxStatusRomaneio</code> que representa a coluna <strong>LX_STATUS_ROMANEIO</strong> no banco de dados.
		/// </summary>
		[DataMember(IsRequired = false, Name="LxStatusRomaneioName", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",
		EdmKey = "")]
		[DisplayAttribute(Name = "Considera Estoque", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 0)]
		[EditableAttribute(false)]
		public string LxStatusRomaneioName
		{
			get
			{
				// A null raw value clears the backing field instead of leaving an earlier label,
				// so an unset status never shows a stale name.
				if(LxStatusRomaneio.IsNull())
				{
					_lxStatusRomaneioName = string.Empty;
					}
				else
				{
					// The raw value is matched by its ToString text, so a value whose string form
					// is "2" finds a name only under the key "2".
					string lxstatusromaneio = LxStatusRomaneio.ToString();
					System.Collections.Generic.Dictionary<string, string> lookUpValues = GetLxStatusRomaneioValues();
					// ContainsKey guards the indexer, which would throw KeyNotFoundException for a
					// code missing from the dictionary; such a code yields an empty name instead.
					string tempLxStatusRomaneioName = lookUpValues.ContainsKey(lxstatusromaneio) ? lookUpValues[lxstatusromaneio] : string.Empty;
					// Whether or not this assignment runs, the field ends up equal to the
					// looked-up name.
					if(tempLxStatusRomaneioName != _lxStatusRomaneioName)
						_lxStatusRomaneioName = tempLxStatusRomaneioName;
					}
				// Each read recomputes the backing field, so a value assigned through the setter
				// lasts only until the next read. That read replaces it with the lookup result or
				// an empty string.
				return _lxStatusRomaneioName;
				}
			set
			{
				// Assignments, including any made while deserializing, only set the backing field;
				// the next get recomputes it from LxStatusRomaneio.
				_lxStatusRomaneioName = value;
			}
		}

		/// <summary>
		/// Nome da propriedade <code>LxTabelaValorizacaoPadrao</code> que representa a coluna <strong>LX_TABELA_VALORIZACAO_PADRAO</strong> no banco de dados.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetLxTabelaValorizacaoPadraoValues() {
		// Called on every read of LxTabelaValorizacaoPadraoName, so that getter reflects whatever
		// this domain's GetValues returns at that moment.
		return Beltaro.Operacional.Estoque.BV.Domains.LX_VALORIZACAO_PADRAO.GetValues();
		}
		/// <summary>
		/// Serialization reads the getter, so the emitted data member or XML attribute carries the
		/// looked-up label rather than the raw code, or an empty string when nothing matches.
		/// </summary>
		[DataMember(IsRequired = false, Name="LxTabelaValorizacaoPadraoName", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",
		EdmKey = "")]
		[DisplayAttribute(Name = "Tipo de Valorização", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 0)]
		[EditableAttribute(false)]
		public string LxTabelaValorizacaoPadraoName
		{
			get
			{
				// Same pattern as LxStatusRomaneioName: null clears the field, otherwise the
				// domain dictionary decides the name.
				if(LxTabelaValorizacaoPadrao.IsNull())
				{
					_lxTabelaValorizacaoPadraoName = string.Empty;
					}
				else
				{
					string lxtabelavalorizacaopadrao = LxTabelaValorizacaoPadrao.ToString();
					System.Collections.Generic.Dictionary<string, string> lookUpValues = GetLxTabelaValorizacaoPadraoValues();
					string tempLxTabelaValorizacaoPadraoName = lookUpValues.ContainsKey(lxtabelavalorizacaopadrao) ? lookUpValues[lxtabelavalorizacaopadrao] : string.Empty;
					if(tempLxTabelaValorizacaoPadraoName != _lxTabelaValorizacaoPadraoName)
						_lxTabelaValorizacaoPadraoName = tempLxTabelaValorizacaoPadraoName;
					}
				return _lxTabelaValorizacaoPadraoName;
				}
			set
			{
				_lxTabelaValorizacaoPadraoName = value;
			}
		}

		/// <summary>
		/// Nome da propriedade <code>LxTipoEmissao</code> que representa a coluna <strong>LX_TIPO_EMISSAO</strong> no banco de dados.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetLxTipoEmissaoValues() {
		// Source of the names for LxTipoEmissaoName, fetched anew on each read of that property.
		return Beltaro.Operacional.Estoque.BV.Domains.LX_TIPO_EMISSAO.GetValues();
		}
		[DataMember(IsRequired = false, Name="LxTipoEmissaoName", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",
		EdmKey = "")]
		[DisplayAttribute(Name = "Tipo de Emissão", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 0)]
		[EditableAttribute(false)]
		public string LxTipoEmissaoName
		{
			get
			{
				if(LxTipoEmissao.IsNull())
				{
					_lxTipoEmissaoName = string.Empty;
					}
				else
				{
					string lxtipoemissao = LxTipoEmissao.ToString();
					System.Collections.Generic.Dictionary<string, string> lookUpValues = GetLxTipoEmissaoValues();
					// A code absent from the dictionary gives an empty name, which cannot be told
					// apart from a null LxTipoEmissao in the returned value.
					string tempLxTipoEmissaoName = lookUpValues.ContainsKey(lxtipoemissao) ? lookUpValues[lxtipoemissao] : string.Empty;
					if(tempLxTipoEmissaoName != _lxTipoEmissaoName)
						_lxTipoEmissaoName = tempLxTipoEmissaoName;
					}
				return _lxTipoEmissaoName;
				}
			set
			{
				// Overwritten on the next read of LxTipoEmissaoName, as with the other two
				// setters.
				_lxTipoEmissaoName = value;
			}
		}
		#endregion
	}
}
