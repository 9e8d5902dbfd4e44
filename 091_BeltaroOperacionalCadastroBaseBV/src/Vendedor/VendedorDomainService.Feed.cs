// Members the Vendedor controller and feed call (generated for a framework whose searches are EntitySearch objects and
// whose entities fill their own details), missing from the first commit: EntitySearch overloads of the queries, the
// LjvVendedorResult queries without filter, LjvVendedor.FillDetails and the children's LoadParent.
namespace Beltaro.Operacional.CadastroBase.BV.Vendedor
{
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;

    public partial class VendedorDomainService
    {
        private static string Serialize(EntitySearch entitySearch)
        {
            return entitySearch == null ? string.Empty : SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { entitySearch });
        }

        /// <summary>The LjvVendedor rows that the search (one EntitySearch, or none for all) and the client expression select.</summary>
        [Ignore]
        public IQueryable<LjvVendedor> GetLjvVendedorByEntitySearchNoAssociations(EntitySearch entitySearch = null, string jEntitySearch = "")
        {
            return this.GetLjvVendedorByEntitySearchNoAssociations(Serialize(entitySearch), jEntitySearch);
        }

        /// <summary>The LjvVendedorHorario rows that the search (one EntitySearch, or none for all) and the client expression select.</summary>
        [Ignore]
        public IQueryable<LjvVendedorHorario> GetLjvVendedorHorarioByEntitySearchNoAssociations(EntitySearch entitySearch = null, string jEntitySearch = "")
        {
            return this.GetLjvVendedorHorarioByEntitySearchNoAssociations(Serialize(entitySearch), jEntitySearch);
        }

        /// <summary>The LjvVendedorLoja rows that the search (one EntitySearch, or none for all) and the client expression select.</summary>
        [Ignore]
        public IQueryable<LjvVendedorLoja> GetLjvVendedorLojaByEntitySearchNoAssociations(EntitySearch entitySearch = null, string jEntitySearch = "")
        {
            return this.GetLjvVendedorLojaByEntitySearchNoAssociations(Serialize(entitySearch), jEntitySearch);
        }

        /// <summary>The LjvComissaoRegraBaseVendedor rows that the search (one EntitySearch, or none for all) and the client expression select.</summary>
        [Ignore]
        public IQueryable<LjvComissaoRegraBaseVendedor> GetLjvComissaoRegraBaseVendedorByEntitySearchNoAssociations(EntitySearch entitySearch = null, string jEntitySearch = "")
        {
            return this.GetLjvComissaoRegraBaseVendedorByEntitySearchNoAssociations(Serialize(entitySearch), jEntitySearch);
        }

        /// <summary>The LjvComissaoRegraBaseOperadorCaixa rows that the search (one EntitySearch, or none for all) and the client expression select.</summary>
        [Ignore]
        public IQueryable<LjvComissaoRegraBaseOperadorCaixa> GetLjvComissaoRegraBaseOperadorCaixaByEntitySearchNoAssociations(EntitySearch entitySearch = null, string jEntitySearch = "")
        {
            return this.GetLjvComissaoRegraBaseOperadorCaixaByEntitySearchNoAssociations(Serialize(entitySearch), jEntitySearch);
        }

        /// <summary>The LjvComissaoRegraBaseGerente rows that the search (one EntitySearch, or none for all) and the client expression select.</summary>
        [Ignore]
        public IQueryable<LjvComissaoRegraBaseGerente> GetLjvComissaoRegraBaseGerenteByEntitySearchNoAssociations(EntitySearch entitySearch = null, string jEntitySearch = "")
        {
            return this.GetLjvComissaoRegraBaseGerenteByEntitySearchNoAssociations(Serialize(entitySearch), jEntitySearch);
        }

        /// <summary>The LjvVendedorResult rows that the search (one EntitySearch, or none for all) and the client expression select.</summary>
        [Ignore]
        public IEnumerable<LjvVendedorResult> GetLjvVendedorResultByEntitySearchNoAssociations(EntitySearch entitySearch = null, string jEntitySearch = "")
        {
            return this.GetLjvVendedorResultByEntitySearchNoAssociations(Serialize(entitySearch), jEntitySearch);
        }

