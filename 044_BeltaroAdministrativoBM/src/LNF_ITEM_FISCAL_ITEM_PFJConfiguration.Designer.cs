namespace Beltaro.Administrativo.BM
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    using Beltaro.Tools;
    
    ///<summary>
    ///Configuração do Entity Framework para a tabela "LNF_ITEM_FISCAL_ITEM_PFJ" do esquema "LX_LNF"
    ///</summary>
    public class LNF_ITEM_FISCAL_ITEM_PFJConfiguration : EntityTypeConfiguration<LNF_ITEM_FISCAL_ITEM_PFJ>
    {
        
        public LNF_ITEM_FISCAL_ITEM_PFJConfiguration()
        {
        }
    }
}
