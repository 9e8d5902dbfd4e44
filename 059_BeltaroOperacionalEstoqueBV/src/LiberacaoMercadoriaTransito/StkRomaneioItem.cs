/*
 * Hooks for transit-goods release items. They narrow the branch lookup to the current user's
 * business group, answer item searches with a projection over STK_ROMANEIO_ITEM, and can start
 * fetching MID entry invoices. The fetch only runs when a parameter enables it. It uses the CNPJ
 * of the branch named in the item search, or loops over every branch when the search names none.
 */
using Beltaro.Adm.NF.BV.MonitorRecebimentoNF;
using Beltaro.Adm.NF.BV.UseCase;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity.Core.Objects;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Estoque.BV.LiberacaoMercadoriaTransito
{
	public class StkRomaneioItem
	{
		/// <summary>
		/// The query is passed by ref, so assigning the filtered query replaces the caller's lookup
		/// query.
		/// </summary>
		public static void OnLookingUpLookUpTbcFilial(ref IQueryable<LookUpTbcFilial> searchDefinition, string propertyName, EntitySearch entitySearch)
		{
			//Recupera o usuário do gpecon corrente
			int? idGpConCorrente = UserServiceHelper.GetCurrentIdGpecon();

			//Recupera o usuário no beltaro corrente
			int? idUsuBeltaroCorrente = UserServiceHelper.GetCurrentIdBeltaro();

			// Users whose gpecon id equals their beltaro id see every branch; anyone else sees
			// only branches of their own business group.
			if (idGpConCorrente != idUsuBeltaroCorrente)
				searchDefinition = searchDefinition.Where(f => f.IdGpecon == idGpConCorrente);
		}

		public static void OnSearching(ref IQueryable<StkRomaneioItem> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
		}

		public void OnSavingChanges(LiberacaoMercadoriaTransitoDomainService context, ChangeOperation changeOperation)
		{
		}

		/// <summary>
		/// Builds the result lazily by projecting each STK_ROMANEIO_ITEM row into a new
		/// StkRomaneioItem.
		/// </summary>
		public static IQueryable<StkRomaneioItem> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
		{
			return context.STK_ROMANEIO_ITEM
				.Select(a => new StkRomaneioItem
				{

				});
		}

		/// <summary>
		/// Does nothing unless the parameter is true. It reads IdFilialPfj from the first
		/// StkRomaneioItem search entry to pick one branch, or falls back to all branches.
		/// </summary>
		private static void BuscarNotas(BeltaroOperacional context, List<EntitySearch> entitySearchList)
		{
			int idFilialPfj = 0;
			string cnpjEmpresa = string.Empty;
			bool BuscaMID = BeltaroParameters.GetParameter<bool>("BUSCA_NOTAS_MID_LIBERACAO_TRANSITO");

			if (BuscaMID == true)
			{
				// If there is no StkRomaneioItem entry, or it has no IdFilialPfj value, the
				// null-conditional yields null and control goes to the all-branches path.
				if (entitySearchList.Where(f => f.EntityName == nameof(StkRomaneioItem)).FirstOrDefault()?.GetExpressionValue("IdFilialPfj", 1) != null)
				{
					idFilialPfj = (int)entitySearchList
					   .Where(f => f.EntityName == nameof(StkRomaneioItem))
					   .FirstOrDefault()
					   .GetExpressionValue("IdFilialPfj", 1);

					// An id of 0 leaves cnpjEmpresa empty, so no fetch happens.
					if (idFilialPfj != 0)
					{
						var filial = context.TBC_FILIAL.FirstOrDefault(f => f.ID_FILIAL_PFJ == idFilialPfj);
						// If no branch matches, cnpjEmpresa becomes null and the IsNullOrEmpty
						// check below skips the fetch.
						cnpjEmpresa = filial?.TBC_PFJ.CNPJ_CPF;
					}

					//Busca as Notas de Entrada de MID
						if (!string.IsNullOrEmpty(cnpjEmpresa))
					{
					try
					{
						// A new domain service is created, and its EDM is handed to EntradaDeNota,
						// which runs the fetch for the given CNPJ.
						Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService MonitorRecebimento = new MonitorRecebimentoNFDomainService();
						Beltaro.Adm.NF.BV.UseCase.EntradaDeNota entradaNota = new Beltaro.Adm.NF.BV.UseCase.EntradaDeNota(MonitorRecebimento.GetEDM());
						entradaNota.BuscaNotasEntradaMIDe(cnpjEmpresa);
					}
					catch (Exception e)
					{
					}
					}
				}
				else
				{
					// This query is not filtered by business group; it is enumerated by the
					// foreach below.
					var filial = context
					  .TBC_FILIAL
					   .Select(liv => new LookUpTbcFilial()
					   {
						   CodigoFilial = liv.CODIGO_FILIAL,
						   NomeFilial = liv.NOME_FILIAL,
						   CnpjCpfFilial = liv.TBC_PFJ.CNPJ_CPF,
						   IdFilialPfj = liv.ID_FILIAL_PFJ,
						   IdGpecon = liv.TBC_GRUPO_ECONOMICO.ID_GPECON
					   });

					// Each branch has its own try block, so an exception for one CNPJ does not
					// stop the remaining branches.
					foreach (var entity in filial)
					{
						//Busca as Notas de Entrada de MID
						try
						{
							Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService MonitorRecebimento = new MonitorRecebimentoNFDomainService();
							Beltaro.Adm.NF.BV.UseCase.EntradaDeNota entradaNota = new Beltaro.Adm.NF.BV.UseCase.EntradaDeNota(MonitorRecebimento.GetEDM());
							entradaNota.BuscaNotasEntradaMIDe(entity.CnpjCpfFilial);
						}
						catch (Exception e)
						{
						}
					}

				}
			}
		}


		/// <summary>
		/// The search definition is left as passed in.
		/// </summary>
		public static void OnLookingUpLookUpLjvLoja(ref IQueryable<LookUpLjvLoja> searchDefinition, string propertyName, EntitySearch entitySearch)
		{
			
		}
	}
}
