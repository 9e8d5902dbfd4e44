// LjvLoteCargaLojaDomainService queries of the store files and their import steps, written like the service's
// upload queries (LjvLoteCargaLojaDomainService.6.cs and .8.cs). The values follow the views' EdmKeys.
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja
{
    public partial class LjvLoteCargaLojaDomainService
    {
        /// <summary>
        /// This public query for the store files takes no search of its own. Its call chain ends in
        /// the search query with a null search and an empty J expression.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvLoteBancoLojaArquivo> GetLjvLoteBancoLojaArquivo()
        {
            return GetLjvLoteBancoLojaArquivoNoAssociations();
        }

        [Ignore]
        public IQueryable<LjvLoteBancoLojaArquivo> GetLjvLoteBancoLojaArquivoNoAssociations()
        {
            return GetLjvLoteBancoLojaArquivoByEntitySearchNoAssociations(null, "");
        }

        /// <summary>
        /// The same chain serves the import steps, ending in the step search query with no search
        /// text.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvLoteBancoLojaArquivoStep> GetLjvLoteBancoLojaArquivoStep()
        {
            return GetLjvLoteBancoLojaArquivoStepNoAssociations();
        }

        [Ignore]
        public IQueryable<LjvLoteBancoLojaArquivoStep> GetLjvLoteBancoLojaArquivoStepNoAssociations()
        {
            return GetLjvLoteBancoLojaArquivoStepByEntitySearchNoAssociations(null, "");
        }

        [Ignore]
        public IQueryable<LjvLoteBancoLojaArquivo> GetLjvLoteBancoLojaArquivoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetLjvLoteBancoLojaArquivoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Ignore]
        public IQueryable<LjvLoteBancoLojaArquivo> GetLjvLoteBancoLojaArquivoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Filter appends ObjectParameters to this list as it writes placeholders into the
            // Entity SQL text. The list must therefore exist first and go to Where together with
            // that same string, or the placeholders would have no values.
            var parameters = new List<ObjectParameter>();
            var filter = Filter(serializedEntitySearch, jEntitySearch, typeof(LjvLoteBancoLojaArquivo), parameters);
            // Where runs on the LJV_LOTE_BANCO_LOJA_ARQUIVO rows before the projection.
            // StatusProcesso is the stored value plus 10, so a stored 3 comes out as 13. Terminal
            // and store fields come through the file's LJV_TERMINAL and LJV_LOJA navigations.
            return DbContext.LJV_LOTE_BANCO_LOJA_ARQUIVO.Where(filter, parameters.ToArray()).Select(x => new LjvLoteBancoLojaArquivo
            {
                CodTerminal = x.LJV_TERMINAL.COD_TERMINAL,
                DataHoraInicio = x.DATA_HORA_INICIO,
                DescLoja = x.LJV_LOJA.DESC_LOJA,
                DescTerminal = x.LJV_TERMINAL.DESC_TERMINAL,
                IdLjvLoteBancoLojaArquivo = x.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO,
                IdLoja = x.LJV_LOJA.ID_LOJA,
                NumeroLoteAtual = x.NUMERO_LOTE_ATUAL,
                NumeroLoteSolicitado = x.NUMERO_LOTE_SOLICITADO,
                StatusProcesso = x.STATUS_PROCESSO + 10,
                StepProcesso = x.STEP_PROCESSO
            });
        }

        [Ignore]
        public IQueryable<LjvLoteBancoLojaArquivoStep> GetLjvLoteBancoLojaArquivoStepByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetLjvLoteBancoLojaArquivoStepByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Ignore]
        public IQueryable<LjvLoteBancoLojaArquivoStep> GetLjvLoteBancoLojaArquivoStepByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            var parameters = new List<ObjectParameter>();
            var filter = Filter(serializedEntitySearch, jEntitySearch, typeof(LjvLoteBancoLojaArquivoStep), parameters);
            // DataHoraInicioArquivo is read through the step's own file, so each step carries its
            // file's start time. The sum STATUS_PROCESSO + 10 is cast to short to fit the
            // property, so a stored 2 comes out as 12.
            return DbContext.LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.Where(filter, parameters.ToArray()).Select(x => new LjvLoteBancoLojaArquivoStep
            {
                DataHoraFim = x.DATA_HORA_FIM,
                DataHoraInicio = x.DATA_HORA_INICIO,
                DataHoraInicioArquivo = x.LJV_LOTE_BANCO_LOJA_ARQUIVO.DATA_HORA_INICIO,
                Descricao = x.DESCRICAO,
                Error = x.ERROR,
                IdLjvLoteBancoLojaArquivo = x.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO,
                IdLjvLoteBancoLojaArquivoStep = x.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP,
                StatusProcesso = (short)(x.STATUS_PROCESSO + 10)
            });
        }

        [Ignore]
        public IQueryable<LjvLoteBancoLojaArquivoStep> GetPagedLjvLoteBancoLojaArquivoStep(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Ordering by the step key before Skip and Take gives stable pages, and LINQ to
            // Entities needs an order before Skip. With skip 20 and take 10, the call returns the
            // 21st to 30th filtered steps by key.
            return GetLjvLoteBancoLojaArquivoStepByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch)
                .OrderBy(s => s.IdLjvLoteBancoLojaArquivoStep).Skip(skip).Take(take);
        }

        [Ignore]
        public IQueryable<LjvLoteBancoLojaArquivoStepParentComposition> GetLjvLoteBancoLojaArquivoStepParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            var parameters = new List<ObjectParameter>();
            // The filter is built with the composition type, so field names in the search resolve
            // against that type rather than the plain step view.
            var filter = Filter(serializedEntitySearch, jEntitySearch, typeof(LjvLoteBancoLojaArquivoStepParentComposition), parameters);
            // This uses the same projection as the step search, but into the composition type
            // whose class attribute names the parent file relation.
            return DbContext.LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.Where(filter, parameters.ToArray()).Select(x => new LjvLoteBancoLojaArquivoStepParentComposition
            {
                DataHoraFim = x.DATA_HORA_FIM,
                DataHoraInicio = x.DATA_HORA_INICIO,
                DataHoraInicioArquivo = x.LJV_LOTE_BANCO_LOJA_ARQUIVO.DATA_HORA_INICIO,
                Descricao = x.DESCRICAO,
                Error = x.ERROR,
                IdLjvLoteBancoLojaArquivo = x.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO,
                IdLjvLoteBancoLojaArquivoStep = x.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP,
                StatusProcesso = (short)(x.STATUS_PROCESSO + 10)
            });
        }

        private string Filter(string serializedEntitySearch, string jEntitySearch, Type viewType, List<ObjectParameter> parameters)
        {
            // A null or empty search text yields an empty list instead of a deserialization call.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            // Excluded filters are adjusted before translation, so the Entity SQL is built from
            // the adjusted list.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Field names are swapped for the FilterDataKey paths of viewType and then turned into
            // Entity SQL, written into filter by ref, with their values appended to parameters.
            DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, viewType), ref filter, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The J expression is translated against the model from GetEDM() into the same
                // parameters list, so its placeholders sit beside those of the first step.
                string jFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // A non-empty J filter is joined with " And ": A plus B gives "A And B", and with
                // no first filter the result is just B.
                if (!jFilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + jFilter;
            }
            // When neither filter is present the text is "true", which lets Where keep every row
            // instead of receiving an empty predicate.
            return filter.IsNullOrEmpty() ? "true" : filter;
        }
    }
}
