namespace Beltaro.Administrativo.BM
{
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

    /// <summary>Relação entre o atendimento de venda e sua nota fiscal 
    /// </summary>
    public class LNF_NOTA_FISCAL_ATENDIMENTOConfiguration : EntityTypeConfiguration<LNF_NOTA_FISCAL_ATENDIMENTO>
    {
    }
}
