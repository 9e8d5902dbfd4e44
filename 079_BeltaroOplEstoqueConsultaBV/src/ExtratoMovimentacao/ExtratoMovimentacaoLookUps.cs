/*
 * Extends the export screen's look-ups and two look-ups of sibling modules for the stock statement
 * screen. Each keeps its base's data-contract name, so the serialized shape matches, and adds
 * screen-specific columns after the inherited ones.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao
{
    // The look-ups of the stock statement screen (missing from the first commit; the service's embedded queries project
    // into them). They derive from the module's look-ups of the same names and add the columns only this screen reads.
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpTbcFilial")]
    public class LookUpTbcFilial : Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio.LookUpTbcFilial
    {
        /// <summary>
        /// Reads the branch's economic group through the TBC_GRUPO_ECONOMICO navigation; Order 3
        /// follows the base's three columns.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdGpecon", AutoGenerateField = true, Description = "", Order = 3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public int IdGpecon { get; set; }
    }

    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpStkCusto")]
    public class LookUpStkCusto : Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque.LookUpStkCusto
    {
        /// <summary>
        /// Uses XmlElement instead of XmlAttribute because the XML serializer cannot write a
        /// nullable decimal as an attribute.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Editable(true)]
        [Display(Name = "SaldoValorCustoMedio", AutoGenerateField = true, Description = "", Order = 3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_CUSTO.CUSTO_MEDIO]")]
        public decimal? SaldoValorCustoMedio { get; set; }
    }

    /// <summary>
    /// Adds no members; it re-declares the base type in this namespace under the same contract
    /// name.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpPrdSkuProduto")]
    public class LookUpPrdSkuProduto : Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio.LookUpPrdSkuProduto
    {
    }

    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpPrdMercadologicoGrupo")]
    public class LookUpPrdMercadologicoGrupo : Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData.LookUpPrdMercadologicoGrupo
    {
    }

    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpPrdTabelaPreco")]
    public class LookUpPrdTabelaPreco : Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio.LookUpPrdTabelaPreco
    {
        /// <summary>
        /// Order 3 places the flag after the base's three columns. As a plain bool it serializes as
        /// false when unset.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Inativo", AutoGenerateField = true, Description = "", Order = 3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[PRD_TABELA_PRECO.INATIVO]")]
        public bool Inativo { get; set; }
    }

    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpTbcGrupoEconomico")]
    public class LookUpTbcGrupoEconomico : Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData.LookUpTbcGrupoEconomico
    {
    }
}
