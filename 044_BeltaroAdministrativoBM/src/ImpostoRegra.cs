/*
 * Defines a tax rule entity for Entity Framework 6 and a configuration class that sets the SQL
 * precision of its four decimal rate columns. Data annotations give the string column lengths and
 * mark the two identifier columns as caller-assigned, while the configuration class sets decimal
 * precision through the fluent API.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM
{
    public class ImpostoRegra
    {
        #region Propriedades

        /// <summary>
        /// With DatabaseGeneratedOption.None the database does not generate this value, so the
        /// caller must set it before inserting a row.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Display(Name = "ID ImpostoRegra1")]
        public Int64 ID_ImpostoRegra { get; set; }

        /// <summary>
        /// The rule type is also assigned by the caller rather than generated by the database.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int16 LxTipoRegra { get; set; }

        public Int32 ID_Imposto { get; set; }

        [MaxLength(5)]
        public String Cod_Situacao_Tributaria { get; set; }

        [MaxLength(5)]
        public String Cod_Modalidade_Base { get; set; }

        [Precision(13)]
        [Scale(10)]
        public Decimal Aliquota_Imposto { get; set; }

        [Precision(13)]
        [Scale(10)]
        public Decimal Porc_Reducao_Base { get; set; }

        [Precision(13)]
        [Scale(10)]
        public Decimal Porc_Margem_Agregada { get; set; }

        [MaxLength(250)]
        public String Texto_Legal { get; set; }

        /// <summary>
        /// Nullable, so a rule can exist with no taxable unit.
        /// </summary>
        public Int16? ID_Unidade_Tributavel { get; set; }

        [Precision(13)]
        [Scale(6)]
        [MaxLength(13)]
        public String Fator_Unidade_Tributavel { get; set; }

        [MaxLength(10)]
        public String Cod_CFOP { get; set; }

        public Guid? UID_ImpostoRegra { get; set; }

        [MaxLength(10)]
        public String Cod_Beneficio_Fiscal { get; set; }

        [Precision(13)]
        [Scale(10)]
        public Decimal Porc_Reducao_Aliquota { get; set; }

        [MaxLength(10)]
        public String Cod_Class_Trib { get; set; }

        public Int32? Cod_Credito_Presumido { get; set; }

        [MaxLength(25)]
        public String Desc_Imposto { get; set; }

        #endregion
    }

    public class ImpostoRegraConfiguration : EntityTypeConfiguration<ImpostoRegra>
    {
        public ImpostoRegraConfiguration()
        {
            // Precision 13 with scale 10 leaves three digits before the decimal point, so the
            // largest storable value is 999.9999999999; a rate of 18 percent fits whether it is
            // stored as 18 or as 0.18.
            this.Property(p => p.Aliquota_Imposto).HasPrecision(13, 10);
            this.Property(p => p.Porc_Reducao_Base).HasPrecision(13, 10);
            this.Property(p => p.Porc_Margem_Agregada).HasPrecision(13, 10);
            this.Property(p => p.Porc_Reducao_Aliquota).HasPrecision(13, 10);
        }
    }
}
