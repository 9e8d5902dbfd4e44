/*
 * Holds three bindable properties on an entity class, each stored in a private field and marked
 * for WCF data-contract and XML-attribute serialization. Every setter runs the same steps in
 * order. It skips the update when the new value equals the stored one, validates the proposed
 * value, raises the changing notification, writes the field, and then raises the changed
 * notification. The attributes on each property set display order, length limits and a
 * LookUpPrdItemFiscal lookup description. That description copies columns of a selected lookup row
 * onto sibling properties by name.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.Composition;
	using System.Linq;
	using Beltaro.Tools;
	using Beltaro.Data;

	/// <summary>Classe de entidade para a tabela 'LnfNotaFiscalItemSaida'</summary>
	public partial class LnfNotaFiscalItemSaidaParentComposition : Entity
	{
		#region Propriedades
		/// <summary>
		/// Required data member (IsRequired = true), so a data-contract deserializer rejects a
		/// payload that omits it. Its length limit is 60 in both the length attribute and
		/// Precision[60:0]. ConnectedField names IdOrigemMercadoria, and every lookup mapping sends
		/// the DescOrigemMercadoria column here. Choosing a row therefore fills this text together
		/// with its id. FilterDataKey and EdmKey carry the same dotted key.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescOrigemMercadoria", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Origem Mercadoria", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdOrigemMercadoria];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (Origem Mercadoria)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{""IdItemFiscal"" : ""ID"", ""CodItemFiscal"" : ""Cod Item Fiscal"", ""DescItemFiscal"" : ""Desc Item Fiscal"", ""CodClassifFiscal"" : ""Cod Classif Fiscal"", ""DescClassifFiscal"" : ""Desc Classif Fiscal"", ""CodOrigemMercadoria"" : ""Cod Origem Mercadoria"", ""DescOrigemMercadoria"" : ""Desc Origem Mercadoria"", ""DescFinalidade"" : ""Desc Finalidade"", ""NomeUnidade"" : ""Nome Unidade"", ""CodigoBarraGtin"" : ""Codigo Barra Gtin"", ""CodClassifFiscalServ"" : ""Cod Classif Fiscal"", ""DescClassifFiscalServ"" : ""Desc Classif Fiscal Servico"", ""CodCest"" : ""Código do CEST"", ""DescCest"" : ""CEST"", ""IdClassifFiscal"" : ""Id Classif Fiscal"", ""IdClassifFiscalServ"" : ""IdClassifFiscalServ"", ""IdFinalidade"" : ""Id Finalidade"", ""IdOrigemMercadoria"" : ""Id Origem Mercadoria"", ""IdUnidadeMedida"" : ""Id Unidade Medida"", ""IdCest"" : ""Id Cest""}];LookUpColumns[{""IdItemFiscal"" : false, ""CodItemFiscal"" : true, ""DescItemFiscal"" : true, ""CodClassifFiscal"" : true, ""DescClassifFiscal"" : true, ""CodOrigemMercadoria"" : true, ""DescOrigemMercadoria"" : true, ""DescFinalidade"" : true, ""NomeUnidade"" : true, ""CodigoBarraGtin"" : true, ""CodClassifFiscalServ"" : true, ""DescClassifFiscalServ"" : true, ""CodCest"" : true, ""DescCest"" : true, ""IdClassifFiscal"" : false, ""IdClassifFiscalServ"" : false, ""IdFinalidade"" : false, ""IdOrigemMercadoria"" : false, ""IdUnidadeMedida"" : false, ""IdCest"" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescOrigemMercadoria#false##600##Desc Origem Mercadoria#6#true##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA")]
		public string DescOrigemMercadoria
		{
			// Returns the backing field directly, with no fallback or conversion, so whatever the
			// last setter call or load stored is what callers see.
			get { return _DescOrigemMercadoria; }
			// Each step below depends on the one before, so the order must be kept when editing:
			// equality guard, validation, changing event, write, changed event.
			set
			{
				// String != compares by value and is ordinal and case-sensitive. Assigning "abc"
				// over "ABC" passes the guard, and so does "" over null, because the two differ.
				// Assigning an equal string returns without validating or raising any event.
				if (_DescOrigemMercadoria != value)
				{
					// Validation sees the proposed value before any notification or write, so the
					// checks judge the incoming text rather than the stored one.
					ValidateProperty("DescOrigemMercadoria", value);
					// Raised while the field still holds the old value, so change tracking in the
					// entity base can observe the state before the edit.
					RaiseDataMemberChanging("DescOrigemMercadoria");
					// The write sits between the paired notifications. Moving it before the
					// changing call would let the new value be seen as the original.
					_DescOrigemMercadoria = value;
					// Raised after the write, so any listener reading DescOrigemMercadoria in
					// response gets the new value.
					RaiseDataMemberChanged("DescOrigemMercadoria");
				}
			}
		}

		/// <summary>
		/// Unlike DescOrigemMercadoria, this member is optional (IsNull[true], no IsRequired) and
		/// limited to 20 characters. It is also rendered as a plain TextBox rather than a
		/// LookUpTextBox. Its LookUpInfo reads the CodigoBarraGtin column. Gtin also appears in the
		/// lookup as a column whose entry lists the same sibling mappings as IdItemFiscal,
		/// CodItemFiscal and DescItemFiscal. Display Order is 3, placing it after the properties
		/// with Order 2.
		/// </summary>
		[DataMember(Name = "Gtin", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Gtin", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(20)]
		[FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (Gtin)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{""IdItemFiscal"" : ""ID"", ""CodItemFiscal"" : ""Cod Item Fiscal"", ""DescItemFiscal"" : ""Desc Item Fiscal"", ""CodClassifFiscal"" : ""Cod Classif Fiscal"", ""DescClassifFiscal"" : ""Desc Classif Fiscal"", ""CodOrigemMercadoria"" : ""Cod Origem Mercadoria"", ""DescOrigemMercadoria"" : ""Desc Origem Mercadoria"", ""DescFinalidade"" : ""Desc Finalidade"", ""NomeUnidade"" : ""Nome Unidade"", ""CodigoBarraGtin"" : ""Codigo Barra Gtin"", ""CodClassifFiscalServ"" : ""Cod Classif Fiscal"", ""DescClassifFiscalServ"" : ""Desc Classif Fiscal Servico"", ""CodCest"" : ""Código do CEST"", ""DescCest"" : ""CEST"", ""IdClassifFiscal"" : ""Id Classif Fiscal"", ""IdClassifFiscalServ"" : ""IdClassifFiscalServ"", ""IdFinalidade"" : ""Id Finalidade"", ""IdOrigemMercadoria"" : ""Id Origem Mercadoria"", ""IdUnidadeMedida"" : ""Id Unidade Medida"", ""IdCest"" : ""Id Cest""}];LookUpColumns[{""IdItemFiscal"" : false, ""CodItemFiscal"" : true, ""DescItemFiscal"" : true, ""CodClassifFiscal"" : true, ""DescClassifFiscal"" : true, ""CodOrigemMercadoria"" : true, ""DescOrigemMercadoria"" : true, ""DescFinalidade"" : true, ""NomeUnidade"" : true, ""CodigoBarraGtin"" : true, ""CodClassifFiscalServ"" : true, ""DescClassifFiscalServ"" : true, ""CodCest"" : true, ""DescCest"" : true, ""IdClassifFiscal"" : false, ""IdClassifFiscalServ"" : false, ""IdFinalidade"" : false, ""IdOrigemMercadoria"" : false, ""IdUnidadeMedida"" : false, ""IdCest"" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.GTIN];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodigoBarraGtin#false##250##Codigo Barra Gtin#9#true##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.GTIN")]
		public string Gtin
		{
			// Plain read of the backing field, so null is returned whenever no barcode text has
			// been assigned.
			get { return _Gtin; }
			// Same guard, validate, notify and write sequence as DescOrigemMercadoria, applied to
			// the Gtin field.
			set
			{
				// Ordinal string comparison, so re-entering the same code leaves the entity
				// untouched. Clearing a stored value to null passes the guard and raises both
				// events.
				if (_Gtin != value)
				{
					// Validation uses the attributes declared on Gtin, including the 20-character
					// limit, against the value about to be stored.
					ValidateProperty("Gtin", value);
					// Must precede the write so the prior barcode is still in the field when the
					// changing notification fires.
					RaiseDataMemberChanging("Gtin");
					// Field assignment is the only state change here. Both notifications reference
					// the same property name string, and that string must stay in step with the
					// property name.
					_Gtin = value;
					// Fires only after the new barcode is stored, completing the changing and
					// changed pair for this edit.
					RaiseDataMemberChanged("Gtin");
				}
			}
		}

		[DataMember(Name = "IdClassifFiscalServicoMun", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Classif Fiscal Servico Mun", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (Id Classif Fiscal Servico Mun)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{""IdItemFiscal"" : ""ID"", ""CodItemFiscal"" : ""Cod Item Fiscal"", ""DescItemFiscal"" : ""Desc Item Fiscal"", ""CodClassifFiscal"" : ""Cod Classif Fiscal"", ""DescClassifFiscal"" : ""Desc Classif Fiscal"", ""CodOrigemMercadoria"" : ""Cod Origem Mercadoria"", ""DescOrigemMercadoria"" : ""Desc Origem Mercadoria"", ""DescFinalidade"" : ""Desc Finalidade"", ""NomeUnidade"" : ""Nome Unidade"", ""CodigoBarraGtin"" : ""Codigo Barra Gtin"", ""CodClassifFiscalServ"" : ""Cod Classif Fiscal"", ""DescClassifFiscalServ"" : ""Desc Classif Fiscal Servico"", ""CodCest"" : ""Código do CEST"", ""DescCest"" : ""CEST"", ""IdClassifFiscal"" : ""Id Classif Fiscal"", ""IdClassifFiscalServ"" : ""IdClassifFiscalServ"", ""IdFinalidade"" : ""Id Finalidade"", ""IdOrigemMercadoria"" : ""Id Origem Mercadoria"", ""IdUnidadeMedida"" : ""Id Unidade Medida"", ""IdCest"" : ""Id Cest""}];LookUpColumns[{""IdItemFiscal"" : false, ""CodItemFiscal"" : true, ""DescItemFiscal"" : true, ""CodClassifFiscal"" : true, ""DescClassifFiscal"" : true, ""CodOrigemMercadoria"" : true, ""DescOrigemMercadoria"" : true, ""DescFinalidade"" : true, ""NomeUnidade"" : true, ""CodigoBarraGtin"" : true, ""CodClassifFiscalServ"" : true, ""DescClassifFiscalServ"" : true, ""CodCest"" : true, ""DescCest"" : true, ""IdClassifFiscal"" : false, ""IdClassifFiscalServ"" : false, ""IdFinalidade"" : false, ""IdOrigemMercadoria"" : false, ""IdUnidadeMedida"" : false, ""IdCest"" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIFICACAO_SERVICO.ID_CLASSIF_FISCAL_SERVICO_MUN];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int16>#IdClassifFiscalServ#true##60##IdClassifFiscalServ#15#false##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIFICACAO_SERVICO.ID_CLASSIF_FISCAL_SERVICO_MUN")]
		public System.Nullable<short> IdClassifFiscalServicoMun
		{
			// Returns the stored nullable value. HasValue is false when no classification id has
			// been set.
			get { return _IdClassifFiscalServicoMun; }
			// Same ordered sequence as the string properties, working on a Nullable<short>.
			set
			{
				// Lifted != on Nullable<short> compares HasValue and then the value. Stored 5 with
				// new 5 returns early, stored null with new null returns early, and stored 5 with
				// new null proceeds to the update.
				if (_IdClassifFiscalServicoMun != value)
				{
					// The value is boxed as object for validation, and null is passed through when
					// the id is cleared.
					ValidateProperty("IdClassifFiscalServicoMun", value);
					// Fires while the old id is still stored, so change tracking can capture it
					// before the overwrite.
					RaiseDataMemberChanging("IdClassifFiscalServicoMun");
					// Single write of the new id, made only after validation and the changing
					// notification.
					_IdClassifFiscalServicoMun = value;
					// Listeners notified here read the new id, including null when the
					// classification was cleared.
					RaiseDataMemberChanged("IdClassifFiscalServicoMun");
				}
			}
		}

		#endregion
	}
}
