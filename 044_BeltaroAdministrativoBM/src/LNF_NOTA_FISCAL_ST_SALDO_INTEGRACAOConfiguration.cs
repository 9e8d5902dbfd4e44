namespace Beltaro.Administrativo.BM
{
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

    /// <summary>Dados sobre integração do saldo ST 
    /// </summary>
    public class LNF_NOTA_FISCAL_ST_SALDO_INTEGRACAOConfiguration : EntityTypeConfiguration<LNF_NOTA_FISCAL_ST_SALDO_INTEGRACAO>
    {
    }
}