        /// <summary>LjvVendedorResult is a response type, not a table: like its search queries, these return no rows.</summary>
        [Ignore]
        public IEnumerable<LjvVendedorResult> GetLjvVendedorResult()
        {
            return this.GetLjvVendedorResultByEntitySearch(string.Empty, string.Empty);
        }

        [Ignore]
        public IEnumerable<LjvVendedorResult> GetLjvVendedorResultNoAssociations()
        {
            return this.GetLjvVendedorResultByEntitySearchNoAssociations(string.Empty, string.Empty);
        }
    }

    public partial class LjvVendedor
    {
        /// <summary>The serialized search for the rows of the named entity whose IdVendedor is this seller's.</summary>
        private string ByIdVendedor(string entityName)
        {
            var search = new EntitySearch(entityName);
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Name, "IdVendedor"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdVendedor));
            return SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { search });
        }

        /// <summary>
        /// Loads the child lists of this seller named in details or associations (entity names such as "LjvVendedorLoja";
        /// all of them when neither is given), by IdVendedor.
        /// </summary>
        public void FillDetails(VendedorDomainService context, string[] details = null, string[] associations = null)
        {
            var names = details ?? associations;
            if (names == null || names.Contains("LjvVendedorHorario"))
                this.LjvVendedorHorarioList = context.GetLjvVendedorHorarioByEntitySearchNoAssociations(ByIdVendedor("LjvVendedorHorario"), string.Empty).ToList();
            if (names == null || names.Contains("LjvVendedorLoja"))
                this.LjvVendedorLojaList = context.GetLjvVendedorLojaByEntitySearchNoAssociations(ByIdVendedor("LjvVendedorLoja"), string.Empty).ToList();
            if (names == null || names.Contains("LjvComissaoRegraBaseGerente"))
                this.LjvComissaoRegraBaseGerenteList = context.GetLjvComissaoRegraBaseGerenteByEntitySearchNoAssociations(ByIdVendedor("LjvComissaoRegraBaseGerente"), string.Empty).ToList();
            if (names == null || names.Contains("LjvComissaoRegraBaseVendedor"))
                this.LjvComissaoRegraBaseVendedorList = context.GetLjvComissaoRegraBaseVendedorByEntitySearchNoAssociations(ByIdVendedor("LjvComissaoRegraBaseVendedor"), string.Empty).ToList();
            if (names == null || names.Contains("LjvComissaoRegraBaseOperadorCaixa"))
                this.LjvComissaoRegraBaseOperadorCaixaList = context.GetLjvComissaoRegraBaseOperadorCaixaByEntitySearchNoAssociations(ByIdVendedor("LjvComissaoRegraBaseOperadorCaixa"), string.Empty).ToList();
        }
    }

    public partial class LjvVendedorHorario
    {
        /// <summary>Loads the parent seller (LjvVendedor) of this row by IdVendedor; null when none matches.</summary>
        public void LoadParent(VendedorDomainService context)
        {
            var search = new EntitySearch("LjvVendedor");
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Name, "IdVendedor"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdVendedor));
            this.LjvVendedor = context.GetLjvVendedorByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { search }), string.Empty).FirstOrDefault();
        }
    }

    public partial class LjvVendedorLoja
    {
        /// <summary>Loads the parent seller (LjvVendedor) of this row by IdVendedor; null when none matches.</summary>
        public void LoadParent(VendedorDomainService context)
        {
            var search = new EntitySearch("LjvVendedor");
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Name, "IdVendedor"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdVendedor));
            this.LjvVendedor = context.GetLjvVendedorByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { search }), string.Empty).FirstOrDefault();
        }
    }

    public partial class LjvComissaoRegraBaseGerente
    {
        /// <summary>Loads the parent seller (LjvVendedor) of this row by IdVendedor; null when none matches.</summary>
        public void LoadParent(VendedorDomainService context)
        {
            var search = new EntitySearch("LjvVendedor");
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Name, "IdVendedor"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdVendedor));
            this.LjvVendedor = context.GetLjvVendedorByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { search }), string.Empty).FirstOrDefault();
        }
    }
}
