// Query of the TerminalLoja screen's parent composition (the child rows flattened with their store's columns), missing from
// the first commit; the TerminalLoja controller calls it. Same shape as the generated ...ByEntitySearchNoAssociations queries.
namespace Beltaro.Operacional.CadastroBase.BV.TerminalLoja
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;

    public partial class TerminalLojaDomainService
    {
        /// <summary>
        /// Builds a deferred query over LJV_TERMINAL that flattens each terminal, its store and the
        /// store's lookups into LjvTerminalParentComposition rows. The filter is one expression
        /// string: the structured searches first, then the optional jEntitySearch part, with "true"
        /// as the fallback. [Ignore] keeps RIA Services from exposing this method as an operation
        /// of the domain service.
        /// </summary>
        [Ignore]
        public IQueryable<LjvTerminalParentComposition> GetLjvTerminalParentCompositionByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = "")
        {
            // A null or empty serializedEntitySearch skips deserialization and gives an empty
            // list, so the later steps run with no structured filters.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // queryExpression and parameters are filled in place. GetEntityQueryExpression writes
            // the string through ref and adds to the list, and JExpressionToEntitySql adds to the
            // same list, so the parameters of both parts reach Where in one array.
            string queryExpression = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // The excluded filters of the terminal entity are applied to the list before its
            // fields are mapped against LjvTerminalParentComposition. The expression built below
            // therefore uses the adjusted and mapped searches.
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFiltersLjvTerminal());
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvTerminalParentComposition));
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered, ref queryExpression, parameters);
            // The additional expression is joined to the structured one with " And ", so both must hold.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The extra expression is translated against the model returned by GetEDM. Any
                // parameters it needs are appended to the shared list.
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                // An empty translation leaves queryExpression as it was. Example: a structured
                // part "A" and an additional part "B" give "A And B", while an empty structured
                // part and "B" give just "B", with no leading connector.
                if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            // When there are no structured searches and no additional expression, "true" gives
            // Where a condition that keeps every terminal instead of an empty string.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // Nothing runs until the result is enumerated. IdLoja is read through the LJV_LOJA
            // navigation rather than a terminal column. The Nullable<int> casts on the
            // TBC_BANDEIRA_REDE and TBC_REGIAO_COMERCIAL ids let those values come back as null.
            return this.DbContext.LJV_TERMINAL.Where(queryExpression, parameters.ToArray()).Select(entity => new LjvTerminalParentComposition()
            {
                CodTerminal = (string)entity.COD_TERMINAL,
                DescTerminal = (string)entity.DESC_TERMINAL,
                EcfPorta = (string)entity.ECF_PORTA,
                EcfVelocidade = (int?)entity.ECF_VELOCIDADE,
                EnderecoIp = (string)entity.ENDERECO_IP,
                Hostname = (string)entity.HOSTNAME,
                IdLoja = (int)entity.LJV_LOJA.ID_LOJA,
                IdTerminal = (int)entity.ID_TERMINAL,
                Inativo = (bool)entity.INATIVO,
                IndicaTerminalMestre = (bool)entity.INDICA_TERMINAL_MESTRE,
                TefPortaPinpad = (string)entity.TEF_PORTA_PINPAD,
                TefTerminal = (string)entity.TEF_TERMINAL,
                Bairro = (string)entity.LJV_LOJA.BAIRRO,
                Cep = (string)entity.LJV_LOJA.CEP,
                Cidade = (string)entity.LJV_LOJA.CIDADE,
                CodCanalVenda = (string)entity.LJV_LOJA.LJV_CANAL_VENDA.COD_CANAL_VENDA,
                CodigoFilial = (string)entity.LJV_LOJA.TBC_FILIAL.CODIGO_FILIAL,
                CodLoja = (string)entity.LJV_LOJA.COD_LOJA,
                CodRegiaoComercial = (string)entity.LJV_LOJA.TBC_REGIAO_COMERCIAL.COD_REGIAO_COMERCIAL,
                Complemento = (string)entity.LJV_LOJA.COMPLEMENTO,
                DescCanalVenda = (string)entity.LJV_LOJA.LJV_CANAL_VENDA.DESC_CANAL_VENDA,
                DescGrupoEconomico = (string)entity.LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                DescLoja = (string)entity.LJV_LOJA.DESC_LOJA,
                DescPais = (string)entity.LJV_LOJA.DESC_PAIS,
                DescRegiaoComercial = (string)entity.LJV_LOJA.TBC_REGIAO_COMERCIAL.DESC_REGIAO_COMERCIAL,
                DescUf = (string)entity.LJV_LOJA.DESC_UF,
                IdBandeiraRede = (Nullable<int>)entity.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
                IdFilialPfj = (int)entity.LJV_LOJA.TBC_FILIAL.ID_FILIAL_PFJ,
                IdGpecon = (int)entity.LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON,
                IdBeltaro = (Nullable<int>)entity.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BELTARO,
                IdLjvCanalVenda = (int)entity.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA,
                IdRegiaoComercial = (Nullable<int>)entity.LJV_LOJA.TBC_REGIAO_COMERCIAL.ID_REGIAO_COMERCIAL,
                Logradouro = (string)entity.LJV_LOJA.LOGRADOURO,
                NomeFilial = (string)entity.LJV_LOJA.TBC_FILIAL.NOME_FILIAL,
                Numero = (string)entity.LJV_LOJA.NUMERO,
                TipoLogradouro = (string)entity.LJV_LOJA.TIPO_LOGRADOURO
            });
        }

    }
}
