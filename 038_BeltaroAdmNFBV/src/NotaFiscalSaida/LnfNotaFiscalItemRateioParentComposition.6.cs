/*
 * Exposes invoice header values on an Entity subclass as string and decimal properties: party
 * names, a document type code, state codes and two totals. The attributes on each property map it
 * to a key on the LNF_NOTA_FISCAL_SAIDA path, give its display metadata and name it for XML and
 * data-contract serialization. Every setter runs the same sequence: it returns at once when the
 * value is unchanged, then calls ValidateProperty, RaiseDataMemberChanging, stores the value and
 * calls RaiseDataMemberChanged. Because of that order, a handler on the changing notification
 * still reads the old value, and a handler on the changed notification reads the new one.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
	/// <summary>
	/// Rateio do Item
	/// </summary>
	public partial class LnfNotaFiscalItemRateioParentComposition : Beltaro.Data.Entity
	{

		#region Propriedades
	    
		/// <summary>
		/// The EdmKey runs from the invoice through its recipient to the full company name, and the
		/// FilterDataKey prefixes the same path with the item and apportionment tables. The
		/// FunctionalPoint string lists the precision, editability, nullability and control type,
		/// and it links this lookup box to CodigoPfjDestinatario. BeltaroStringLength(120) matches
		/// its Precision[120:0].
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO")]
		[FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjDestinatario];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
		[BeltaroStringLength(120)]
		[EditableAttribute(true)]
		[DisplayAttribute(Order = 35, AutoGenerateField = true, Name="Razão Social do Destinatário", Description="", GroupName="")]
        [XmlAttribute]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "RazaoSocialNomeCompletoDest")]
		public string RazaoSocialNomeCompletoDest 
		{
			// Returns whatever was last stored, which can be null because the FunctionalPoint
			// allows IsNull[true] and nothing in the getter substitutes a default.
			get { return _RazaoSocialNomeCompletoDest; }
			set 
			{
				// String inequality compares contents ordinally, so assigning an equal string from
				// another source raises no notifications and skips validation. Changing null to an
				// empty string does count as a change.
				if (_RazaoSocialNomeCompletoDest != value) 
				{
					// Validation receives the incoming value while the field still holds the old
					// one, so any rule here must read the value argument and not the property.
					ValidateProperty("RazaoSocialNomeCompletoDest", value);
					this.RaiseDataMemberChanging("RazaoSocialNomeCompletoDest");
					_RazaoSocialNomeCompletoDest = value;
					// Raised only after the assignment, so listeners that reread
					// RazaoSocialNomeCompletoDest see the new text.
					this.RaiseDataMemberChanged("RazaoSocialNomeCompletoDest");
				}
				
			}
			
		}
		
		/// <summary>
		/// Same layout as the recipient name, except the path runs through EMISSOR and the lookup
		/// is connected to CodigoPfjEmissor. The serialized member name
		/// RazaoSocialNomeCompletoEmiss must stay fixed for data contracts already exchanged.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO")]
		[FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjEmissor];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
		[BeltaroStringLength(120)]
		[EditableAttribute(true)]
		[DisplayAttribute(Order = 35, AutoGenerateField = true, Name="Razão Social do Emissor", Description="", GroupName="")]
        [XmlAttribute]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "RazaoSocialNomeCompletoEmiss")]
		public string RazaoSocialNomeCompletoEmiss 
		{
			get { return _RazaoSocialNomeCompletoEmiss; }
			set 
			{
				// The equality guard keeps repeated assignments of the same issuer name from
				// raising the changing and changed pair again.
				if (_RazaoSocialNomeCompletoEmiss != value) 
				{
					ValidateProperty("RazaoSocialNomeCompletoEmiss", value);
					this.RaiseDataMemberChanging("RazaoSocialNomeCompletoEmiss");
					_RazaoSocialNomeCompletoEmiss = value;
					this.RaiseDataMemberChanged("RazaoSocialNomeCompletoEmiss");
				}
				
			}
			
		}
		
		/// <summary>
		/// Its EdmKey reaches the name through TBC_FILIAL and TBC_PFJ, and the control is a plain
		/// TextBox tied to IdFilialPfj, not a lookup. The FunctionalPoint records
		/// IsEditable[false], while EditableAttribute is true.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
		[FunctionalPoint("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[IdFilialPfj];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
		[BeltaroStringLength(120)]
		[EditableAttribute(true)]
		[DisplayAttribute(Order = 35, AutoGenerateField = true, Name="Razao Social Nome Completo", Description="", GroupName="")]
        [XmlAttribute]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "RazaoSocialNomeCompletoFilial")]
		public string RazaoSocialNomeCompletoFilial 
		{
			get { return _RazaoSocialNomeCompletoFilial; }
			set 
			{
				if (_RazaoSocialNomeCompletoFilial != value) 
				{
					// Validation runs with the key "RazaoSocialNomeCompletoFilial", so that name
					// must match the property exactly when renaming.
					ValidateProperty("RazaoSocialNomeCompletoFilial", value);
					this.RaiseDataMemberChanging("RazaoSocialNomeCompletoFilial");
					_RazaoSocialNomeCompletoFilial = value;
					this.RaiseDataMemberChanged("RazaoSocialNomeCompletoFilial");
				}
				
			}
			
		}
		
		/// <summary>
		/// Redispatch carrier name, read through REDESPACHO and TBC_PFJ and connected to
		/// CodigoPfjRedespacho. It shares display Order 35 with the other name fields, so Order
		/// alone does not rank them.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.REDESPACHO.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
		[FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjRedespacho];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.REDESPACHO.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
		[BeltaroStringLength(120)]
		[EditableAttribute(true)]
		[DisplayAttribute(Order = 35, AutoGenerateField = true, Name="Razão Social daTransportadora Redespacho", Description="", GroupName="")]
        [XmlAttribute]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "RazaoSocialNomeCompletoRedesp")]
		public string RazaoSocialNomeCompletoRedesp 
		{
			get { return _RazaoSocialNomeCompletoRedesp; }
			set 
			{
				if (_RazaoSocialNomeCompletoRedesp != value) 
				{
					// The setter has the same order as the other setters. Validate before
					// notifying, so the changing notification is raised only after validation has
					// been called.
					ValidateProperty("RazaoSocialNomeCompletoRedesp", value);
					this.RaiseDataMemberChanging("RazaoSocialNomeCompletoRedesp");
					_RazaoSocialNomeCompletoRedesp = value;
					this.RaiseDataMemberChanged("RazaoSocialNomeCompletoRedesp");
				}
				
			}
			
		}
		
		/// <summary>
		/// Carrier name through TRANSPORTADORA and TBC_PFJ, connected to CodigoPfjTransportadora,
		/// and limited to 120 characters like the other names.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
		[FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjTransportadora];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
		[BeltaroStringLength(120)]
		[EditableAttribute(true)]
		[DisplayAttribute(Order = 35, AutoGenerateField = true, Name="Razão Social daTransportadora", Description="", GroupName="")]
        [XmlAttribute]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "RazaoSocialNomeCompletoTransp")]
		public string RazaoSocialNomeCompletoTransp 
		{
			get { return _RazaoSocialNomeCompletoTransp; }
			set 
			{
				if (_RazaoSocialNomeCompletoTransp != value) 
				{
					ValidateProperty("RazaoSocialNomeCompletoTransp", value);
					this.RaiseDataMemberChanging("RazaoSocialNomeCompletoTransp");
					_RazaoSocialNomeCompletoTransp = value;
					this.RaiseDataMemberChanged("RazaoSocialNomeCompletoTransp");
				}
				
			}
			
		}
		
		/// <summary>
		/// Document type code, capped at 10 characters. Its DataMember is IsRequired = true, so
		/// DataContractSerializer rejects a payload that lacks SiglaDocumentoTipo. The
		/// FunctionalPoint also marks it IsNull[false].
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO")]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO];IsMeasure[false]")]
		[BeltaroStringLength(10)]
		[EditableAttribute(true)]
		[DisplayAttribute(Order = 7, AutoGenerateField = true, Name="Código do Tipo Documento", Description="", GroupName="")]
        [XmlAttribute]
		[global::System.Runtime.Serialization.DataMember(IsRequired = true, EmitDefaultValue = true, Name = "SiglaDocumentoTipo")]
		public string SiglaDocumentoTipo 
		{
			// Even though it is required for serialization, the getter can still return null on an
			// instance that has not been populated, because the property type is string.
			get { return _SiglaDocumentoTipo; }
			set 
			{
				// A required member is still compared the same way, so an unchanged code is
				// neither validated nor announced.
				if (_SiglaDocumentoTipo != value) 
				{
					ValidateProperty("SiglaDocumentoTipo", value);
					this.RaiseDataMemberChanging("SiglaDocumentoTipo");
					_SiglaDocumentoTipo = value;
					this.RaiseDataMemberChanged("SiglaDocumentoTipo");
				}
				
			}
			
		}
		
		/// <summary>
		/// The shipping state code has display Order 6, which puts it ahead of the document type at
		/// 7 and the product total at 0 only in its own numeric position. It is nullable, unlike
		/// SiglaDocumentoTipo.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.GEO_UNIDADE_FEDERACAO.SIGLA_UF")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.GEO_UNIDADE_FEDERACAO.SIGLA_UF];IsMeasure[false]")]
		[BeltaroStringLength(10)]
		[EditableAttribute(true)]
		[DisplayAttribute(Order = 6, AutoGenerateField = true, Name="UF de Embarque", Description="", GroupName="")]
        [XmlAttribute]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "SiglaUfEmbarque")]
		public string SiglaUfEmbarque 
		{
			get { return _SiglaUfEmbarque; }
			set 
			{
				if (_SiglaUfEmbarque != value) 
				{
					ValidateProperty("SiglaUfEmbarque", value);
					this.RaiseDataMemberChanging("SiglaUfEmbarque");
					_SiglaUfEmbarque = value;
					this.RaiseDataMemberChanged("SiglaUfEmbarque");
				}
				
			}
			
		}
		
		/// <summary>
		/// AutoGenerateField = false keeps UfEmiss out of automatically generated UI fields. The
		/// FunctionalPoint names UfEmiss itself as its ConnectedField, and the length cap is 4.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.EMISSOR.UF")]
		[FunctionalPoint("Precision[4:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[UfEmiss];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.EMISSOR.UF];IsMeasure[false]")]
		[BeltaroStringLength(4)]
		[EditableAttribute(true)]
		[DisplayAttribute(Order = 35, AutoGenerateField = false, Name="Uf", Description="", GroupName="")]
        [XmlAttribute]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "UfEmiss")]
		public string UfEmiss 
		{
			get { return _UfEmiss; }
			set 
			{
				// The comparison is ordinal and case-sensitive, so assigning the same state code
				// in another letter case counts as a change and raises both notifications.
				if (_UfEmiss != value) 
				{
					ValidateProperty("UfEmiss", value);
					this.RaiseDataMemberChanging("UfEmiss");
					_UfEmiss = value;
					this.RaiseDataMemberChanged("UfEmiss");
				}
				
			}
			
		}
		
		/// <summary>
		/// BeltaroStringLength(2) and Precision[2:0] both limit the vehicle plate state to two
		/// characters.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.UF_PLACA_VEICULO")]
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.UF_PLACA_VEICULO];IsMeasure[false]")]
		[BeltaroStringLength(2)]
		[EditableAttribute(true)]
		[DisplayAttribute(Order = 21, AutoGenerateField = true, Name="UF ", Description="", GroupName="")]
        [XmlAttribute]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "UfPlacaVeiculo")]
		public string UfPlacaVeiculo 
		{
			get { return _UfPlacaVeiculo; }
			set 
			{
				// Any length check for the two-character limit would have to happen in
				// ValidateProperty, since the setter itself stores whatever value passes that
				// call.
				if (_UfPlacaVeiculo != value) 
				{
					ValidateProperty("UfPlacaVeiculo", value);
					this.RaiseDataMemberChanging("UfPlacaVeiculo");
					_UfPlacaVeiculo = value;
					this.RaiseDataMemberChanged("UfPlacaVeiculo");
				}
				
			}
			
		}
		
		/// <summary>
		/// Nullable total with Precision[15:2] and a display pattern that groups with dots and uses
		/// a comma before two decimals. It has no string-length attribute because the value is
		/// numeric.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF")]
		[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[###.###.###.###.##0,00];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF];IsMeasure[false]")]
		[EditableAttribute(true)]
		[DisplayAttribute(Order = 31, AutoGenerateField = true, Name="(=) Total da Nota Fiscal", Description="", GroupName="")]
        [XmlAttribute]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "ValorTotalNf")]
		public decimal? ValorTotalNf 
		{
			get { return _ValorTotalNf; }
			set 
			{
				// Lifted decimal? inequality treats null and 0 as different, so clearing a total
				// of 0 to null raises notifications. Two nulls compare equal, and so do 10.5m and
				// 10.50m, which means the stored scale is kept when only trailing zeros differ.
				if (_ValorTotalNf != value) 
				{
					ValidateProperty("ValorTotalNf", value);
					this.RaiseDataMemberChanging("ValorTotalNf");
					_ValorTotalNf = value;
					this.RaiseDataMemberChanged("ValorTotalNf");
				}
				
			}
			
		}
		
		/// <summary>
		/// The publication key and filter key are both "0" instead of a table path, and the
		/// FunctionalPoint gives DefaultValue[0] with N2 formatting. It is the only non-nullable
		/// decimal here and is IsRequired for data contracts.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[EditableAttribute(true)]
		[DisplayAttribute(Order = 0, AutoGenerateField = true, Name="(+) Valor Total dos Produtos", Description="", GroupName="")]
        [XmlAttribute]
		[global::System.Runtime.Serialization.DataMember(IsRequired = true, EmitDefaultValue = true, Name = "ValorTotalProd")]
		public decimal ValorTotalProd 
		{
			get { return _ValorTotalProd; }
			set 
			{
				// Because decimal equality ignores scale, assigning 100.00m over a stored 100m is
				// skipped. The stored value keeps its original scale, so the setter fires no
				// change for it.
				if (_ValorTotalProd != value) 
				{
					ValidateProperty("ValorTotalProd", value);
					this.RaiseDataMemberChanging("ValorTotalProd");
					_ValorTotalProd = value;
					// The changed notification is the last statement, so a handler that recomputes
					// dependent totals from ValorTotalProd reads the value just stored.
					this.RaiseDataMemberChanged("ValorTotalProd");
				}
				
			}
			
		}

		#endregion //Propriedades
    }
}
