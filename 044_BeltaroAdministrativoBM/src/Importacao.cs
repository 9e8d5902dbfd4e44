/*
 * Maps an import header that refers to one ItemNF row and owns a list of ImpAdicao additions,
 * which in turn own the tax rows in ImpAdicaoImposto and ImpAdicaoImpostoItem. MaxLength caps the
 * strings, and the two dates are optional. ImportacaoConfiguration sets the two money columns to a
 * nullable decimal(15,2) through the EF6 fluent API.
 */
using System;
using System.Collections.Generic;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Configuration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Administrativo.BM
{
    public class Importacao
    {
        /// <summary>
        /// The database assigns this identity on insert, and EF writes it back after SaveChanges,
        /// which is the value ImpAdicao.IdImportacao then refers to.
        /// </summary>
        [Description("Id LxImportacao"), DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "ID Importacao")]
        public int IdImportacao { set; get; }

        [Description("Id LxNFItem"), ForeignKey("ItemNF")]
        [Display(Name = "ID ModelClass1")]
        public long IdNfItem { set; get; }

        [Description("Código exportador"), MaxLength(20)]
        public string CodExportador { set; get; }

        [Description("Data Desembaraco")]
        public DateTime? DataDesembaraco { set; get; }

        [Description("Data Registro")]
        public DateTime? DataRegistro { set; get; }

        [Description("Local Desembaraco"), MaxLength(10)]
        public string LocalDesembaraco { set; get; }

        [Description("Nr Declaracao"), MaxLength(50)]
        public string NrDeclaracao { set; get; }

        [Description("Sigla Uf Desembaraco"), MaxLength(2)]
        public string SiglaUfDesembaraco { set; get; }

        /// <summary>
        /// Both byte codes are non-nullable, so their columns are required and a new object saves 0
        /// unless they are set.
        /// </summary>
        [Description("Tipo transporte da capa de lote de importação")]
        public byte LxDITipoTransporte { set; get; }

        [Description("Tipo intermediacao da capa de lote de importação")]
        public byte LxDITipoIntermedio { set; get; }

        /// <summary>
        /// decimal(15,2) allows 13 integer digits, up to 9,999,999,999,999.99.
        /// </summary>
        [Description("Valor AFRMM"), Precision(15), Scale(2)]
        public decimal? ValorAFRMM { set; get; }

        [Description("Valor despesa aduaneira"), Precision(15), Scale(2)]
        public decimal? ValorDespesaAduaneira { set; get; }


        public virtual ItemNF ItemNF { get; set; }
        /// <summary>
        /// Pairs with ImpAdicao.Importacao, so this list is filled from rows whose IdImportacao
        /// matches this key.
        /// </summary>
        [InverseProperty("Importacao")]
        public virtual ICollection<ImpAdicao> ImpAdicao_LISTA { get; set; }
    }

    public class ImportacaoConfiguration : EntityTypeConfiguration<Importacao>
    {
        public ImportacaoConfiguration()
        {
            
            this.Property(p => p.ValorAFRMM)
                .HasPrecision(15, 2)
                .IsOptional();

            this.Property(p => p.ValorDespesaAduaneira)
                .HasPrecision(15, 2)
                .IsOptional();
        }
    }
}
