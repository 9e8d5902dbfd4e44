/*
 * Maps the header of a related document, holding its key text, issuer fields, number, series and
 * optional ids. The ItemNfRelacionada rows that reference it are gathered in
 * ItemNfRelacionada_LISTA.
 */
namespace Beltaro.Administrativo.BM
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;
    
    public class NfRelacionada
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name="ID NfRelacionada")]
        public long IdNfRelacionada { get; set; }
        [MaxLength(50)]
        public string Chave { get; set; }
        /// <summary>
        /// Fourteen characters fit a CNPJ as bare digits, but a punctuated CNPJ is longer and fails
        /// the length check on save.
        /// </summary>
        [MaxLength(14)]
        public string CnpjEmitente { get; set; }
        public Nullable<System.DateTime> DataEmissao { get; set; }
        [MaxLength(10)]
        public string NfNumero { get; set; }
        [MaxLength(5)]
        public string NfSerie { get; set; }
        public Nullable<int> IdModeloFiscal { get; set; }
        public Nullable<int> IdPfjEmitente { get; set; }
        public Nullable<long> ExIAtendimento { get; set; }
    
        [InverseProperty("NfRelacionada")]
        public virtual ICollection<ItemNfRelacionada> ItemNfRelacionada_LISTA { get; set; }
    }
}
