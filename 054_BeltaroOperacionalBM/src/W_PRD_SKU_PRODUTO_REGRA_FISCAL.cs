/*
 * Defines an entity that [Table] maps to dbo.W_PRD_SKU_PRODUTO_REGRA_FISCAL, together with
 * unmapped fields and two ways to read it. GetQueryByParam projects PRD_SKU_PRODUTO and its origin
 * and classification lookups into the class and applies the caller's dynamic predicate, and
 * GetQuery calls it with an empty predicate. ValidaFornecedores instead loads the mapped set in
 * full through its own context. It then attaches each SKU's distinct supplier ids, grouped in
 * memory.
 */
using Beltaro.LinqExtensions;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// The fiscal profile of each SKU that the store tax rules (RegraFiscalLoja) group products by: origin,
    /// classification (NCM), rule grouper and purpose, read from PRD_SKU_PRODUTO and its fiscal lookups. The item
    /// fiscal columns and the supplier list are filled by the callers (ValidaFornecedores fills the suppliers).
    /// </summary>
    [Table("W_PRD_SKU_PRODUTO_REGRA_FISCAL", Schema = "dbo")]
    public partial class W_PRD_SKU_PRODUTO_REGRA_FISCAL : IBeltaro
    {
        [Column("PRD_SKU_PRODUTO.ID_BELTARO", TypeName = "int", Order = 0), Required]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// ID_SKU is the entity's only [Key], so EF identifies rows of the mapped set by it alone.
        /// </summary>
        [Key, Column("PRD_SKU_PRODUTO.ID_SKU", TypeName = "int", Order = 1), Required, Precision(10)]
        public int ID_SKU { get; set; }
        [Column("PRD_SKU_PRODUTO.ID_ARTIGO", TypeName = "int", Order = 2), Required, Precision(10)]
        public int ID_ARTIGO { get; set; }
        /// <summary>
        /// Nullable, so a SKU may have no origin; COD_ORIGEM_MERCADORIA and INDICA_ORIGEM_NACIONAL
        /// come from the same lookup row and are null along with it.
        /// </summary>
        [Column("LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA", TypeName = "tinyint", Order = 3), Precision(3)]
        public byte? ID_ORIGEM_MERCADORIA { get; set; }
        [Column("LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA", TypeName = "varchar", Order = 4)]
        public string COD_ORIGEM_MERCADORIA { get; set; }
        [Column("LCF_ORIGEM_MERCADORIA.INDICA_ORIGEM_NACIONAL", TypeName = "bit", Order = 5)]
        public bool? INDICA_ORIGEM_NACIONAL { get; set; }
        [Column("LCF_CLASSIFICACAO_FISCAL.ID_CLASSIF_FISCAL", TypeName = "smallint", Order = 6), Precision(5)]
        public short? ID_CLASSIF_FISCAL { get; set; }
        [Column("LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL", TypeName = "varchar", Order = 7)]
        public string COD_CLASSIF_FISCAL { get; set; }
        [Column("PRD_SKU_PRODUTO.ID_AGRUPADOR_REGRA_PRD", TypeName = "int", Order = 8), Precision(10)]
        public int? ID_AGRUPADOR_REGRA_PRD { get; set; }
        [Column("PRD_SKU_PRODUTO.ID_FINALIDADE", TypeName = "smallint", Order = 9), Precision(5)]
        public short? ID_FINALIDADE { get; set; }
        [Column("PRD_SKU_PRODUTO.EX_ID_ITEM_FISCAL", TypeName = "int", Order = 10), Precision(10)]
        public int? EX_ID_ITEM_FISCAL { get; set; }

        /// <summary>
        /// [NotMapped] keeps EF from reading or writing these properties, so they stay null after
        /// any query here unless a caller assigns them.
        /// </summary>
        [NotMapped]
        public string COD_ITEM_FISCAL { get; set; }
        [NotMapped]
        public string DESC_ITEM_FISCAL { get; set; }
        /// <summary>Ids of the suppliers of the SKU (PRD_SKU_FORNECEDOR.ID_FORNECEDOR); filled by ValidaFornecedores.</summary>
        [NotMapped]
        public List<int> FORNECEDOR_LISTA { get; set; }

        /// <summary>
        /// Has no body; the class's only key is ID_SKU.
        /// </summary>
        public void RefreshComposedKeys() { }

        public static IQueryable<W_PRD_SKU_PRODUTO_REGRA_FISCAL> GetQuery(DbContext ctx)
        {
            // Shares the projection of GetQueryByParam, passing an empty predicate and no
            // parameters.
            return GetQueryByParam(ctx, "");
        }

        public static IQueryable<W_PRD_SKU_PRODUTO_REGRA_FISCAL> GetQueryByParam(DbContext ctx, string predicate, params ObjectParameter[] parameters)
        {
            // Throws InvalidCastException when ctx is not a BeltaroOperacional.
            BeltaroOperacional _currentContext = (BeltaroOperacional)ctx;
            // LCF_ORIGEM_MERCADORIA and LCF_CLASSIFICACAO_FISCAL are navigation properties that EF
            // translates into joins. When a SKU has no origin or classification, their columns
            // come out NULL, and the (bool?) cast lets INDICA_ORIGEM_NACIONAL hold that. The item
            // fiscal code, description and supplier list are not set here.
            var query = _currentContext.PRD_SKU_PRODUTO.Select(s => new W_PRD_SKU_PRODUTO_REGRA_FISCAL
            {
                ID_BELTARO = s.ID_BELTARO,
                ID_SKU = s.ID_SKU,
                ID_ARTIGO = s.ID_ARTIGO,
                ID_ORIGEM_MERCADORIA = s.ID_ORIGEM_MERCADORIA,
                COD_ORIGEM_MERCADORIA = s.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA,
                INDICA_ORIGEM_NACIONAL = (bool?)s.LCF_ORIGEM_MERCADORIA.INDICA_ORIGEM_NACIONAL,
                ID_CLASSIF_FISCAL = s.ID_CLASSIF_FISCAL,
                COD_CLASSIF_FISCAL = s.LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL,
                ID_AGRUPADOR_REGRA_PRD = s.ID_AGRUPADOR_REGRA_PRD,
                ID_FINALIDADE = s.ID_FINALIDADE,
                EX_ID_ITEM_FISCAL = s.EX_ID_ITEM_FISCAL
            });
            // Receives the parameter values referenced by the rewritten predicate.
            var iParameters = new List<object>();
            // Rewrites the predicate against this class's properties.
            predicate = predicate.ToDynamicLinqExpression(typeof(W_PRD_SKU_PRODUTO_REGRA_FISCAL), parameters, iParameters);
            // Composed onto the projection and run only when the result is enumerated.
            return query.Where(predicate, iParameters.ToArray());
        }

        /// <summary>
        /// Every SKU's fiscal profile with FORNECEDOR_LISTA filled from PRD_SKU_FORNECEDOR (empty when the SKU has no
        /// supplier); reads through a new context of its own.
        /// </summary>
        public static List<W_PRD_SKU_PRODUTO_REGRA_FISCAL> ValidaFornecedores()
        {
            // The context is disposed when the method returns, after both lists have been fully
            // loaded.
            using (var ctx = new BeltaroOperacional())
            {
                // Reads the mapped W_PRD_SKU_PRODUTO_REGRA_FISCAL set, not the GetQueryByParam
                // projection, and loads every row.
                var skus = ctx.W_PRD_SKU_PRODUTO_REGRA_FISCAL.ToList();
                // ToList runs the query before GroupBy, so grouping and Distinct happen in memory.
                // For example, pairs (10,5), (10,5) and (10,7) become the entry 10 -> [5, 7].
                var fornecedores = ctx.PRD_SKU_FORNECEDOR.Select(s => new { s.ID_SKU, s.ID_FORNECEDOR }).ToList()
                    .GroupBy(g => g.ID_SKU).ToDictionary(g => g.Key, g => g.Select(s => s.ID_FORNECEDOR).Distinct().ToList());
                // A SKU without supplier rows gets its own new empty list rather than null, so
                // callers can enumerate FORNECEDOR_LISTA without a null check.
                foreach (var sku in skus)
                    sku.FORNECEDOR_LISTA = fornecedores.TryGetValue(sku.ID_SKU, out var lista) ? lista : new List<int>();
                return skus;
            }
        }
    }
}
