/*
 * Maps the transport data of a HeaderNF. It holds freight and withheld-tax amounts, a CFOP code
 * and municipality ids, plus the carrier's identity and address stored as text columns. Each
 * Transporte needs an existing HeaderNF and lists its Volume rows, and each of those lists its
 * VolumeLacre seals.
 */
namespace Beltaro.Administrativo.BM
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class Transporte
    {
        /// <summary>
        /// The database assigns this value on insert, and Volume rows refer to it through their
        /// IdNfTransporte.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name="ID ModelClass1")]
        public int IdNfTransporte { get; set; }
        
        /// <summary>
        /// The type is a non-nullable long, so each row must reference an existing HeaderNF.
        /// </summary>
        [Display(Name="ID HeaderNF")]
        [ForeignKey("HeaderNF")]
        public long IdNf { get; set; }
        /// <summary>
        /// These nullable decimals carry no attributes, so their precision comes only from
        /// TransporteConfiguration.
        /// </summary>
        public Nullable<decimal> AliquotaRetencao { get; set; }
        public Nullable<decimal> BaseIcmsRetencao { get; set; }
        [MaxLength(4)]
        public string CodCfop { get; set; }
        public Nullable<int> IdMunicipio { get; set; }
        public Nullable<int> IdMunicipioFatoGerador { get; set; }
        public Nullable<decimal> ValorFrete { get; set; }
        public Nullable<decimal> ValorIcmsRetencao { get; set; }
        /// <summary>
        /// Fourteen characters fit either a CNPJ of 14 digits or a CPF of 11 digits when written
        /// without punctuation.
        /// </summary>
        [MaxLength(14)]
        public string TransportadoraCnpjCpf { get; set; }
        [MaxLength(100)]
        public string TransportadoraRazaoSocialNomeCompleto { get; set; }
        [MaxLength(50)]
        public string TransportadoraNomeFantasiaApelido { get; set; }
        [MaxLength(150)]
        public string TransportadoraEndLogradouro { get; set; }
        [MaxLength(10)]
        public string TransportadoraEndNumero { get; set; }
        [MaxLength(50)]
        public string TransportadoraEndComplemento { get; set; }
        [MaxLength(50)]
        public string TransportadoraEndBairro { get; set; }
        [MaxLength(10)]
        public string TransportadoraEndCodMunicipioIBGE { get; set; }
        [MaxLength(100)]
        public string TransportadoraEndDescMunicipio { get; set; }
        [MaxLength(2)]
        public string TransportadoraEndSiglaUF { get; set; }
        [MaxLength(10)]
        public string TransportadoraEndCep { get; set; }
        [MaxLength(20)]
        public string TransportadoraEndTelefone { get; set; }
        [MaxLength(1000)]
        public string TransportadoraEndEmail { get; set; }
        [MaxLength(15)]
        public string TransportadoraInscMunicipal { get; set; }
        [MaxLength(15)]
        public string TransportadoraInscEstadual { get; set; }
    
        public virtual HeaderNF HeaderNF { get; set; }
        /// <summary>
        /// Holds the Volume rows whose Transporte navigation points back to this row.
        /// </summary>
        [InverseProperty("Transporte")]
        public virtual ICollection<Volume> Volume_LISTA { get; set; }
    }
}
