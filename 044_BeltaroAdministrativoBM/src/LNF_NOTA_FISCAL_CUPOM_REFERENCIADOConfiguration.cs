namespace Beltaro.Administrativo.BM
{
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

    /// <summary>Nota fiscal de venda de cupons fiscais (NFCOM) referente a outros cupons fiscais 
    /// </summary>
    public class LNF_NOTA_FISCAL_CUPOM_REFERENCIADOConfiguration : EntityTypeConfiguration<LNF_NOTA_FISCAL_CUPOM_REFERENCIADO>
    {
    }
}
