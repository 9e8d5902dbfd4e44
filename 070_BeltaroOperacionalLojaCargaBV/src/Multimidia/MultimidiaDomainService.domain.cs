/*
 * Builds a filtered query over the LJV_LOTE_BANCO_LOJA rows for the domain service. A serialized
 * list of EntitySearch filters is deserialized, adjusted against the service's excluded filters,
 * mapped to the entity's data keys and turned into an Entity SQL where text with parameters. An
 * optional second expression is appended with And, and each row is projected into a
 * LjvLoteBancoLoja holding scalar fields only.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using System.Data;
using Beltaro.Tools;
using Beltaro.Data;
using System.Web;
using System.Data.Entity;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Loja.Carga.BV.Multimidia
{
    public partial class MultimidiaDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        [Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty string gives an empty filter list, so only the optional second
            // expression can restrict the rows.
            List<EntitySearch> lstFilter = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Select basica com expressao linq
            string where = string.Empty;
            List<global::System.Data.Entity.Core.Objects.ObjectParameter> lstParameter = new List<global::System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(lstFilter, GetExcludedFilters());
            List<EntitySearch> lstFilterQueryBase = EntitySearch.ReplaceFieldToFilterDataKey(lstFilter, typeof(LjvLoteBancoLoja), true);
            // where and lstParameter are filled in place here; the second expression below adds to
            // the same parameter list, which is then passed as one array to Where.
            lstFilterQueryBase.GetEntityQueryExpression(ref where, lstParameter);

            IQueryable<LjvLoteBancoLoja> toReturn;
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string filterJ = GetEDM().JExpressionToEntitySql(jEntitySearch, lstParameter);
                if (!filterJ.IsNullOrEmpty())
                    where += (where.IsNullOrEmpty() ? "" : " And ") + filterJ;
            }

            // With no filters at all, the where text becomes true, which matches every row.
            if (where.IsNullOrEmpty())
                where = "true";

            toReturn = DbContext.LJV_LOTE_BANCO_LOJA.Where(where, lstParameter.ToArray()).Select(entity => new LjvLoteBancoLoja
            {

                DataHoraRegistro = entity.DATA_HORA_REGISTRO,
                FiltroChaveGuid1 = entity.FILTRO_CHAVE_GUID1,
                FiltroChaveGuid2 = entity.FILTRO_CHAVE_GUID2,
                FiltroChaveGuid3 = entity.FILTRO_CHAVE_GUID3,
                FiltroChaveInt1 = entity.FILTRO_CHAVE_INT1,
                FiltroChaveInt2 = entity.FILTRO_CHAVE_INT2,
                FiltroChaveInt3 = entity.FILTRO_CHAVE_INT3,
                IdLoteBancoLoja = entity.ID_LOTE_BANCO_LOJA,
                LxTipoOperacao = entity.LX_TIPO_OPERACAO,
                NumeroLote = entity.NUMERO_LOTE,
                Tabela = entity.TABELA,
            });
            return toReturn;
        }



    }
}
