using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Administrativo.BM;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.MonitorEmissaoNotas
{
    /// <summary>
    /// The issuance monitor's look-ups (recipient and issuer parties, stores) and the signed XML by its key, which the
    /// screen's controller asks for, written like the module's other generated look-ups (MonitorRecebimentoNF's).
    /// </summary>
    public partial class MonitorEmissaoNotasDomainService
    {
        [Ignore]
        public IQueryable<LookUpTbcPfjDestinatario> GetAllLookUpTbcPfjDestinatario()
        {
            return GetLookUpTbcPfjDestinatarioByEntitySearch(string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpTbcPfjDestinatario> GetLookUpTbcPfjDestinatarioByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return QueryTbcPfj(typeof(LookUpTbcPfjDestinatario), serializedEntitySearch)
                .Select(p => new LookUpTbcPfjDestinatario { IdPfjDestinatario = p.ID_PFJ, CodigoPfjDestinatario = p.CODIGO_PFJ, CnpjCpfDestinatario = p.CNPJ_CPF, NomeFantasiaApelidoDestinatario = p.NOME_FANTASIA_APELIDO });
        }

        [Ignore]
        public IQueryable<LookUpTbcPfjEmissor> GetAllLookUpTbcPfjEmissor()
        {
            return GetLookUpTbcPfjEmissorByEntitySearch(string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpTbcPfjEmissor> GetLookUpTbcPfjEmissorByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return QueryTbcPfj(typeof(LookUpTbcPfjEmissor), serializedEntitySearch)
                .Select(p => new LookUpTbcPfjEmissor { IdPfjEmissor = p.ID_PFJ, CodigoPfjEmissor = p.CODIGO_PFJ, CnpjCpfEmissor = p.CNPJ_CPF, NomeFantasiaApelidoEmissor = p.NOME_FANTASIA_APELIDO });
        }

        /// <summary>The parties (TBC_PFJ) of the search, whose fields name the look-up's FilterDataKey columns.</summary>
        private IQueryable<TBC_PFJ> QueryTbcPfj(Type lookUp, string serializedEntitySearch)
        {
            var condition = string.Empty;
            var parameters = new List<ObjectParameter>();
            if (!serializedEntitySearch.IsNullOrEmpty())
            {
                var search = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
                search.EntityName = lookUp.Name;
                if (search.Expressions.Count > 0)
                    DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { search }, lookUp, true), ref condition, parameters);
            }
            return condition.IsNullOrEmpty() ? DbContext.TBC_PFJ : DbContext.TBC_PFJ.Where(condition, parameters.ToArray());
        }

        [Ignore]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            return GetLookUpLjvLojaByEntitySearch(string.Empty, string.Empty);
        }

        /// <summary>
        /// The stores (LJV_LOJA) with their branch as issuer; the look-up's fields name no column, so the search's
        /// conditions keep the stores whose field reads as the condition's value.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            var lojas = DbContext.LJV_LOJA
                .Select(l => new LookUpLjvLoja { IdLoja = l.ID_LOJA, CodigoLoja = l.COD_LOJA, DescricaoLoja = l.DESC_LOJA, IdPfjEmissor = l.ID_FILIAL_PFJ })
                .ToList();
            if (!serializedEntitySearch.IsNullOrEmpty())
            {
                foreach (var condicao in SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch).GetConditions())
                {
                    var propriedade = condicao.Field.IsNullOrEmpty() ? null : typeof(LookUpLjvLoja).GetProperty(condicao.Field.Split('.').Last());
                    if (propriedade == null || condicao.Value == null)
                        continue;
                    var valor = Convert.ToString(condicao.Value);
                    lojas = lojas.Where(l => Convert.ToString(propriedade.GetValue(l)) == valor).ToList();
                }
            }
            return lojas.AsQueryable();
        }

        /// <summary>The signed XML of the key: none, as the signed XML is no table (see the xmlAssinado queries).</summary>
        [Ignore]
        public xmlAssinado GetxmlAssinadoByKey(string xml)
        {
            return QueryxmlAssinado("GetxmlAssinadoByKey").FirstOrDefault(x => x.xml == xml);
        }
    }
}
