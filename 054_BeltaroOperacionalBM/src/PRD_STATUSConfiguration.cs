/*
 * Adds no fluent rules; mapping comes from annotations and conventions.
 */
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
	public class PRD_STATUSConfiguration : EntityTypeConfiguration<PRD_STATUS>
	{
	}
}
