namespace Beltaro.Adm.NF.BV.CadastroEventoNfe
{
    using System.Collections.Generic;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    public partial class CadastroEventoNfeDomainService
    {
        /// <summary>
        /// The invoices an event may refer to: the outgoing invoices (third party: the addressee) and the incoming
        /// ones (third party: the issuer), filtered by the lookup's search and, when given, by propertyName's value.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpLnfNotaFiscalSaida> GetLookUpLnfNotaFiscalSaida(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch =
                (!string.IsNullOrEmpty(serializedEntitySearch) ?
                    SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) :
                        new EntitySearch() { EdmEntityName = "LNF_NOTA_FISCAL_SAIDA" }
                );
            entitySearch.EntityName = "LookUpLnfNotaFiscalSaida";
            object propertyValue = (!string.IsNullOrEmpty(propertyName) && !string.IsNullOrEmpty(serializedPropertyValue)) ?
                SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            // "Saída"/"Entrada": inferred labels of the invoice kind. The key of the other kind is 0, which the
            // event's save stores as null.
            IQueryable<LookUpLnfNotaFiscalSaida> saidas = this.DbContext.LNF_NOTA_FISCAL_SAIDA.Select(entity => new LookUpLnfNotaFiscalSaida
            {
                IdNotaFiscalSaida = entity.ID_NOTA_FISCAL_SAIDA,
                NfDanfeChave = entity.NF_DANFE_CHAVE,
                NfNumero = entity.NF_NUMERO,
                NfSerie = entity.NF_SERIE,
                DataEmissao = entity.DATA_EMISSAO,
                Tipo = "Saída",
                CodigoFilial = entity.TBC_FILIAL.CODIGO_FILIAL,
                NomeFilial = entity.TBC_FILIAL.NOME_FILIAL,
                CodigoPfj = entity.DESTINATARIO.CODIGO_PFJ,
                IdPfj = entity.ID_PFJ_DESTINATARIO,
                RazaoSocialNomeCompleto = entity.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO,
                IdNotaFiscalEntrada = 0L
            });
            IQueryable<LookUpLnfNotaFiscalSaida> entradas = this.DbContext.LNF_NOTA_FISCAL_ENTRADA.Select(entity => new LookUpLnfNotaFiscalSaida
            {
                IdNotaFiscalSaida = 0L,
                NfDanfeChave = entity.NF_DANFE_CHAVE,
                NfNumero = entity.NF_NUMERO,
                NfSerie = entity.NF_SERIE,
                DataEmissao = entity.DATA_EMISSAO,
                Tipo = "Entrada",
                CodigoFilial = entity.TBC_FILIAL.CODIGO_FILIAL,
                NomeFilial = entity.TBC_FILIAL.NOME_FILIAL,
                CodigoPfj = entity.EMISSOR.CODIGO_PFJ,
                IdPfj = entity.ID_PFJ_EMISSOR ?? 0,
                RazaoSocialNomeCompleto = entity.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO,
                IdNotaFiscalEntrada = entity.ID_NOTA_FISCAL_ENTRADA
            });
            IQueryable<LookUpLnfNotaFiscalSaida> notas = saidas.Concat(entradas);

            // The rows join two tables, so the search runs on the lookup's own fields.
            if (entitySearch.Expressions.Count > 0)
            {
                string query = string.Empty;
                List<ObjectParameter> parameters = new List<ObjectParameter>();
                DbContextExtensions.GetEntityQueryExpression(new List<EntitySearch> { entitySearch }, ref query, parameters, "", "it", 0);
                if (!string.IsNullOrEmpty(query))
                    notas = notas.Where(query, parameters.ToArray());
            }
            return notas;
        }

        /// <summary>
        /// Drops from the user's search the entries that hold no expression, so only real conditions travel on
        /// (inferred: the callers show only that the search is handled on the server).
        /// </summary>
        [IgnoreAttribute()]
        private void ProcessEntitySearch(List<EntitySearch> entitySearch)
        {
            if (entitySearch == null) return;
            entitySearch.RemoveAll(s => s == null || s.Expressions == null || s.Expressions.Count == 0);
        }

        // The feed reads each whole set (no search) through these forms.
        [IgnoreAttribute()]
        public IQueryable<LnfNotaFiscalEvento> GetLnfNotaFiscalEventoByEntitySearchNoAssociations()
        {
            return this.GetLnfNotaFiscalEventoByEntitySearchNoAssociations(null);
        }

        [IgnoreAttribute()]
        public IQueryable<LnfNotaFiscalItemEvento> GetLnfNotaFiscalItemEventoByEntitySearchNoAssociations()
        {
            return this.GetLnfNotaFiscalItemEventoByEntitySearchNoAssociations(null);
        }

        [IgnoreAttribute()]
        public IQueryable<LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations()
        {
            return this.GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations(null);
        }
    }
}
