namespace Beltaro.Administrativo.BM
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    using Beltaro.Tools;
    
    ///<summary>
    ///Configuração do Entity Framework para a tabela "LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO" do esquema "LX_LNF"
    ///</summary>
    public class LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULOConfiguration : EntityTypeConfiguration<LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO>
    {
        /// <summary>
        /// Weights are stored as numeric(19,6), up to 13 integer digits and 6 decimals; the
        /// property attributes declare the same precision and scale, so both places must change
        /// together.
        /// </summary>
        public LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULOConfiguration()
        {
            // Properties
            Property(p => p.PESO_BRUTO_TON).HasPrecision(19, 6).IsOptional();
            // Both weights stay optional here, matching their nullable decimal type on the entity.
            Property(p => p.PESO_LIQUIDO_TON).HasPrecision(19, 6).IsOptional();
            // End Properties
        }
    }
}
