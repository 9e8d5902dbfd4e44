/*
 * Carries one financial document row through an import: branch and PFJ identity, amounts and
 * balances, bank and payee data, card and TEF fields, and the ids it links to. It is a plain
 * property bag with no logic, so its values are only as valid as whatever fills them.
 */
using Beltaro.Operacional.BM;

namespace Beltaro.Comum.BV.Utils.ImportacaoArquivos
{
    public class Documento
    {
        public int IdBeltaro { get; set; }

        public int IdImportacao { get; set; }

        public int LxStatusImportacao { get; set; }

        public string CodigoFilial { get; set; }
        
        public string Filial { get; set; }

        public string CnpjFilial { get; set; }

        public string CodigoPFJ { get; set; }

        public string RazaoSocialPFJ { get; set; }

        public string CnpjCpfPfJ { get; set; }

        public int IdOperacaoFinalidade { get; set; }

        public string DescOperacaoFinalidade { get; set; }

        public string DocumentoFin { get; set; }

        /// <summary>
        /// Emissao, DataReferencia and Vencimento are kept as text, so this class does no date
        /// parsing and a malformed date is not caught here.
        /// </summary>
        public string Emissao { get; set; }

        public string DataReferencia { get; set; }

        public string Vencimento { get; set; }

        /// <summary>
        /// Amounts and balances are non-nullable, so an unset value reads as 0 rather than as
        /// missing.
        /// </summary>
        public decimal ValorAberto { get; set; } 

        public decimal ValorOriginal { get; set; } 

        public decimal ValorTotalMovimentado { get; set; } 

        
        /// <summary>
        /// Installment count and number are strings, so nothing here checks that Parcela falls
        /// within QtdTotalParcela.
        /// </summary>
        public string QtdTotalParcela { get; set; } 

        public string Parcela { get; set; } 

        public decimal SaldoDesconto { get; set; } 

        public decimal SaldoMulta { get; set; } 

        public decimal SaldoAcrescimo { get; set; } 

        public decimal SaldoJuros { get; set; } 

        public string CodigoBarra { get; set; }

        public string Banco { get; set; }

        public string Agencia { get; set; }

        public string NrConta { get; set; }

        public string ContaFinanceiraCaixa { get; set; }

        public string DescContaFinanceiraCaixa { get; set; }

        public string ContaFinanceiraReceita { get; set; }

        public string DescContaFinanceiraReceita { get; set; }

        public string DataVencimentoDesconto { get; set; }
       

        /// <summary>
        /// The nullable rates and counts let a row leave a value unset, which stays distinct from
        /// 0.
        /// </summary>
        public decimal? PorcentagemVencimentoDesconto { get; set; }
       

        public int? DiasProrrogados { get; set; }

        
        public decimal? TaxaJuros { get; set; }
       

        
        public decimal? TaxaMulta { get; set; }
        
        public string FavorecidoSacadoCnpjCpf { get; set; }

        public string FavorecidoSacadoNome { get; set; }

        public string FavorecidoSacadoNrBanco { get; set; }

        public string FavorecidoSacadoNrAgencia { get; set; }

        public string FavorecidoSacadoNrContaCorrente { get; set; }

        /// <summary>
        /// These link ids are nullable, so null means no link is set, unlike 0.
        /// </summary>
        public int? IdFilialPfj { get; set; }

        public int? IdPfj { get; set; }

        public int? IdContaCaixaCorrente { get; set; }

        public int? IdContaReceitaDespesa { get; set; }

        
       public string  NrAprovacaoCartao { get; set; }
       
       public int? NrDevolucoes { get; set; }

        public int? IdFinAlineaCheque { get; set; }

        public string IdCodTefBandeira { get; set; }

        public string LxCodTefRede{ get; set; }

        public string IndicaTEF { get; set; }

        public string Obs { get; set; }

        public int? IdDocumento { get; set; }

        public int? IdDocumentoMov { get; set; }

        public string Serie { get; set; }

        /// <summary>
        /// LxTipoDoc and LxPgto are bytes, so a value outside 0 to 255 cannot be stored.
        /// </summary>
        public byte? LxTipoDoc { get; set; }

        public byte? LxPgto { get; set; }

    }
}
