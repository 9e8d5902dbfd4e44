using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo
{
    // Query, hierarchy and save hooks of the PrdTabelaPrecoLoja view, called by TabelaPrecoGrupoDomainService.
    public partial class PrdTabelaPrecoLoja
    {
        /// <summary>Projects PRD_TABELA_PRECO_LOJA rows onto the view (its own columns plus the joined descriptions).</summary>
        public static IQueryable<PrdTabelaPrecoLoja> Project(IQueryable<PRD_TABELA_PRECO_LOJA> source)
        {
            return source.Select(e => new PrdTabelaPrecoLoja
            {
                IdPrdTabelaPrecoLoja = e.ID_PRD_TABELA_PRECO_LOJA,
                IdGrupoTabPreco = e.ID_GRUPO_TAB_PRECO,
                IdLoja = e.ID_LOJA,
                DataInclusao = e.DATA_INCLUSAO,
                CodLoja = e.LJV_LOJA.COD_LOJA,
                DescLoja = e.LJV_LOJA.DESC_LOJA
            });
        }

        /// <summary>Default search: the store filtered by the Entity SQL clause built from the client's search.</summary>
        public static IQueryable<PrdTabelaPrecoLoja> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            IQueryable<PRD_TABELA_PRECO_LOJA> source = context.PRD_TABELA_PRECO_LOJA;
            if (!string.IsNullOrEmpty(dynQuery) && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            return Project(source);
        }

        /// <summary>Extension point over the search query; the first commit adds no filter of its own.</summary>
        public static void OnSearching(ref IQueryable<PrdTabelaPrecoLoja> query, bool associations, List<EntitySearch> entitySearches)
        {
        }

        public virtual void OnSavingChanges(TabelaPrecoGrupoDomainService context, ChangeOperation operation)
        {
        }

        public virtual void OnSavedChanges(TabelaPrecoGrupoDomainService context, ChangeOperation operation)
        {
        }

        public virtual void OnTransactedChanges(TabelaPrecoGrupoDomainService context, ChangeOperation operation)
        {
        }

        private PrdTabelaPrecoGrupo _PrdTabelaPrecoGrupo;
        [XmlIgnore]
        public PrdTabelaPrecoGrupo PrdTabelaPrecoGrupo
        {
            get { return _PrdTabelaPrecoGrupo; }
            set { _PrdTabelaPrecoGrupo = value; }
        }

    }
}
