/*
 * Maps dbo.W_LJV_META_LOJA onto W_LJV_META_LOJA. Each row carries scenario, period, branch and
 * store identifiers and descriptions, a target date and six numeric targets. Every column name is
 * a table name, a dot and a field name, and the Order values 0 to 19 give the column sequence.
 * GetQuery is the parameterless way to start a query over these rows. W_LJV_META_LOJAConfiguration
 * repeats the decimal sizes from the Precision and Scale attributes through EF's HasPrecision, and
 * it applies only once it is added to the model builder.
 */
namespace Beltaro.Operacional.BM
{
    using Beltaro.Tools;
    using Newtonsoft.Json;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Data.Entity.ModelConfiguration;
    using System.Data.Entity.Spatial;
    using System.Data.SqlClient;

    [Audit(Beltaro.Tools.AuditType.None)]
    [Table("W_LJV_META_LOJA", Schema = "dbo")]
    public partial class W_LJV_META_LOJA: IBeltaro, IGpecon
    {
        public void RefreshComposedKeys()
        {
        }

        /// <summary>
        /// Forwards ctx to GetQueryByParam with an empty string and a zero-length ObjectParameter
        /// array, and returns that IQueryable unchanged. Callers can add Where or Select before
        /// enumerating it.
        /// </summary>
        public static System.Linq.IQueryable<W_LJV_META_LOJA> GetQuery(System.Data.Entity.DbContext ctx)
        {
            return W_LJV_META_LOJA.GetQueryByParam(ctx, "", new System.Data.Entity.Core.Objects.ObjectParameter[0]);
        }

