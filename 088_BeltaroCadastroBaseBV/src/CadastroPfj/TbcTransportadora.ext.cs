/*
 * Save-time and search-time hooks for the transport-company entity. OnSavingChanges runs before
 * persistence. It copies the PFJ code and trade name into the transport fields and marks foreign
 * records. On insert it calls a validation routine, and when that returns 0 it runs duplicate
 * checks. It then sets IdGpeconFiltro from the current economic group. OnSearching keeps only rows
 * whose IdGpeconFiltro equals the current group or is null, so the value stored at save decides
 * which groups later see the record.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.CadastroBase.BM;
using Beltaro.CadastroBase.BV.Domains;
using Beltaro.CadastroBase.BV.Rules;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    public partial class TbcTransportadora 
    {
        #region Métodos

        /// <summary>
	    /// Ajusta e valida os dados da transportadora antes da persistência.
		/// </summary>
		public void OnSavingChanges(CadastroPfjDomainService context, ChangeOperation changeOperation)
		{
			long result = 0;

            CodigoTransportadora = CodigoPfj;
            NomeTransportadora = NomeFantasiaApelido;

            // This only ever turns the flag on. A Uf of "EX", or any Pais other than "Brasil" (a
            // null Pais included), marks the record foreign.
            if (!IndicaEstrangeiro)
            {
                if (Uf == "EX" || Pais != "Brasil")
                {
                    IndicaEstrangeiro = true;
                }
            }

            // A null LxPfjFisicaJuridica skips this. Only foreign records of the FISICA type get
            // CnpjCpf copied into InscrEstadual.
            if (IndicaEstrangeiro && LxPfjFisicaJuridica.HasValue && LxPfjFisicaJuridica == Convert.ToByte(LX_PFJ_FISICA_JURIDICA.FISICA.Value))
            {
                InscrEstadual = CnpjCpf;
            }

            // Only inserts call the validation routine, so on updates result stays 0 and the
            // branch below does nothing.
            if (changeOperation == ChangeOperation.Insert)
			{
				context.IsSecure = true;
				result = new CadastroTransportadora().ValidaEAdicionaTransportadoraAtualizaPFJ(IdPfj, CodigoPfj, NomeFantasiaApelido, Inativo.GetValueOrDefault(), LxViaTransporte.GetValueOrDefault(), RntcTransportadora);
			}

			// The duplicate checks below run only when result is 0. Any nonzero return, negative
			// included, skips them.
			if (result != 0 || result > 0)
			{
			}else{
                if (changeOperation == ChangeOperation.Insert)
                {
                    // Each count leaves out this IdPfj, so the record never collides with itself.
                    // The checks run in order (transport code, PFJ code, CNPJ/CPF), and the first
                    // match throws and aborts the save.
                    if ( (context.GetEDM().TBC_TRANSPORTADORA.Where(f => f.CODIGO_TRANSPORTADORA == CodigoPfj && f.ID_TRANSPORTADORA != IdPfj).Count() ) >0  )
                        throw new Exception("Já existe uma Transportadora cadastrada com esse código.");

                    if ( (context.GetEDM().TBC_PFJ.Where(f => f.CODIGO_PFJ == CodigoPfj && f.ID_PFJ != IdPfj).Count() ) >0  )
                        throw new Exception("Já existe uma Transportadora cadastrado com esse código.");

                    if ( (context.GetEDM().TBC_PFJ.Where(f => f.CNPJ_CPF == CnpjCpf && f.ID_PFJ != IdPfj).Count() ) >0  )
                        throw new Exception("Já existe uma Transportadora cadastrado com esse CNPJ.");
                }
            }

            // When the current group differs from the id read for the connection, the record is
            // tagged with that group. Otherwise it gets null, which OnSearching shows to every
            // group.
            int? IdFilialConexao = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional", 3);
            int? idGpecon = UserServiceHelper.GetCurrentIdGpecon();
            if (idGpecon != IdFilialConexao)
                IdGpeconFiltro = idGpecon; 
            else
                IdGpeconFiltro = null;             
		}

        /// <summary>
        /// Este método tem o objetivo de trazer apenas as transportadoras do grupo econômico atual ou sem grupo.
        /// </summary>
        public static void OnSearching(ref IQueryable<TbcTransportadora> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // The current group is read when the query is built, and rows with a null
            // IdGpeconFiltro always pass.
            int? idGpecon = UserServiceHelper.GetCurrentIdGpecon();
            searchDefinition = searchDefinition.Where(
                f => f.IdGpeconFiltro == idGpecon ||
                f.IdGpeconFiltro == null);
        }

	    #endregion
    }
}
