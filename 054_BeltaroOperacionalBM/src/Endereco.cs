/*
 * Maps an address record of a party identified by IdPfj, with tax registrations, street parts,
 * locality and flags. Each locality piece carries both an optional numeric id and a text copy
 * (IdMunicipio and Municipio, IdUF and UF, IdCep and Cep, IdPais and Pais), and nothing here keeps
 * each pair consistent. No navigation properties are declared, and the configuration adds no
 * fluent rules.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace Beltaro.Operacional.BM
{
    public class Endereco
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "ID Endereco")]
        public int IdPfjEndereco { get; set; }

        /// <summary>
        /// A required owner id with no declared relationship.
        /// </summary>
        public int IdPfj { get; set; }

        [MaxLength(20)]
        public string CnpjCpfPfj { get; set; }

        /// <summary>
        /// This is byte-typed, so its values lie between 0 and 255.
        /// </summary>
        public byte LxTipoEndereco { get; set; }

        [MaxLength(30)]
        public string NomeEndereco { get; set; }

        [MaxLength(20)]
        public string CnpjCpfColetaEntrega { get; set; }

        [MaxLength(20)]
        public string InscricaoEstadual { get; set; }

        [MaxLength(20)]
        public string InscricaoMunicipal { get; set; }

        public byte LxTipoLogradouro { get; set; }

        [MaxLength(60)]
        public string Logradouro { get; set; }

        [MaxLength(60)]
        public string Numero { get; set; }

        [MaxLength(60)]
        public string Complemento { get; set; }

        [MaxLength(60)]
        public string Bairro { get; set; }

        public int? IdMunicipio { get; set; }

        [MaxLength(60)]
        public string Municipio { get; set; }

        public short? IdUF { get; set; }

        [MaxLength(4)]
        public string UF { get; set; }

        public int? IdCep { get; set; }

        [MaxLength(10)]
        public string Cep { get; set; }

        public short? IdPais { get; set; }

        [MaxLength(60)]
        public string Pais { get; set; }

        [MaxLength(250)]
        public string ObsEndereco { get; set; }

        /// <summary>
        /// IndicaPrincipal and Inativo are non-nullable, so a new address starts as not main and
        /// not inactive until they are set.
        /// </summary>
        public bool IndicaPrincipal { get; set; }

        public bool Inativo { get; set; }

        /// <summary>
        /// An optional integer with no declared relationship.
        /// </summary>
        public int? ExIdPfjEndereco { get; set; }
    }

    public class EnderecoConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Endereco>
    {
        public EnderecoConfiguration() : base() { }
    }
}
