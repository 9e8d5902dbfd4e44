using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.Composition;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.Configuracao.BM;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    /// <summary>
    /// Entity LnfNotaFiscalEntrada of the Domain Service NotaFiscalEntradaDomainService
    /// </summary>
    public partial class LnfNotaFiscalEntrada : Entity
    {

		/// <summary>
		/// Executes after the construction of the search definition
		/// This method can be reimplemented to change the search definition
		/// </summary>
		/// <param name="searchDefinition">Automatically generated definition of search that will be executed after the method</param>
		/// <param name="propertyName">Property Name present on the DomainService method</param>
		/// <param name="entitySearch">Search filter defined by the client</param>
        public static void OnLookingUpLookUpEmissor(ref IQueryable<LookUpEmissor> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            // Defaults to supplier lookup; branches are listed only when the client passes
            // IndicaFilial.
            bool indicaFilial = false;
            //Verifica se foi passado o parâmetro de indicaFilial
            if (!entitySearch.GetExpressionValue("IndicaFilial", 1).IsNullOrEmpty())
                indicaFilial = Convert.ToBoolean(entitySearch.GetExpressionValue("IndicaFilial", 1));

            BeltaroAdministrativo beltaro = new BeltaroAdministrativo();

            //Obtem parametros
            int? idPfjDest = entitySearch.GetExpressionValue("IdPfjDest", 1).IsNullOrEmpty() ? (int?)null : Convert.ToInt32(entitySearch.GetExpressionValue("IdPfjDest", 1).ToString());
            // The finality ID is only used to find its operation ID, which decides below whether
            // the issuer must share the recipient's company root.
            int? idOperacaoFinalidade = entitySearch.GetExpressionValue("IdOperacaoFinalidade", 1).IsNullOrEmpty() ? (int?)null : Convert.ToInt32(entitySearch.GetExpressionValue("IdOperacaoFinalidade", 1).ToString());
            Int16? idOperacao = null;
            //Verifica se foi passado o parâmetro idOperacaoFinalidade
            if (!idOperacaoFinalidade.IsNullOrEmpty())
                idOperacao = beltaro.LCF_OPERACAO_FINALIDADE.Where(f => f.ID_OPERACAO_FINALIDADE == idOperacaoFinalidade).Select(f => f.ID_OPERACAO).FirstOrDefault();

            #region REMOCAO DE PARAMETROS EXTRAS DA CONSULTA
            //Passa os paramentros alterados para sejam removidos da Query
            for (int n = 0; n < entitySearch.Expressions.Count() - 1; n++)
            {
                // Each matched field name is taken to open a run of up to four entries (field,
                // operator, value and, if present, the joining condition), so all of them are
                // excluded together. The loop stops one short of the end, yet n + 2 is still read,
                // so a field name in the second-to-last slot relies on a value entry following it.
                if (entitySearch.Expressions[n].Value.ToString() == "IdPfjDest" || entitySearch.Expressions[n].Value.ToString() == "IdOperacaoFinalidade")
                {
                    entitySearch.Expressions[n].Excluded = true;
                    entitySearch.Expressions[n + 1].Excluded = true;
                    entitySearch.Expressions[n + 2].Excluded = true;
                    if (entitySearch.Expressions.Count > (n + 3))
                        entitySearch.Expressions[n + 3].Excluded = true;
                }
            }

            //Verifica se o primeiro parâmetro restante da lista é um operador lógico e o exclui.
            var entitySearchExpression = entitySearch.Expressions.Where(r => r.Excluded.Equals(false));
            // Removing the extra parameters can leave a dangling "Condition" at either end of the
            // remaining list; it is excluded so the generated where clause does not start or end
            // with a logical operator.
            if (entitySearchExpression.Count() > 0)
            {
                if (entitySearchExpression.First().Name.Equals("Condition"))
                    entitySearchExpression.First().Excluded = true;
                if (entitySearchExpression.Last().Name.Equals("Condition"))
                    entitySearchExpression.Last().Excluded = true;
            }
            #endregion

            //Construção da expressão params usando o EntitySearch
            string where = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> args = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> filters = new List<EntitySearch>();
                filters.Add(entitySearch);
                // Field names in the search are mapped to their LookUpEmissor data keys before the
                // text where clause and its ObjectParameter list are built.
                List<EntitySearch> list = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LookUpEmissor));
                DbContextExtensions.GetEntityQueryExpression(list, ref where, args);
            }

            // With no remaining client filter, the dynamic Where still needs an expression, so
            // "true" keeps every row.
            if (where.IsNullOrEmpty())
                where = "true";

            //Inserir regra incluindo GpEcon
            if (indicaFilial)
            {
                // Only branches whose ID_GPECON equals their ID_BELTARO and that are active are
                // offered. The client filter is applied to TBC_PFJ before the join, so it filters
                // on person fields only.
                searchDefinition = beltaro.TBC_PFJ.Where(where, args.ToArray()).Join
                                                                            (
                                                                               beltaro.TBC_FILIAL,
                                                                               entity => entity.ID_PFJ,
                                                                               filial => filial.ID_FILIAL_PFJ,
                                                                            (entity, filial) => new { entity = entity, filial = filial }
                                                                            )
                                                                       .Where(h => h.filial.ID_GPECON == h.filial.ID_BELTARO && h.filial.INATIVO == false)
                                                                       .Select(h =>
                                                                                        new LookUpEmissor
                                                                                        {
                                                                                            IdPfjEmiss = h.entity.ID_PFJ,
                                                                                            CodigoPfjEmiss = h.entity.CODIGO_PFJ,
                                                                                            CnpjCpfEmiss = h.entity.CNPJ_CPF,
                                                                                            NomeFantasiaApelidoEmiss = h.entity.NOME_FANTASIA_APELIDO,
                                                                                            RazaoSocialNomeCompletoEmiss = h.entity.RAZAO_SOCIAL_NOME_COMPLETO,
                                                                                            IndicaFilial = h.entity.INDICA_FILIAL,
                                                                                            IdAgrupadorRegraEmissor = h.entity.ID_AGRUPADOR_REGRA_PFJ,
                                                                                            IdIndicadorFiscalPfjEmissor = h.entity.ID_INDICADOR_FISCAL_PFJ,
                                                                                            IdMunicipioEmissor = h.entity.ID_MUNICIPIO,
                                                                                            IdPaisEmissor = h.entity.ID_PAIS,
                                                                                            IdRegimeTributarioEmissor = h.entity.ID_REGIME_TRIBUTARIO,
                                                                                            IdUfEmissor = h.entity.ID_UF,
                                                                                            UfEmiss = h.entity.UF
                                                                                        });
            }
            //Inserir regra padrao
            else
            {
                //LOOK UP EMISSOR -> EMPRESAS
                searchDefinition = beltaro.TBC_PFJ.Where(where, args.ToArray()).Join<TBC_PFJ, TBC_FORNECEDOR, int, LookUpEmissor>(
                                                                                            beltaro.TBC_FORNECEDOR.DefaultIfEmpty().Where(w => w.INATIVO == false),
                                                                                            entity => entity.ID_PFJ,
                                                                                            fornec => fornec.ID_FORNECEDOR,
                                                                                            (entity, fornec) =>
                                                                                                new LookUpEmissor()
                                                                                                {
                                                                                                    IdPfjEmiss = entity.ID_PFJ,
                                                                                                    CodigoPfjEmiss = entity.CODIGO_PFJ,
                                                                                                    CnpjCpfEmiss = entity.CNPJ_CPF,
                                                                                                    NomeFantasiaApelidoEmiss = entity.NOME_FANTASIA_APELIDO,
                                                                                                    RazaoSocialNomeCompletoEmiss = entity.RAZAO_SOCIAL_NOME_COMPLETO,
                                                                                                    IndicaFilial = entity.INDICA_FILIAL,
                                                                                                    IdAgrupadorRegraEmissor = entity.ID_AGRUPADOR_REGRA_PFJ,
                                                                                                    IdIndicadorFiscalPfjEmissor = entity.ID_INDICADOR_FISCAL_PFJ,
                                                                                                    IdMunicipioEmissor = entity.ID_MUNICIPIO,
                                                                                                    IdPaisEmissor = entity.ID_PAIS,
                                                                                                    IdRegimeTributarioEmissor = entity.ID_REGIME_TRIBUTARIO,
                                                                                                    IdUfEmissor = entity.ID_UF,
                                                                                                    UfEmiss = entity.UF
                                                                                                });
            }

            //Se a operacao de finalidade é de devolução de vendas, filtrar emissor com o mesmo CNPJ do destinatario
            if (idOperacao == 1220)
            {
                // idPfjDest comes from the same search that supplied IdOperacaoFinalidade. When no
                // row matches, FirstOrDefault returns null and the root filter is not applied.
                var cnpj = beltaro.TBC_PFJ.Where(f => f.ID_PFJ == idPfjDest).Select(f => f.CNPJ_CPF).FirstOrDefault();
                // The first eight digits of a CNPJ identify the company root, so the issuer only
                // has to share the recipient's root. For example, a recipient "12345678000190"
                // keeps issuers starting with "12345678", which covers any branch of that company.
                // When the recipient was found, this assumes its number has at least eight
                // characters.
                if (cnpj != null)
                {
                    cnpj = cnpj.Substring(0, 8);
                    searchDefinition = searchDefinition.Where(f => f.CnpjCpfEmiss.StartsWith(cnpj));
                }
            }

        }

        /// <summary>
        /// Runs while the domain service transaction is being committed. Only deletes are handled,
        /// and nothing happens for inserts or updates.
        /// </summary>
        public void OnTransactingChanges(NotaFiscalEntradaDomainService context, ChangeOperation changeOperation)
        {
            if (changeOperation == ChangeOperation.Delete)
            {
                Processos.EntradaDeNota entradaNota = new Processos.EntradaDeNota(context.GetEDM());

                // The invoice's financial entries and packing lists are removed through the same
                // EDM as the domain service, so they take part in the same change set as the
                // invoice delete.
                entradaNota.ExcluirFinanceiroNota(this.IdNotaFiscalEntrada);
                entradaNota.ExcluiRomaneioNotaFiscal(this.IdNotaFiscalEntrada);
            }
        }
    }
}
