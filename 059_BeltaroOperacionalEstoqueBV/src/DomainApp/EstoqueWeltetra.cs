/*
 * Describes one store stock snapshot row, with each property bound to a database column by name.
 */
using System;
using System.Data.Entity;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Estoque.BV.DomainApp
{
    public class EstoqueWeltetra
    {

        [System.ComponentModel.DataAnnotations.Schema.Column("COD_LOJA")]
        public string CodLoja { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("COD_SKU")]
        public string CodSku { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("QTDE_ESTOQUE")]
        public int QuantidadeEstoque { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("QTDE_ENTRADA_PENDENTE")]
        public int QtdeEntradaPendente { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("QTDE_SAIDA_PENDENTE")]
        public int QtdeSaidaPendente { get; set; }

        /// <summary>
        /// The column is DATA_ENVIO even though the property is called Data.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("DATA_ENVIO")]
        public DateTime Data { get; set; }

        /// <summary>
        /// Has no Column attribute, so any mapping uses its own name, TotalRecord.
        /// </summary>
        public int TotalRecord { get; set; }
    }

}
