/*
 * Turns stored codes into display names and adjusts searches for this view. The two name
 * properties look up their code in a code-to-description dictionary and fall back to an empty
 * string. The static search hooks read filter values from the search list. The first appends a
 * date marker to the dynamic query text. The second drops rows with negative inventory quantity
 * unless a flag asks for them.
 */
#region Bibliotecas
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Operacional.BM.Domains;
using Beltaro.Operacional.Estoque.BV.Domains;
using Beltaro.Operacional.Estoque.BV.IntegracaoSaldoEstoque;
using Beltaro.Tools;
#endregion

namespace Beltaro.Operacional.Estoque.BV.IntegracaoSaldoEstoque
{
	public partial class RomaneioStkSaldoViewView : Entity
	{
		#region Produtos

		/// <summary>
		/// Supplies the code-to-description map that the name getter below queries on every read.
		/// </summary>
		public Dictionary<string, string> GetEstFiscalLxPfjFisicaJuridicaValues()
		{
			return LX_PFJ_FISICA_JURIDICA.GetValues();
		}

		[DataMember(IsRequired = false, Name = "EstFiscalLxPfjFisicaJuridicaName", EmitDefaultValue = true)] 
		[System.ComponentModel.DataAnnotations.Display(Name = "Lx Pfj Fisica Juridica", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
		public string EstFiscalLxPfjFisicaJuridicaName
		{
			get
			{
				// A null code clears the stored name, so text left from an earlier code is never
				// returned.
				if (EstFiscalLxPfjFisicaJuridica.IsNull())
				{
					_estFiscalLxPfjFisicaJuridicaName = string.Empty;
				}
				else
				{
					var stringCode = EstFiscalLxPfjFisicaJuridica.ToString();
					var values = GetEstFiscalLxPfjFisicaJuridicaValues();
					// A code missing from the map gives an empty name instead of throwing
					// KeyNotFoundException.
					var desc = values.ContainsKey(stringCode) ? values[stringCode] : string.Empty;
					
					// Both branches recompute the name from the code, so every read returns the
					// lookup result and not a previously assigned value.
					if (desc != _estFiscalLxPfjFisicaJuridicaName)
						_estFiscalLxPfjFisicaJuridicaName = desc;
				}
				
				return _estFiscalLxPfjFisicaJuridicaName;
			}
			set
			{
				// A value set here is replaced on the next read, because the getter rebuilds it
				// from the code.
				_estFiscalLxPfjFisicaJuridicaName = value;
			}
		}

		public Dictionary<string, string> GetLxPropriedadeStkValues()
		{
			return LX_PROPRIEDADE_STK.GetValues();
		}

		[DataMember(IsRequired = false, Name = "LxPropriedadeStkName", EmitDefaultValue = true)] 
		[System.ComponentModel.DataAnnotations.Display(Name = "Propriedade do Estoque", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
		public string LxPropriedadeStkName
		{
			get
			{
				// Same lookup as above, here for the stock property code against
				// LX_PROPRIEDADE_STK.
				if (LxPropriedadeStk.IsNull())
				{
					_lxPropriedadeStkName = string.Empty;
				}
				else
				{
					var stringCode = LxPropriedadeStk.ToString();
					var values = GetLxPropriedadeStkValues();
					var desc = values.ContainsKey(stringCode) ? values[stringCode] : string.Empty;
					
					if (desc != _lxPropriedadeStkName)
						_lxPropriedadeStkName = desc;
				}
				
				return _lxPropriedadeStkName;
			}
			set
			{
				_lxPropriedadeStkName = value;
			}
		}

		#endregion Produtos

		#region OnPrepareForSearching
		/// <summary>
		/// Método chamado antes do controle de dicionário de dados efetuar a busca.
		/// </summary>
		/// <param name="dynQuery">Intervalo a ser pesquisado.</param>
		/// <param name="searchList">Lista com os valores e atributos pesquisados.</param>
		public static void OnPrepareForSearching(ref string dynQuery, List<EntitySearch> searchList)
		{
			DateTime? D;
			D = null;
            
            // If several entries carry DataFiltro, the last one found wins; a null searchList
            // throws here.
            foreach (var search in searchList)
			{
				// DateTime.Parse uses the current culture and throws FormatException on text it
				// cannot read.
				if (search.GetExpressionValue("DataFiltro", 1) != null) D = DateTime.Parse(search.GetExpressionValue("DataFiltro", 1).ToString());
			}
            
			// For example, query "abc" with a filter date becomes "abc[[" plus the culture's short
			// date plus "]]"; with no date the query is left unchanged.
			if (D != null) { dynQuery = dynQuery + "[[" + D.Value.ToShortDateString() + "]]"; }
			
		}
		#endregion OnPrepareForSearching

		#region OnSearching

		/// <summary>
		/// Método utilizado para definir personalização de busca.
		/// </summary>
		public static void OnSearching(ref IQueryable<RomaneioStkSaldoViewView> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
			bool? B;
			B = null;
            
			// A null searchList is treated as empty, so no flag is found and negatives are hidden.
			foreach (var search in searchList ?? new List<EntitySearch>())
			{
				// bool.Parse accepts "true" or "false" in any letter case, ignoring surrounding
				// spaces; any other text throws FormatException.
				if (search.GetExpressionValue("IndicaNegativos", 1) != null) B = bool.Parse(search.GetExpressionValue("IndicaNegativos", 1).ToString());
			}
            
			// A missing flag counts as false, so hiding negative balances is the default.
			if (B == null) { B = false; }

			if (B == false)
			{
				// The filter is composed onto the existing query, and rows with a quantity of
				// exactly zero are kept.
				searchDefinition = searchDefinition.Where(x => x.QuantidadeInventario >= 0);
			}
		}
		#endregion OnSearching
    }
}
