/*
 * Adds two optional string fields to the sales-operation view: the price table's code and its
 * description. Each is tied to its PRD_TABELA_PRECO column through the same key for publication
 * and for filtering, and each uses the compare, validate and notify setter shape of the view's
 * other fields.
 */
#region Directives
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;

#endregion

// The price table's code and description of the sales operation (PRD_TABELA_PRECO through ID_TAB_PRECO), which the
// store load (073's LjvOperacaoVendaControllers) writes into the store's LJV_OPERACAO_VENDA.
namespace Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda
{
	public partial class LjvOperacaoVenda
	{
		/// <summary>
		/// Backing field for CodTabelaPreco. The property is shown at Order 40, after the main
		/// fields, and its FunctionalPoint marks it as nullable.
		/// </summary>
		private string _CodTabelaPreco;

		/// <summary>
		/// Gets and sets the CodTabelaPreco property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "CodTabelaPreco", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "CodTabelaPreco", Description = "", Order = 40, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_TABELA_PRECO.COD_TABELA_PRECO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_TABELA_PRECO.COD_TABELA_PRECO];IsMeasure[false]")]
		public string CodTabelaPreco
		{
			get
			{
				return _CodTabelaPreco;
			}
			set
			{
				// An equal value returns at once, so assigning the same code again neither
				// validates nor raises change events.
				if (_CodTabelaPreco != value)
				{
					// Validation runs before the changing event and the assignment, so the new
					// value is checked while the old one is still stored.
					ValidateProperty("CodTabelaPreco", value);
					RaiseDataMemberChanging("CodTabelaPreco");
					_CodTabelaPreco = value;
					RaiseDataMemberChanged("CodTabelaPreco");
				}
			}
		}

		/// <summary>
		/// Backing field for DescTabelaPreco. It is shown at Order 41 and goes through the same
		/// compare, validate and notify setter as CodTabelaPreco.
		/// </summary>
		private string _DescTabelaPreco;

		/// <summary>
		/// Gets and sets the DescTabelaPreco property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DescTabelaPreco", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "DescTabelaPreco", Description = "", Order = 41, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_TABELA_PRECO.DESC_TABELA_PRECO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_TABELA_PRECO.DESC_TABELA_PRECO];IsMeasure[false]")]
		public string DescTabelaPreco
		{
			get
			{
				return _DescTabelaPreco;
			}
			set
			{
				if (_DescTabelaPreco != value)
				{
					ValidateProperty("DescTabelaPreco", value);
					RaiseDataMemberChanging("DescTabelaPreco");
					_DescTabelaPreco = value;
					RaiseDataMemberChanged("DescTabelaPreco");
				}
			}
		}
	}
}