        /// <summary>
        /// Each LookUpInfo string is passed to BeltaroPublicationField exactly as written, and the
        /// other publication fields follow the same pattern.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "int#ID_BELTARO#false##0:0###0#true#::LJV_LOJA##false#false##LJV_LOJA#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_LOJA.ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO
        {
            get;
            set;
        }
        [BeltaroPublicationField(LookUpInfo = "int#ID_GPECON#false##10:0###2#true#::LJV_LOJA##false#false##LJV_LOJA#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_LOJA.ID_GPECON", TypeName = "int", Order = 1)]
        [Required]
        [Precision(10)]
        public int ID_GPECON
        {
            get;
            set;
        }
        [BeltaroPublicationField(LookUpInfo = "int#ID_META_CENARIO#true##0:0##Id Ljv Meta Cenario#2#true#::LJV_META_CENARIO##false#false##LJV_META_CENARIO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_META_CENARIO.ID_META_CENARIO", TypeName = "int", Order = 2)]
        [Required]
        [Display(Name = "Id Ljv Meta Cenario")]
        public int ID_META_CENARIO
        {
            get;
            set;
        }
        /// <summary>
        /// Required with AllowEmptyStrings rejects null but accepts an empty description. Under
        /// MaxLength(60), a 61-character value fails validation.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "string#DESC_CENARIO#false##60:0###3#true#::LJV_META_CENARIO##false#false##LJV_META_CENARIO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_META_CENARIO.DESC_CENARIO", TypeName = "varchar", Order = 3)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string DESC_CENARIO
        {
            get;
            set;
        }
        [BeltaroPublicationField(LookUpInfo = "int#ID_META_PERIODO#true##0:0##Id Ljv Meta Chave#1#true#::LJV_META_PERIODO##false#false##LJV_META_PERIODO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_META_PERIODO.ID_META_PERIODO", TypeName = "int", Order = 4)]
        [Required]
        [Display(Name = "Id Ljv Meta Chave")]
        public int ID_META_PERIODO
        {
            get;
            set;
        }
        /// <summary>
        /// DESC_META_PERIODO has no Required attribute, unlike DESC_CENARIO, so validation accepts
        /// null here.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "string#DESC_META_PERIODO#false##60:0###4#true#::LJV_META_PERIODO##false#false##LJV_META_PERIODO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_META_PERIODO.DESC_META_PERIODO", TypeName = "varchar", Order = 5)]
        [MaxLength(60)]
        public string DESC_META_PERIODO
        {
            get;
            set;
        }
        [BeltaroPublicationField(LookUpInfo = "int#ID_FILIAL_PFJ#false##10:0###3#true#::LJV_LOJA##false#false##LJV_LOJA#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_LOJA.ID_FILIAL_PFJ", TypeName = "int", Order = 6)]
        [Required]
        [Precision(10)]
        public int ID_FILIAL_PFJ
        {
            get;
            set;
        }
        /// <summary>
        /// The column is char, a fixed-width SQL type, so values read back can carry trailing
        /// spaces. Trim both sides before comparing codes.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "string#CODIGO_FILIAL#false##18:0###3#true#::TBC_FILIAL##false#false##TBC_FILIAL#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TBC_FILIAL.CODIGO_FILIAL", TypeName = "char", Order = 7)]
        [MaxLength(18)]
        public string CODIGO_FILIAL
        {
            get;
            set;
        }
        [BeltaroPublicationField(LookUpInfo = "string#NOME_FILIAL#false##60:0###4#true#::TBC_FILIAL##false#false##TBC_FILIAL#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TBC_FILIAL.NOME_FILIAL", TypeName = "varchar", Order = 8)]
        [MaxLength(60)]
        public string NOME_FILIAL
        {
            get;
            set;
        }
        /// <summary>
        /// ID_LOJA is the only nullable integer on the entity. A row may have no value here even
        /// though the required COD_LOJA and DESC_LOJA are filled.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "System.Nullable<int>#ID_LOJA#false##0:0###3#true#::LJV_META_PERIODO##false#false##LJV_META_PERIODO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_META_PERIODO.ID_LOJA", TypeName = "int", Order = 9)]
        public int? ID_LOJA
        {
            get;
            set;
        }
        /// <summary>
        /// COD_LOJA is also char, so it has the same trailing-space padding as CODIGO_FILIAL.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "string#COD_LOJA#false##20:0###4#true#::LJV_LOJA##false#false##LJV_LOJA#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_LOJA.COD_LOJA", TypeName = "char", Order = 10)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(20)]
        public string COD_LOJA
        {
            get;
            set;
        }
        [BeltaroPublicationField(LookUpInfo = "string#DESC_LOJA#false##60:0###5#true#::LJV_LOJA##false#false##LJV_LOJA#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_LOJA.DESC_LOJA", TypeName = "varchar", Order = 11)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string DESC_LOJA
        {
            get;
            set;
        }
        [Column("LJV_META_VALOR.DATA_META", TypeName = "date", Order = 12)]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_META
        {
            get;
            set;
        }
        /// <summary>
        /// The six decimal targets are non-nullable. A null in any of their source columns cannot
        /// be materialized, and the query fails when EF reads that row.
        /// </summary>
        [Column("LJV_META_VALOR.QTDE_ITEM_TICKET", TypeName = "numeric", Order = 13)]
        [Required]
        [Precision(15)]
        [Scale(5)]
        public decimal QTDE_ITEM_TICKET_LOJA_META
        {
            get;
            set;
        }
        [Column("LJV_META_VALOR.VALOR_MEDIO_TICKET", TypeName = "numeric", Order = 14)]
        [Required]
        [Precision(15)]
        [Scale(2)]
        public decimal VALOR_MEDIO_TICKET_LOJA_META
        {
            get;
            set;
        }
        /// <summary>
        /// With precision 5 and scale 2, a value like 12.34 fits and 1000.00 overflows. The
        /// comparison entity uses the same size for its fidelity META percentages.
        /// </summary>
        [Column("LJV_META_VALOR.PORC_RECEITA_FIDELIDADE", TypeName = "numeric", Order = 15)]
        [Required]
        [Precision(5)]
        [Scale(2)]
        public decimal PORC_RECEITA_FIDELIDADE_LOJA_META
        {
            get;
            set;
        }
        [Column("LJV_META_VALOR.PORC_RESGATE_FIDELIDADE", TypeName = "numeric", Order = 16)]
        [Required]
        [Precision(5)]
        [Scale(2)]
        public decimal PORC_RESGATE_FIDELIDADE_LOJA_META
        {
            get;
            set;
        }
        /// <summary>
        /// With precision 15 and scale 2 there are 13 integer digits, and values with a third
        /// decimal are rounded. The comparison entity maps its total target as (19,6).
        /// </summary>
        [Column("LJV_META_VALOR.VALOR_TOTAL", TypeName = "numeric", Order = 17)]
        [Required]
        [Precision(15)]
        [Scale(2)]
        public decimal VALOR_TOTAL_LOJA_META
        {
            get;
            set;
        }
        /// <summary>
        /// Volume keeps five decimals, and its configuration call below must stay at (15,5) to
        /// match.
        /// </summary>
        [Column("LJV_META_VALOR.VOLUME", TypeName = "numeric", Order = 18)]
        [Required]
        [Precision(15)]
        [Scale(5)]
        public decimal VOLUME_LOJA_META
        {
            get;
            set;
        }
        [Column("LJV_META_VALOR.QTDE_TICKET", TypeName = "numeric", Order = 19)]
        [Required]
        [Precision(15)]
        [Scale(5)]
        public decimal QTDE_TICKET_LOJA_META
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Without HasPrecision, EF6 maps every decimal as (18,2). Item quantity, volume and ticket
    /// count would then lose their last three decimals, turning 1.23456 into 1.23. The sizes below
    /// must stay equal to the attributes on the entity.
    /// </summary>
    public class W_LJV_META_LOJAConfiguration : EntityTypeConfiguration<W_LJV_META_LOJA>
    {
        public W_LJV_META_LOJAConfiguration()
        {
            this.Property(p => p.QTDE_ITEM_TICKET_LOJA_META).HasPrecision(15, 5);
            this.Property(p => p.VALOR_MEDIO_TICKET_LOJA_META).HasPrecision(15, 2);
            this.Property(p => p.PORC_RECEITA_FIDELIDADE_LOJA_META).HasPrecision(5, 2);
            this.Property(p => p.PORC_RESGATE_FIDELIDADE_LOJA_META).HasPrecision(5, 2);
            this.Property(p => p.VALOR_TOTAL_LOJA_META).HasPrecision(15, 2);
            this.Property(p => p.VOLUME_LOJA_META).HasPrecision(15, 5);
            this.Property(p => p.QTDE_TICKET_LOJA_META).HasPrecision(15, 5);
        }
    }
}
