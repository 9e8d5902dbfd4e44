/*
 * Registers no fluent rules: the empty constructor leaves the mapping of
 * LJV_FIDELIDADE_OPERACAO_VENDA wholly to its attributes, since it has no decimal column.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using Beltaro.Business.Common;
using Beltaro.Business.Tools;
using Beltaro.Administrativo.BM;

namespace Beltaro.Operacional.BM
{
    public class LJV_FIDELIDADE_OPERACAO_VENDAConfiguration : EntityTypeConfiguration<LJV_FIDELIDADE_OPERACAO_VENDA>
    {
        public LJV_FIDELIDADE_OPERACAO_VENDAConfiguration()
        {
        }
    }
}
