using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada
{
    /// <summary>Branches (TBC_FILIAL) with the branch's accounting parent, as the screen's service selects them.</summary>
    [FunctionalPoint("ClassDescription[Look Up TBC_FILIAL];DisplayName[Look Up TBC_FILIAL];Height[0];Width[0];EdmEntityName[TBC_FILIAL]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpTbcFilial : Beltaro.Adm.NF.BV.ImportaXml.LookUpTbcFilial
    {
        [DataMember]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.MATRIZ_CONTABIL.ID_FILIAL_PFJ]")]
        public int? IdMatrizContabil { get; set; }
    }

    /// <summary>Financial accounts (FIN_CONTA) with their inactive flag, as the screen's service selects them.</summary>
    [FunctionalPoint("ClassDescription[];DisplayName[Conta];EdmEntityName[FIN_CONTA]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpFinConta : Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraPagar.LookUpFinConta
    {
        [DataMember]
        [FunctionalPoint("FilterDataKey[FIN_CONTA.INATIVO]")]
        public bool Inativo { get; set; }
    }

    /// <summary>Item shares (LNF_NOTA_FISCAL_ITEM_RATEIO) with their branch, account and result centre.</summary>
    [FunctionalPoint("ClassDescription[Look Up LNF_NOTA_FISCAL_ITEM_RATEIO];DisplayName[Look Up LNF_NOTA_FISCAL_ITEM_RATEIO];Height[0];Width[0];EdmEntityName[LNF_NOTA_FISCAL_ITEM_RATEIO]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpLnfNotaFiscalItemRateio
    {
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.CODIGO_FILIAL]")]
        public string CodigoFilial { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.ID_FILIAL_PFJ]")]
        public int IdFilialPfj { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.NOME_FILIAL]")]
        public string NomeFilial { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.CONTA_FINANCEIRA]")]
        public string ContaFinanceira { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.DESC_CONTA_FINANCEIRA]")]
        public string DescContaFinanceira { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.ID_CONTA_FINANCEIRA]")]
        public int IdContaFinanceira { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.COD_CENTRO_RESULTADO]")]
        public string CodCentroResultado { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO]")]
        public string DescCentroResultado { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO]")]
        public int IdCentroResultado { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.DATA_COMPETENCIA]")]
        public DateTime DataCompetencia { get; set; }
        [Key]
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.ID_NOTA_FISCAL_ITEM_RATEIO]")]
        public long IdNotaFiscalItemRateio { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.PERCENTUAL_RATEIO_ITEM]")]
        public decimal PercRateio { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.VALOR_RATEIO_ITEM]")]
        public decimal ValorRateio { get; set; }
    }
}
