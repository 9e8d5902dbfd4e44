/*
 * Registers LJV_ECF with the EF6 model through an empty configuration, so its attributes and EF
 * conventions alone define the mapping.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Core.Objects;

using System.Linq.Expressions;

namespace Beltaro.Operacional.BM
{
	public class LJV_ECFConfiguration : EntityTypeConfiguration<LJV_ECF>
	{
		public LJV_ECFConfiguration() : base()
		{
		}
	}
}
