using Beltaro.Tools;
using System.Data;
using System.Linq;
using System;
using System.Data.Entity;
using Beltaro.Business.Tools;
using EntityState = System.Data.Entity.EntityState;

namespace Beltaro.Administrativo.BM
{
	/// <summary>
	/// Hooks run by the Administrativo context around creation and saves.
	/// </summary>
	public class ContextEvents
	{

		/// <summary>
		/// Recupera o IdBeltaro do contexto Administrativo.
		/// </summary>
		public static int? GetIdBeltaroAdministrativo()
		{
			// Stays null only if the helper itself returns null.
			int? idBeltaro = null;

			try
			{
				// recuperar IdBeltaro
				idBeltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroAdministrativo");

				// Zero means no current id; the IdBeltaroTest app setting is used only then, and a
				// non-numeric value throws.
				if (idBeltaro == 0 && System.Configuration.ConfigurationSettings.AppSettings["IdBeltaroTest"] != null)
					idBeltaro = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["IdBeltaroTest"].ToString());
			}
			catch
			{
				// Any failure, including a bad IdBeltaroTest value, is replaced by this message
				// and the inner exception is lost.
				throw new Exception("Não foi possível determinar o ID_BELTARO.");
			}

			return idBeltaro;
		}

		/// <summary>
		/// Evento executado sempre antes de qualquer gravação pelo EF ("db.SaveChanges();").
		/// </summary>
		/// <param name="context">Contexto relacionado.</param>
		public static bool BeforeSaveChanges(DbContext context)
		{
			// Note: Alterações poderão ser preservadas, porém atentar para posível sobreposição,
			//       ao adicionar qualquer código abaixo, ao implementar uma regra em qualquer dos contratos de repositório

			var entryLcfImpostoRegra = context.ChangeTracker.Entries().Where(c => c.State == EntityState.Added && c.Entity.IsTypeOf("LCF_IMPOSTO_REGRA"));
			// Every added LCF_IMPOSTO_REGRA gets a fresh UID before the save, overwriting any
			// value set by the caller.
			foreach (var entry in entryLcfImpostoRegra)
			{
				var entity = entry.Entity as LCF_IMPOSTO_REGRA;
				entity.UID_IMPOSTO_REGRA = Guid.NewGuid();
			}


			// Always true; the save goes ahead.
			return true;
		}

		/// <summary>
		/// Evento executado sempre após qualquer gravação pelo EF ("db.SaveChanges();").
		/// </summary>
		/// <param name="context">Contexto relacionado.</param>
		public static void AfterSaveChanges(DbContext context)
		{
			// Note: Alterações poderão ser preservadas, porém atentar para posível sobreposição,
			//       ao adicionar qualquer código abaixo, ao implementar uma regra em qualquer dos contratos de repositório
		}
	}
}
