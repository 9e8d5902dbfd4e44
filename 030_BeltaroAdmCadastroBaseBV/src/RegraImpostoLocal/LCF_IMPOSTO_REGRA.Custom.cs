	/*
	 * Saves new and changed tax-rule rows coming from a domain-service change set, and normalizes
	 * each row before it is queued. Insert and update both take the entity out of the
	 * ChangeSetEntry and run ValidaDesonerados on that same object. They then hand it to the
	 * repository's EdmEntityAccess hook and its LINQ table, and finish by checking conflicts
	 * against the pending change set. ValidaDesonerados must run before InsertOnSubmit or Attach,
	 * so that the cleared fields and zeroed flags are the values that get submitted.
	 */
	using System.ComponentModel.Composition;
	using System.ServiceModel.DomainServices.Server;

	using Beltaro.Administrativo.BM;
	using Beltaro.Data;
	using Beltaro.Federado.BM;
	using Beltaro.Operacional.BM;
	using Beltaro.Tools;


namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
	public partial class LcfImpostoRegra
	{
		#region Métodos/Funções

		/// <summary>
		/// Validação de negócio na inclusão de uma regra de imposto.
		/// </summary>
		/// <param name="comparer">Parametro comparer</param>
		[Export(typeof(Beltaro.Data.Entity.Finder))]
		[ExportMetadata("EntityName", "Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra")]
		[ExportMetadata("EntityTypeName", "LcfImpostoRegra")]
		public static void InsertLcfImpostoRegraBeltaroAdministrativo(object repository, object comparer)
		{
			// This is a direct cast. A null comparer reaches the early return below, while an
			// object of any other type throws InvalidCastException.
			var comparerChangeSetEntry = (ChangeSetEntry)comparer;
			LCF_IMPOSTO_REGRA entity;

			if (comparerChangeSetEntry != null)
				entity = (LCF_IMPOSTO_REGRA)comparerChangeSetEntry.Entity;
			else
				return;

			var beltaroRepository = (BeltaroAdministrativo)repository;

			// Main Entity
			if (entity.KeysNull == true)
			{
				// Only a row flagged KeysNull whose id is zero or less gets a new id. For example,
				// IdImpostoRegra 0 takes the next value of the IMPOSTO_REGRA key sequence, while
				// an id of 15 is kept.
				if (entity.IdImpostoRegra <= 0)
				{
					entity.IdImpostoRegra = beltaroRepository.SqlKeyGen.GetNextKey("IMPOSTO_REGRA");
				}
			}
			
			// Normalizes the same entity object before the inserting hook and InsertOnSubmit run,
			// so both see the cleared fields and zeroed flags.
			ValidaDesonerados(comparer);

			beltaroRepository.EdmEntityAccess.BeltaroAdministrativoInsertingLcfImpostoRegra(entity);
			beltaroRepository.LCF_IMPOSTO_REGRA.InsertOnSubmit(entity);

			beltaroRepository.EdmEntityAccess.EntityConflicts(beltaroRepository.GetChangeSet(), entity);
		}

        /// <summary>
		/// Validação de negócio na alteração de uma regra de imposto.
		/// </summary>
		/// <param name="comparer">Parametro comparer</param>
		[Export(typeof(Beltaro.Data.Entity.Finder))]
		[ExportMetadata("EntityName", "Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra")]
		[ExportMetadata("EntityTypeName", "LcfImpostoRegra")]
		public static void UpdateLcfImpostoRegraBeltaroAdministrativo(object repository, object comparer)
        {
            var comparerChangeSetEntry = (ChangeSetEntry)comparer;
            LCF_IMPOSTO_REGRA entity;

            if (comparerChangeSetEntry != null)
                entity = (LCF_IMPOSTO_REGRA)comparerChangeSetEntry.Entity;
            else
                return;

			// Normalizing before Attach makes the cleared and zeroed values differ from
			// OriginalEntity, so they count as changes.
			ValidaDesonerados(comparer);

            var original = (LCF_IMPOSTO_REGRA)comparerChangeSetEntry.OriginalEntity;
            var beltaroRepository = (BeltaroAdministrativo)repository;

            beltaroRepository.EdmEntityAccess.BeltaroAdministrativoUpdatingLcfImpostoRegra(entity);

            // Main Entity
            beltaroRepository.LCF_IMPOSTO_REGRA.Attach(entity, original);
            beltaroRepository.EdmEntityAccess.EntityConflicts(beltaroRepository.GetChangeSet(), entity);
        }

		/// <summary>
		/// Validação de negócio para inclusão e alteração de uma regra de imposto.
		/// </summary>
		/// <param name="comparer">Parametro comparer</param>
		private static void ValidaDesonerados(object comparer)
		{
			var comparerChangeSetEntry = (ChangeSetEntry)comparer;
			LCF_IMPOSTO_REGRA entity;

			if (comparerChangeSetEntry != null)
				entity = (LCF_IMPOSTO_REGRA)comparerChangeSetEntry.Entity;
			else
				return;

			// Tratativa para não deixar informado agrupador e campos separados ao mesmo tempo.
			if (entity.IdAgrupadorRegraFilial.HasValue)
			{
				entity.IdEstadoFilial = null;
				entity.IdFilial = null;
				entity.IdRamoAtividade = null;
				entity.IdRegimeTributarioFilial = null;
				entity.IdMatrizDestino = null;
				entity.IdMatrizOrigem = null;
			}

			if (entity.IdAgrupadorRegraPfj.HasValue)
			{
				entity.IdPfj = null;
				entity.IdRamoPfj = null;
				entity.IdIndIeDestinatario = null;
				entity.IdTipoRelacaoCtrb = null;
			}

			if (entity.IdAgrupadorRegraProduto.HasValue)
			{
				// For example, IdAgrupadorRegraProduto 5 with IdNcm 10 and IdProduto 20 is saved
				// with only the grouper set. Each of the three groups is checked on its own, so a
				// filial grouper leaves the product fields alone.
				entity.IdNcm = null;
				entity.IdProduto = null;
				entity.IdExtipi = null;
				entity.IdGeneroProduto = null;
                entity.IdCest = null;
                entity.IdCodEnquadramentoLegalIpi = null;
				entity.IdGrupo = null;
			}

			//Ajustes para valores nulos
			if (entity.IndTrasfProdProp == null)
			{
				// Only null becomes 0. A flag that already holds a value, such as 1, is kept, so
				// running this a second time changes nothing more.
				entity.IndTrasfProdProp = 0;
			}

			if (entity.IndMgIdtTrasfProdProp == null)
			{
				entity.IndMgIdtTrasfProdProp = 0;
			}

			if (entity.IndDifMaxTrasfProdProp == null)
			{
				entity.IndDifMaxTrasfProdProp = 0;
			}

			if (entity.PctDifMaxTrasfProdProp == null)
				entity.PctDifMaxTrasfProdProp = 0;
		}

		#endregion
	}
}
