/*
 * Holds four text properties of an outgoing invoice item entity: the item description, the
 * operation purpose, the goods origin and the Gtin code. Each has attributes for serialization,
 * length limits, display and lookup setup, and each setter uses the same change-notification
 * pattern. The setter compares against its backing field and does nothing when the value is equal.
 * Otherwise it runs ValidateProperty and RaiseDataMemberChanging, then stores the value and runs
 * RaiseDataMemberChanged, all keyed by the property name as a literal string. These methods come
 * from the Entity base class or other parts of this partial class.
 */
using System;
using System.Linq;
using Beltaro.Data;
using Beltaro.Tools;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Beltaro.Business;
using System.Linq.Expressions;
using System.ComponentModel.Composition;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{	
	#region Class LnfNotaFiscalItemSaida
	
	public partial class LnfNotaFiscalItemSaida : Entity
	{
		#region Properties
		
		/// <summary>
		/// DescItemFiscal is required in the data contract and capped by BeltaroStringLength(120).
		/// The FunctionalPoint string matches this with Precision[120:0]. It is edited through a
		/// LookUpTextBox bound to LookUpPrdItemFiscal. The same lookup is declared on
		/// DescOrigemMercadoria and Gtin. In the LookUpInfo mappings, lookup columns fill
		/// same-named properties, with one exception: IdClassifFiscalServ is written to
		/// IdClassifFiscalServicoMun. Renaming either side means editing these strings, because the
		/// compiler does not check them.
		/// </summary>
		[DataMember(IsRequired=true, Name="DescItemFiscal", EmitDefaultValue=true)]
		[XmlAttribute()]
		[BeltaroStringLength(120)]
		[Editable(true)]
		[Display(Name="Item Fiscal", Description="", Order=2, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (Item Fiscal)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{\"IdItemFiscal\" : \"ID\", \"CodItemFiscal\" : \"Cod Item Fiscal\", \"DescItemFiscal\" : \"Desc Item Fiscal\", \"CodClassifFiscal\" : \"Cod Classif Fiscal\", \"DescClassifFiscal\" : \"Desc Classif Fiscal\", \"CodOrigemMercadoria\" : \"Cod Origem Mercadoria\", \"DescOrigemMercadoria\" : \"Desc Origem Mercadoria\", \"DescFinalidade\" : \"Desc Finalidade\", \"NomeUnidade\" : \"Nome Unidade\", \"CodigoBarraGtin\" : \"Codigo Barra Gtin\", \"CodClassifFiscalServ\" : \"Cod Classif Fiscal\", \"DescClassifFiscalServ\" : \"Desc Classif Fiscal Servico\", \"CodCest\" : \"Código do CEST\", \"DescCest\" : \"CEST\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdClassifFiscalServ\" : \"IdClassifFiscalServ\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"IdCest\" : \"Id Cest\"}];LookUpColumns[{\"IdItemFiscal\" : false, \"CodItemFiscal\" : true, \"DescItemFiscal\" : true, \"CodClassifFiscal\" : true, \"DescClassifFiscal\" : true, \"CodOrigemMercadoria\" : true, \"DescOrigemMercadoria\" : true, \"DescFinalidade\" : true, \"NomeUnidade\" : true, \"CodigoBarraGtin\" : true, \"CodClassifFiscalServ\" : true, \"DescClassifFiscalServ\" : true, \"CodCest\" : true, \"DescCest\" : true, \"IdClassifFiscal\" : false, \"IdClassifFiscalServ\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"IdUnidadeMedida\" : false, \"IdCest\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.DESC_ITEM_FISCAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.DESC_ITEM_FISCAL", LookUpInfo="System.String#DescItemFiscal#false##1200##Desc Item Fiscal#2#true##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false")]
		public string DescItemFiscal
		{
			// Reads the backing field directly. It runs no validation and raises no events, so a
			// null field comes back as null.
			get => _DescItemFiscal;
			set
			{ 
				// String inequality compares content, not references. If the field holds "ABC" and
				// "ABC" is assigned again, nothing runs and no events fire. Assigning null when
				// the field is already null is also skipped. Assigning "" over null does count as
				// a change.
				if (_DescItemFiscal != value)
				{
					// Runs while the field still holds the old value, so a value that fails
					// validation is never stored. Any exception here stops the setter before
					// either event is raised.
					ValidateProperty("DescItemFiscal", value); 
					// Fires before the assignment, so a handler reading DescItemFiscal at this
					// point still sees the previous value.
					RaiseDataMemberChanging("DescItemFiscal");
					// This is the only place the field is written. Every other step of the setter
					// depends on it happening between the two notifications.
					_DescItemFiscal = value; 
					// Fires after the store, so handlers see the new value. The literal
					// "DescItemFiscal" must match the property name in all three calls. A rename
					// has to update them together with the DataMember Name.
					RaiseDataMemberChanged("DescItemFiscal"); 
				}
			}
		}
        
		/// <summary>
		/// The operation purpose text is required in the data contract and limited to 60
		/// characters. Its FunctionalPoint names IdOperacaoFinalidade as the ConnectedField and
		/// uses the LookUpLcfOperacaoFinalidadeItem lookup, whose only visible columns are the ID
		/// and the description. Its LookUpInfo lists IdDocumentoTipo in brackets, not a list of
		/// column-to-property copies like the item lookup. Its Display Order is 1, the lowest of
		/// the four properties here.
		/// </summary>
		[DataMember(IsRequired=true, Name="DescOperacaoFinalidade", EmitDefaultValue=true)]
		[XmlAttribute()]
		[BeltaroStringLength(60)]
		[Editable(true)]
		[Display(Name="Finalidade da Operação", Description="", Order=1, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdOperacaoFinalidade];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidadeItem];LookUpTitle[Seleção de (Finalidade da Operação)];LookUpQuery[executeLookUpLcfOperacaoFinalidadeItem];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidadeItem];LookUpDisplayColumns[{\"IdOperacaoFinalidade\" : \"ID\", \"DescOperacaoFinalidade\" : \"Descrição\"}];LookUpColumns[{\"IdOperacaoFinalidade\" : false, \"DescOperacaoFinalidade\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE", LookUpInfo="System.String#DescOperacaoFinalidade#false##600##Descrição#1#true##::LookUpLcfOperacaoFinalidadeItem##false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#IdDocumentoTipo[IdDocumentoTipo]##true#false")]
		public string DescOperacaoFinalidade
		{
			// Returns the stored text unchanged.
			get => _DescOperacaoFinalidade;
			set
			{ 
				// A content-based comparison, so setting the same description twice leaves state
				// untouched and raises nothing.
				if (_DescOperacaoFinalidade != value)
				{
					// Validation sees the candidate value while the old one is still in place. If
					// it throws, the property keeps its previous text.
					ValidateProperty("DescOperacaoFinalidade", value); 
					// Changing is raised before the write, so listeners can still observe the old
					// description.
					RaiseDataMemberChanging("DescOperacaoFinalidade");
					_DescOperacaoFinalidade = value; 
					// Changed is raised after the write, so listeners see the new description.
					// Both event calls use the literal property name, which must stay in step with
					// the declaration.
					RaiseDataMemberChanged("DescOperacaoFinalidade"); 
				}
			}
		}
        
		/// <summary>
		/// The origin description is required in the data contract, limited to 60 characters, and
		/// carries Editable(true). Its FunctionalPoint string contains IsEditable[false] and
		/// ConnectedField[IdOrigemMercadoria]. It reuses the LookUpPrdItemFiscal lookup and the
		/// same column mappings as DescItemFiscal. Picking an item fiscal record can therefore set
		/// DescOrigemMercadoria through the DescOrigemMercadoria=DescOrigemMercadoria entry, not
		/// through its own lookup. Its Display Order is 2, the same value DescItemFiscal uses.
		/// </summary>
		[DataMember(IsRequired=true, Name="DescOrigemMercadoria", EmitDefaultValue=true)]
		[XmlAttribute()]
		[BeltaroStringLength(60)]
		[Editable(true)]
		[Display(Name="Origem Mercadoria", Description="", Order=2, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdOrigemMercadoria];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (Origem Mercadoria)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{\"IdItemFiscal\" : \"ID\", \"CodItemFiscal\" : \"Cod Item Fiscal\", \"DescItemFiscal\" : \"Desc Item Fiscal\", \"CodClassifFiscal\" : \"Cod Classif Fiscal\", \"DescClassifFiscal\" : \"Desc Classif Fiscal\", \"CodOrigemMercadoria\" : \"Cod Origem Mercadoria\", \"DescOrigemMercadoria\" : \"Desc Origem Mercadoria\", \"DescFinalidade\" : \"Desc Finalidade\", \"NomeUnidade\" : \"Nome Unidade\", \"CodigoBarraGtin\" : \"Codigo Barra Gtin\", \"CodClassifFiscalServ\" : \"Cod Classif Fiscal\", \"DescClassifFiscalServ\" : \"Desc Classif Fiscal Servico\", \"CodCest\" : \"Código do CEST\", \"DescCest\" : \"CEST\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdClassifFiscalServ\" : \"IdClassifFiscalServ\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"IdCest\" : \"Id Cest\"}];LookUpColumns[{\"IdItemFiscal\" : false, \"CodItemFiscal\" : true, \"DescItemFiscal\" : true, \"CodClassifFiscal\" : true, \"DescClassifFiscal\" : true, \"CodOrigemMercadoria\" : true, \"DescOrigemMercadoria\" : true, \"DescFinalidade\" : true, \"NomeUnidade\" : true, \"CodigoBarraGtin\" : true, \"CodClassifFiscalServ\" : true, \"DescClassifFiscalServ\" : true, \"CodCest\" : true, \"DescCest\" : true, \"IdClassifFiscal\" : false, \"IdClassifFiscalServ\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"IdUnidadeMedida\" : false, \"IdCest\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA", LookUpInfo="System.String#DescOrigemMercadoria#false##600##Desc Origem Mercadoria#6#true##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false")]
		public string DescOrigemMercadoria
		{
			// Plain read of the backing field, with no side effects.
			get => _DescOrigemMercadoria;
			set
			{ 
				// An equal string ends the setter immediately, so refilling the same origin from a
				// lookup raises no change events.
				if (_DescOrigemMercadoria != value)
				{
					// Validation runs on the incoming text first, so the 60-character attribute
					// can be checked before anything changes.
					ValidateProperty("DescOrigemMercadoria", value); 
					// Raised with the old origin still stored.
					RaiseDataMemberChanging("DescOrigemMercadoria");
					// The single write to the field, placed between the two notifications.
					_DescOrigemMercadoria = value; 
					// Raised after the store, so handlers read the new origin.
					RaiseDataMemberChanged("DescOrigemMercadoria"); 
				}
			}
		}
        
		/// <summary>
		/// Gtin is the only one of the four properties not required in the data contract
		/// (IsRequired=false). Its FunctionalPoint says IsNull[true], so null is an expected value.
		/// It is limited to 20 characters and shown as a plain TextBox with Display Order 3. Its
		/// LookUpInfo starts with the CodigoBarraGtin column, while the Gtin mapping entry copies
		/// the classification, origin, unit and CEST columns.
		/// </summary>
		[DataMember(IsRequired=false, Name="Gtin", EmitDefaultValue=true)]
		[XmlAttribute()]
		[BeltaroStringLength(20)]
		[Editable(true)]
		[Display(Name="Gtin", Description="", Order=3, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (Gtin)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{\"IdItemFiscal\" : \"ID\", \"CodItemFiscal\" : \"Cod Item Fiscal\", \"DescItemFiscal\" : \"Desc Item Fiscal\", \"CodClassifFiscal\" : \"Cod Classif Fiscal\", \"DescClassifFiscal\" : \"Desc Classif Fiscal\", \"CodOrigemMercadoria\" : \"Cod Origem Mercadoria\", \"DescOrigemMercadoria\" : \"Desc Origem Mercadoria\", \"DescFinalidade\" : \"Desc Finalidade\", \"NomeUnidade\" : \"Nome Unidade\", \"CodigoBarraGtin\" : \"Codigo Barra Gtin\", \"CodClassifFiscalServ\" : \"Cod Classif Fiscal\", \"DescClassifFiscalServ\" : \"Desc Classif Fiscal Servico\", \"CodCest\" : \"Código do CEST\", \"DescCest\" : \"CEST\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdClassifFiscalServ\" : \"IdClassifFiscalServ\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"IdCest\" : \"Id Cest\"}];LookUpColumns[{\"IdItemFiscal\" : false, \"CodItemFiscal\" : true, \"DescItemFiscal\" : true, \"CodClassifFiscal\" : true, \"DescClassifFiscal\" : true, \"CodOrigemMercadoria\" : true, \"DescOrigemMercadoria\" : true, \"DescFinalidade\" : true, \"NomeUnidade\" : true, \"CodigoBarraGtin\" : true, \"CodClassifFiscalServ\" : true, \"DescClassifFiscalServ\" : true, \"CodCest\" : true, \"DescCest\" : true, \"IdClassifFiscal\" : false, \"IdClassifFiscalServ\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"IdUnidadeMedida\" : false, \"IdCest\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.GTIN];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.GTIN", LookUpInfo="System.String#CodigoBarraGtin#false##250##Codigo Barra Gtin#9#true##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false")]
		public string Gtin
		{
			// Returns the stored code, which may be null.
			get => _Gtin;
			set
			{ 
				// Clearing an already null Gtin by assigning null does nothing, while replacing
				// null with any string, including "", goes through validation and both events.
				if (_Gtin != value)
				{
					// Validation runs before any notification, so the 20-character limit can be
					// checked before the code is stored.
					ValidateProperty("Gtin", value); 
					// Listeners notified here still see the previous Gtin.
					RaiseDataMemberChanging("Gtin");
					_Gtin = value; 
					// Fired after the store, so listeners read the new code. The literal "Gtin"
					// must match the property and DataMember names for the events to identify it.
					RaiseDataMemberChanged("Gtin"); 
				}
			}
		}
		
		#endregion
	}
	
	#endregion

}
