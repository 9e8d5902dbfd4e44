/*
 * Builds a view of branches flagged as stores, each paired with its person record, and maps the
 * result to this entity. GetQuery passes an empty predicate to GetQueryByParam. GetQueryByParam
 * joins TBC_FILIAL to TBC_PFJ on ID_FILIAL_PFJ = ID_PFJ and keeps only rows with INDICA_LOJA ==
 * true. It projects each match into a new W_TBC_FILIAL_REGRA_FISCAL, then applies a
 * caller-supplied string filter. The configuration class registers nothing, so the Table, Column,
 * Key and length attributes here define the mapping.
 */
namespace Beltaro.Administrativo.BM
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.ModelConfiguration;
    using System.Linq;
    using Beltaro.LinqExtensions.Dynamic;
    using Beltaro.Tools;

    #region Entity Base

    [Audit(AuditType.NoAudited)]
    [Table("W_TBC_FILIAL_REGRA_FISCAL", Schema = "dbo")]
    public partial class W_TBC_FILIAL_REGRA_FISCAL
    {
        /// <summary>
        /// The body is empty, so calling this leaves every property unchanged.
        /// </summary>
        public void RefreshComposedKeys()
        {
        }
    }
    #endregion

    #region Entity Configuration
    /// <summary>
    /// Representação da tabela [W_TBC_FILIAL_REGRA_FISCAL] no banco de dados.
    /// </summary>
    public class W_TBC_FILIAL_REGRA_FISCALConfiguration : EntityTypeConfiguration<W_TBC_FILIAL_REGRA_FISCAL>
    {
        /// <summary>
        /// No fluent calls are made here, so Entity Framework maps this type from its conventions
        /// and the data-annotation attributes alone.
        /// </summary>
        public W_TBC_FILIAL_REGRA_FISCALConfiguration()
        {
        }
    }
    #endregion

    #region Fields

    public partial class W_TBC_FILIAL_REGRA_FISCAL
    {
        /// <summary>
        /// This is the only key, and DatabaseGeneratedOption.None means Entity Framework expects
        /// the value to be supplied rather than generated. Because of the inner join, each
        /// projected row exists only when a TBC_PFJ row has the same id. For example, branch 7 with
        /// INDICA_LOJA true and a TBC_PFJ row with ID_PFJ 7 gives one row. Branch 8 with no such
        /// TBC_PFJ row, or with INDICA_LOJA false, gives none.
        /// </summary>
        [Key]
        [Column("TBC_FILIAL.ID_FILIAL_PFJ", TypeName="int", Order=0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Precision(10)]
        public int ID_FILIAL_PFJ { 
            get; 
            set; 
        }

        /// <summary>
        /// This is copied from the branch side of the join and stays null when the branch has no
        /// value.
        /// </summary>
        [Column("TBC_FILIAL.ID_AGRUPADOR_REGRA_FILIAL", TypeName="int", Order=1)]
        [Display(Name = "Id Lcf Agrupador Regra")]
        public int? ID_AGRUPADOR_REGRA_FILIAL { 
            get; 
            set; 
        }

        /// <summary>
        /// This value and the ones below it, up to CNPJ_CPF, come from the joined TBC_PFJ row, as
        /// the "TBC_PFJ." column prefix records.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "System.Nullable<short>#ID_INDICADOR_FISCAL_PFJ#false##10:0###11#true#::TBC_PFJ##false#false##TBC_PFJ#Beltaro.Administrativo.BM#IQueryable#")]
        [Column("TBC_PFJ.ID_INDICADOR_FISCAL_PFJ", TypeName="smallint", Order=2)]
        [Precision(10)]
        public short? ID_INDICADOR_FISCAL_PFJ { 
            get; 
            set; 
        }

        [BeltaroPublicationField(LookUpInfo = "System.Nullable<short>#ID_REGIME_TRIBUTARIO#false##10:0###12#true#::TBC_PFJ##false#false##TBC_PFJ#Beltaro.Administrativo.BM#IQueryable#")]
        [Column("TBC_PFJ.ID_REGIME_TRIBUTARIO", TypeName="smallint", Order=3)]
        [Precision(10)]
        public short? ID_REGIME_TRIBUTARIO { 
            get; 
            set; 
        }

        [BeltaroPublicationField(LookUpInfo = "System.Nullable<int>#ID_MUNICIPIO#false##0:0###26#true#::TBC_PFJ##false#false##TBC_PFJ#Beltaro.Administrativo.BM#IQueryable#")]
        [Column("TBC_PFJ.ID_MUNICIPIO", TypeName="int", Order=4)]
        public int? ID_MUNICIPIO { 
            get; 
            set; 
        }

        [BeltaroPublicationField(LookUpInfo = "System.Nullable<short>#ID_UF#false##5:0###28#true#::TBC_PFJ##false#false##TBC_PFJ#Beltaro.Administrativo.BM#IQueryable#")]
        [Column("TBC_PFJ.ID_UF", TypeName="smallint", Order=5)]
        [Precision(5)]
        public short? ID_UF { 
            get; 
            set; 
        }

        [BeltaroPublicationField(LookUpInfo = "System.Nullable<short>#ID_PAIS#false##5:0###32#true#::TBC_PFJ##false#false##TBC_PFJ#Beltaro.Administrativo.BM#IQueryable#")]
        [Column("TBC_PFJ.ID_PAIS", TypeName="smallint", Order=6)]
        [Precision(5)]
        public short? ID_PAIS { 
            get; 
            set; 
        }

        /// <summary>
        /// Entity Framework validation rejects strings longer than 20 characters when saving. The
        /// query copies the stored value as is.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "string#CNPJ_CPF#false##20:0###7#true#::TBC_PFJ##false#false##TBC_PFJ#Beltaro.Administrativo.BM#IQueryable#")]
        [Column("TBC_PFJ.CNPJ_CPF", TypeName="varchar", Order=7)]
        [MaxLength(20)]
        public string CNPJ_CPF { 
            get; 
            set; 
        }

        /// <summary>
        /// GetQueryByParam sets this to the constant 0 and never reads a column for it. Rows from
        /// that query therefore always carry 0, never null or a store value.
        /// </summary>
        [Column("IdLojaExterno", TypeName="int", Order=8)]
        public int? IdLojaExterno { 
            get; 
            set; 
        }
    }
    #endregion

    #region Relationships
    /// <summary>
    /// Entidade que representa a tabela [W_TBC_FILIAL_REGRA_FISCAL].
    /// <para></para>
    /// <para>[ORIGEM]</para>
    /// <para>[INNER JOIN TBC_PFJ ON TBC_PFJ.ID_PFJ = TBC_FILIAL.ID_FILIAL_PFJ]</para>
    /// </summary>
    public partial class W_TBC_FILIAL_REGRA_FISCAL
    {
        /// <summary>
        /// Retorna o objeto DbSet para esta entidade que será utilizado para acesso aos dados.
        /// </summary>
        /// <param name="ctx">Contexto do banco de dados.</param>
        public static IQueryable<W_TBC_FILIAL_REGRA_FISCAL> GetQuery(System.Data.Entity.DbContext ctx)
        {
            // This forwards an empty predicate and no parameters, so the result depends entirely
            // on how GetQueryByParam treats that input.
            return W_TBC_FILIAL_REGRA_FISCAL.GetQueryByParam(ctx, "");
        }

        /// <summary>
        /// Retorna o objeto DbSet para esta entidade que será utilizado para acesso aos dados.
        /// </summary>
        /// <param name="ctx">Contexto do banco de dados.</param>
        /// <param name="predicate">Cláusula where.</param>
        /// <param name="parameters">Parâmetros da cláusula where.</param>
        public static IQueryable<W_TBC_FILIAL_REGRA_FISCAL> GetQueryByParam(System.Data.Entity.DbContext ctx, string predicate, params ObjectParameter[] parameters)
        {
            // The context is cast with "as", so a context that is not BeltaroAdministrativo gives
            // null here and the first member access throws NullReferenceException before any query
            // is built.
            var query = (ctx as BeltaroAdministrativo).TBC_FILIAL.Join(
                (ctx as BeltaroAdministrativo).TBC_PFJ,
                entity0 => entity0.ID_FILIAL_PFJ,
                entity1 => entity1.ID_PFJ,
                (entity0, entity1) => new
                {
                    entity0, entity1
                }
            ).Where(h__TransparentIdentifier0 => h__TransparentIdentifier0.entity0.INDICA_LOJA == true).
            Select(h__TransparentIdentifier0 => new W_TBC_FILIAL_REGRA_FISCAL()
            {
                ID_AGRUPADOR_REGRA_FILIAL = h__TransparentIdentifier0.entity0.ID_AGRUPADOR_REGRA_FILIAL,
                ID_FILIAL_PFJ = h__TransparentIdentifier0.entity0.ID_FILIAL_PFJ,
                IdLojaExterno = 0,
                CNPJ_CPF = h__TransparentIdentifier0.entity1.CNPJ_CPF,
                ID_INDICADOR_FISCAL_PFJ = h__TransparentIdentifier0.entity1.ID_INDICADOR_FISCAL_PFJ,
                ID_MUNICIPIO = h__TransparentIdentifier0.entity1.ID_MUNICIPIO,
                ID_PAIS = h__TransparentIdentifier0.entity1.ID_PAIS,
                ID_REGIME_TRIBUTARIO = h__TransparentIdentifier0.entity1.ID_REGIME_TRIBUTARIO,
                ID_UF = h__TransparentIdentifier0.entity1.ID_UF
            });

            // This list starts empty and is handed to the translation step together with the
            // caller's ObjectParameter array. Whatever it holds afterwards is bound as the
            // positional values of the final filter.
            var @params = new List<object>();
            // The predicate is translated against W_TBC_FILIAL_REGRA_FISCAL. Filters must
            // therefore name the projected properties, such as CNPJ_CPF or ID_UF, not the
            // TBC_FILIAL or TBC_PFJ columns.
            predicate = predicate.ToDynamicLinqExpression(typeof(W_TBC_FILIAL_REGRA_FISCAL), parameters, @params);

            // The filter is composed after the join, the INDICA_LOJA check and the projection, so
            // it narrows only store rows. Nothing runs against the database until the returned
            // IQueryable is enumerated.
            return query.Where(predicate, @params.ToArray());
        }
    }
    #endregion
}
