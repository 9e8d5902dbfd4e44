/*
 * Holds two row shapes whose properties are bound to database column names through Column
 * attributes. AtendimentoItemGuid pairs an old Guid value with a new long value. EstoqueKardex
 * describes one stock movement. EstoqueKardexResponseData in the response layer repeats its
 * properties without the column bindings.
 */
using System;
using System.Data.Entity;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Estoque.BV.DomainApp
{
    public class AtendimentoItemGuid
    {
        /// <summary>
        /// The old and new values differ in type, Guid against long, so each row links one Guid key
        /// to one numeric key.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("VALOR_ANTIGO")]
        public Guid ValorAntigo { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("VALOR_NOVO")]
        public long ValorNovo { get; set; }
    }

    /// <summary>
    /// Every column maps to a non-nullable property except the strings, so a NULL date, number or
    /// quantity in the source cannot be held by this type.
    /// </summary>
    public class EstoqueKardex
    {
        [System.ComponentModel.DataAnnotations.Schema.Column("DATA_MOVIMENTACAO")]
        public DateTime DataMovimentacao { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("COD_SKU")]
        public string CodSku { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("COD_DEPOSITO")]
        public string CodDeposito { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("COD_LOJA")]
        public string CodLoja { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("DESC_LOJA")]
        public string DescLoja { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("LX_STATUS_ROMANEIO")]
        public int LxStatusRomaneio { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("LX_TIPO_OPERACAO")]
        public byte LxTipoOperacao { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("OPERACAO_FINALIDADE")]
        public string OperacaoFinalidade { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("NUMERO_ROMANEIO")]
        public int NumeroRomaneio { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("QTDE_ITEM")]
        public decimal QtdItem { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("NOTA_FISCAL")]
        public long NotaFiscal { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("NUMERO_DOCUMENTO")]
        public int NumeroDocumento { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("SALDO_QTDE_ITEM")]
        public decimal SaldoQtdeItem { get; set; }
    }
}
