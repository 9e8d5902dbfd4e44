/*
 * Builds the rows of a read-only inventory query, one per STK_ROMANEIO_AJUSTE record, from the
 * record's own columns, totals over its item rows and figures on the finished inventories of its
 * deposit. The wider OnSearchingReplacement overload does the work. It filters the records with
 * the given entity SQL and left-joins the per-inventory item totals and the per-deposit finished
 * counts. It then runs the query and fills the average days between inventories in memory, using
 * one more query for each row's deposit. The narrower overload runs it with no filter, and each
 * property setter raises its notifications only when the value changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario
{
    // Inventory query view: one row per inventory (STK_ROMANEIO_AJUSTE) with its item totals and, per deposit, the
    // count of finished inventories and the average days between them. ConsultaInventarioDomainService filters it
    // with entity SQL (columns) and then with LINQ (the computed totals, see GetExcludedFilters).
    [DataContract(IsReference = false, Name = "StkRomaneioAjuste")]
    [Serializable()]
    [Export(typeof(object)), ExportMetadata("ImplementationName", "Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario.StkRomaneioAjuste")]
    [BeltaroPublicationView(EdmName = "Beltaro.Operacional.BM.BeltaroOperacional", PrimaryKeys = "STK_ROMANEIO_AJUSTE.STK_ROMANEIO.ID_STK_ROMANEIO", IsUpdatable = false)]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Consulta de Inventários];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[StkRomaneioAjuste,StkRomaneioAjuste.StkRomaneioAjusteItem];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[true];Entities[STK_ROMANEIO_AJUSTE:IdStkRomaneioAjuste];SubQueryInfo[];EdmEntityName[STK_ROMANEIO_AJUSTE];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class StkRomaneioAjuste : Entity
    {
        /// <summary>
        /// The view has a composite key: this value, read through the STK_ROMANEIO navigation, and
        /// IdStkRomaneioAjuste, read from the adjustment's own ID_STK_ROMANEIO column.
        /// </summary>
        private long _IdStkRomaneio;
        [DataMember(Name = "IdStkRomaneio", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Key()]
        [FunctionalPoint("IsEditable[false];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.ID_STK_ROMANEIO];ExcludedAsFilter[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_AJUSTE.STK_ROMANEIO.ID_STK_ROMANEIO")]
        [Display(Name = "Id Stk Romaneio", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public long IdStkRomaneio
        {
            get { return _IdStkRomaneio; }
            // Changing is raised before the field is written and Changed after it, so listeners
            // see the old value first; assigning an equal value raises neither. Every property
            // below follows this pattern.
            set { if (_IdStkRomaneio != value) { RaiseDataMemberChanging("IdStkRomaneio"); _IdStkRomaneio = value; RaiseDataMemberChanged("IdStkRomaneio"); } }
        }

        /// <summary>
        /// Holds the adjustment's ID_STK_ROMANEIO; after the main query runs, this value is the key
        /// used to find the row's deposit when MediaDiaEntreInventarios is filled.
        /// </summary>
        private long _IdStkRomaneioAjuste;
        [DataMember(Name = "IdStkRomaneioAjuste", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Key()]
        [FunctionalPoint("IsEditable[false];FilterDataKey[STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO];ExcludedAsFilter[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO")]
        [Display(Name = "Id do Inventário", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        public long IdStkRomaneioAjuste
        {
            get { return _IdStkRomaneioAjuste; }
            set { if (_IdStkRomaneioAjuste != value) { RaiseDataMemberChanging("IdStkRomaneioAjuste"); _IdStkRomaneioAjuste = value; RaiseDataMemberChanged("IdStkRomaneioAjuste"); } }
        }

        private string _DescInventario;
        [DataMember(Name = "DescInventario", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];FilterDataKey[STK_ROMANEIO_AJUSTE.DESC_INVENTARIO];ExcludedAsFilter[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_AJUSTE.DESC_INVENTARIO")]
        [Display(Name = "Descrição do Inventário", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        public string DescInventario
        {
            get { return _DescInventario; }
            set { if (_DescInventario != value) { RaiseDataMemberChanging("DescInventario"); _DescInventario = value; RaiseDataMemberChanged("DescInventario"); } }
        }

        private bool _IndicaAjustado;
        [DataMember(Name = "IndicaAjustado", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];FilterDataKey[STK_ROMANEIO_AJUSTE.INDICA_AJUSTADO];ExcludedAsFilter[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_AJUSTE.INDICA_AJUSTADO")]
        [Display(Name = "Indica Ajustado", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        public bool IndicaAjustado
        {
            get { return _IndicaAjustado; }
            set { if (_IndicaAjustado != value) { RaiseDataMemberChanging("IndicaAjustado"); _IndicaAjustado = value; RaiseDataMemberChanged("IndicaAjustado"); } }
        }

        private short _LxMetodoRecontagem;
        [DataMember(Name = "LxMetodoRecontagem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];FilterDataKey[STK_ROMANEIO_AJUSTE.LX_METODO_RECONTAGEM];ExcludedAsFilter[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_AJUSTE.LX_METODO_RECONTAGEM")]
        [Display(Name = "Método de Recontagem", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        public short LxMetodoRecontagem
        {
            get { return _LxMetodoRecontagem; }
            set { if (_LxMetodoRecontagem != value) { RaiseDataMemberChanging("LxMetodoRecontagem"); _LxMetodoRecontagem = value; RaiseDataMemberChanged("LxMetodoRecontagem"); } }
        }

        private short _LxStatusInventario;
        [DataMember(Name = "LxStatusInventario", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];FilterDataKey[STK_ROMANEIO_AJUSTE.LX_STATUS_INVENTARIO];ExcludedAsFilter[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_AJUSTE.LX_STATUS_INVENTARIO")]
        [Display(Name = "Status do Inventário", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        public short LxStatusInventario
        {
            get { return _LxStatusInventario; }
            set { if (_LxStatusInventario != value) { RaiseDataMemberChanging("LxStatusInventario"); _LxStatusInventario = value; RaiseDataMemberChanged("LxStatusInventario"); } }
        }

        private int _LxTipoAjuste;
        [DataMember(Name = "LxTipoAjuste", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];FilterDataKey[STK_ROMANEIO_AJUSTE.LX_TIPO_AJUSTE];ExcludedAsFilter[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_AJUSTE.LX_TIPO_AJUSTE")]
        [Display(Name = "Tipo de Ajuste", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        public int LxTipoAjuste
        {
            get { return _LxTipoAjuste; }
            set { if (_LxTipoAjuste != value) { RaiseDataMemberChanging("LxTipoAjuste"); _LxTipoAjuste = value; RaiseDataMemberChanged("LxTipoAjuste"); } }
        }

        private string _NomeResponsavel;
        [DataMember(Name = "NomeResponsavel", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];FilterDataKey[STK_ROMANEIO_AJUSTE.NOME_RESPONSAVEL];ExcludedAsFilter[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_AJUSTE.NOME_RESPONSAVEL")]
        [Display(Name = "Nome do Responsável", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
        public string NomeResponsavel
        {
            get { return _NomeResponsavel; }
            set { if (_NomeResponsavel != value) { RaiseDataMemberChanging("NomeResponsavel"); _NomeResponsavel = value; RaiseDataMemberChanged("NomeResponsavel"); } }
        }

        /// <summary>
        /// Nullable, so an inventory with no NUMERO_CONTAGENS keeps null here rather than 0.
        /// </summary>
        private short? _NumeroContagens;
        [DataMember(Name = "NumeroContagens", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];FilterDataKey[STK_ROMANEIO_AJUSTE.NUMERO_CONTAGENS];ExcludedAsFilter[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_AJUSTE.NUMERO_CONTAGENS")]
        [Display(Name = "Número de Contagens", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
        public short? NumeroContagens
        {
            get { return _NumeroContagens; }
            set { if (_NumeroContagens != value) { RaiseDataMemberChanging("NumeroContagens"); _NumeroContagens = value; RaiseDataMemberChanged("NumeroContagens"); } }
        }

        private string _ObsInventario;
        [DataMember(Name = "ObsInventario", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];FilterDataKey[STK_ROMANEIO_AJUSTE.OBS_INVENTARIO];ExcludedAsFilter[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_AJUSTE.OBS_INVENTARIO")]
        [Display(Name = "Observação", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
        public string ObsInventario
        {
            get { return _ObsInventario; }
            set { if (_ObsInventario != value) { RaiseDataMemberChanging("ObsInventario"); _ObsInventario = value; RaiseDataMemberChanged("ObsInventario"); } }
        }

        /// <summary>
        /// This and the following totals carry no FilterDataKey or EdmKey because they map to no
        /// column; they are computed from the item rows and are 0 for an inventory without items.
        /// </summary>
        private int _ProdutosInventariados;
        [DataMember(Name = "ProdutosInventariados", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ExcludedAsFilter[false]")]
        [Display(Name = "Produtos Inventariados", Description = "", Order = 10, AutoGenerateField = true, GroupName = "")]
        public int ProdutosInventariados
        {
            get { return _ProdutosInventariados; }
            set { if (_ProdutosInventariados != value) { RaiseDataMemberChanging("ProdutosInventariados"); _ProdutosInventariados = value; RaiseDataMemberChanged("ProdutosInventariados"); } }
        }

        /// <summary>
        /// Counts the items whose counted quantity differs from the stock balance, whichever way
        /// the difference goes.
        /// </summary>
        private int _ProdutosAjustados;
        [DataMember(Name = "ProdutosAjustados", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ExcludedAsFilter[false]")]
        [Display(Name = "Produtos Ajustados", Description = "", Order = 11, AutoGenerateField = true, GroupName = "")]
        public int ProdutosAjustados
        {
            get { return _ProdutosAjustados; }
            set { if (_ProdutosAjustados != value) { RaiseDataMemberChanging("ProdutosAjustados"); _ProdutosAjustados = value; RaiseDataMemberChanged("ProdutosAjustados"); } }
        }

        private decimal _SaldoInicial;
        [DataMember(Name = "SaldoInicial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ExcludedAsFilter[false]")]
        [Display(Name = "Saldo Inicial", Description = "", Order = 12, AutoGenerateField = true, GroupName = "")]
        public decimal SaldoInicial
        {
            get { return _SaldoInicial; }
            set { if (_SaldoInicial != value) { RaiseDataMemberChanging("SaldoInicial"); _SaldoInicial = value; RaiseDataMemberChanged("SaldoInicial"); } }
        }

        private decimal _Entradas;
        [DataMember(Name = "Entradas", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ExcludedAsFilter[false]")]
        [Display(Name = "Entradas", Description = "", Order = 13, AutoGenerateField = true, GroupName = "")]
        public decimal Entradas
        {
            get { return _Entradas; }
            set { if (_Entradas != value) { RaiseDataMemberChanging("Entradas"); _Entradas = value; RaiseDataMemberChanged("Entradas"); } }
        }

        /// <summary>
        /// Entradas takes only the amounts counted above the balance and Saidas only those below,
        /// so for the example at the main query, 23 + 2 - 5 gives SaldoFinal 20.
        /// </summary>
        private decimal _Saidas;
        [DataMember(Name = "Saidas", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ExcludedAsFilter[false]")]
        [Display(Name = "Saídas", Description = "", Order = 14, AutoGenerateField = true, GroupName = "")]
        public decimal Saidas
        {
            get { return _Saidas; }
            set { if (_Saidas != value) { RaiseDataMemberChanging("Saidas"); _Saidas = value; RaiseDataMemberChanged("Saidas"); } }
        }

        private decimal _SaldoFinal;
        [DataMember(Name = "SaldoFinal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ExcludedAsFilter[false]")]
        [Display(Name = "Saldo Final", Description = "", Order = 15, AutoGenerateField = true, GroupName = "")]
        public decimal SaldoFinal
        {
            get { return _SaldoFinal; }
            set { if (_SaldoFinal != value) { RaiseDataMemberChanging("SaldoFinal"); _SaldoFinal = value; RaiseDataMemberChanged("SaldoFinal"); } }
        }

        /// <summary>
        /// Counts the finished inventories of this row's deposit, not of this inventory, so every
        /// inventory of the same deposit shows the same total; it is 0 when the deposit has none.
        /// </summary>
        private int _TotalInventariosFinalizados;
        [DataMember(Name = "TotalInventariosFinalizados", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ExcludedAsFilter[false]")]
        [Display(Name = "Total de Inventários Finalizados", Description = "", Order = 16, AutoGenerateField = true, GroupName = "")]
        public int TotalInventariosFinalizados
        {
            get { return _TotalInventariosFinalizados; }
            set { if (_TotalInventariosFinalizados != value) { RaiseDataMemberChanging("TotalInventariosFinalizados"); _TotalInventariosFinalizados = value; RaiseDataMemberChanged("TotalInventariosFinalizados"); } }
        }

        /// <summary>
        /// Left out of the main projection and filled only after the rows are loaded; it stays 0
        /// when the deposit has fewer than two finished inventories or the row's deposit is not
        /// found.
        /// </summary>
        private int _MediaDiaEntreInventarios;
        [DataMember(Name = "MediaDiaEntreInventarios", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ExcludedAsFilter[false]")]
        [Display(Name = "Média de Dias entre Inventários", Description = "", Order = 17, AutoGenerateField = true, GroupName = "")]
        public int MediaDiaEntreInventarios
        {
            get { return _MediaDiaEntreInventarios; }
            set { if (_MediaDiaEntreInventarios != value) { RaiseDataMemberChanging("MediaDiaEntreInventarios"); _MediaDiaEntreInventarios = value; RaiseDataMemberChanged("MediaDiaEntreInventarios"); } }
        }

        /// <summary>
        /// Passes "true" as the filter, which matches every record, together with empty parameter
        /// and search lists.
        /// </summary>
        public static IQueryable<StkRomaneioAjuste> OnSearchingReplacement(BeltaroOperacional context)
        {
            return OnSearchingReplacement(context, "true", new List<ObjectParameter>(), new List<EntitySearch>());
        }

        /// <summary>
        /// dynQuery is an entity SQL condition over STK_ROMANEIO_AJUSTE whose placeholders are
        /// filled from parameters; a null or empty dynQuery is replaced with "true". The returned
        /// rows are already loaded into memory.
        /// </summary>
        public static IQueryable<StkRomaneioAjuste> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // The domain value is text, so it is parsed to compare with the short
            // LX_STATUS_INVENTARIO column; a value that is not a number makes short.Parse throw
            // before any query runs.
            short finalizado = short.Parse(Beltaro.Operacional.BM.Domains.LX_STATUS_INVENTARIO.InventarioFinalizado.Value);
            // Finished inventories of each deposit, with the first and last movement dates, for the deposit columns.
            var finalizados = from a in context.STK_ROMANEIO_AJUSTE
                              where a.LX_STATUS_INVENTARIO == finalizado
                              group a by a.ID_STK_DEPOSITO into g
                              select new { IdStkDeposito = g.Key, Total = g.Count(), Primeiro = g.Min(a => a.STK_ROMANEIO.DATA_STK_MOV), Ultimo = g.Max(a => a.STK_ROMANEIO.DATA_STK_MOV) };
            // Totals of the counted items of each inventory, joined (not nested per column) so that SQLite's parser copes with the statement.
            var somas = from i in context.STK_ROMANEIO_AJUSTE_ITEM
                        group i by i.ID_STK_ROMANEIO_AJUSTE into g
                        select new { Id = g.Key, Total = g.Count(), Ajustados = g.Sum(i => i.QTDE_CONTAGEM != i.QTDE_SALDO ? 1 : 0), SaldoInicial = g.Sum(i => i.QTDE_SALDO), SaldoFinal = g.Sum(i => i.QTDE_CONTAGEM),
                                     Entradas = g.Sum(i => i.QTDE_CONTAGEM > i.QTDE_SALDO ? i.QTDE_CONTAGEM - i.QTDE_SALDO : 0), Saidas = g.Sum(i => i.QTDE_CONTAGEM < i.QTDE_SALDO ? i.QTDE_SALDO - i.QTDE_CONTAGEM : 0) };
            // Each from/DefaultIfEmpty pair is a left join. somas has one row per inventory and
            // finalizados one per deposit, so neither join repeats an inventory, and a missing
            // match leaves itens or dep null and the totals 0. Example with items (balance 10,
            // count 12), (5, 5) and (8, 3): 3 inventoried, 2 adjusted, SaldoInicial 23, Entradas
            // 2, Saidas 5, SaldoFinal 20.
            var query = from entity0 in context.STK_ROMANEIO_AJUSTE.Where(dynQuery.IsNullOrEmpty() ? "true" : dynQuery, parameters.ToArray())
                   from itens in somas.Where(f => f.Id == entity0.ID_STK_ROMANEIO).DefaultIfEmpty()
                   from dep in finalizados.Where(f => f.IdStkDeposito == entity0.ID_STK_DEPOSITO).DefaultIfEmpty()
                   select new StkRomaneioAjuste
                   {
                       IdStkRomaneio = entity0.STK_ROMANEIO.ID_STK_ROMANEIO,
                       IdStkRomaneioAjuste = entity0.ID_STK_ROMANEIO,
                       DescInventario = entity0.DESC_INVENTARIO,
                       IndicaAjustado = entity0.INDICA_AJUSTADO,
                       LxMetodoRecontagem = entity0.LX_METODO_RECONTAGEM,
                       LxStatusInventario = entity0.LX_STATUS_INVENTARIO,
                       LxTipoAjuste = entity0.LX_TIPO_AJUSTE,
                       NomeResponsavel = entity0.NOME_RESPONSAVEL,
                       NumeroContagens = entity0.NUMERO_CONTAGENS,
                       ObsInventario = entity0.OBS_INVENTARIO,
                       ProdutosInventariados = itens == null ? 0 : itens.Total,
                       ProdutosAjustados = itens == null ? 0 : itens.Ajustados,
                       SaldoInicial = itens == null ? 0 : itens.SaldoInicial,
                       Entradas = itens == null ? 0 : itens.Entradas,
                       Saidas = itens == null ? 0 : itens.Saidas,
                       SaldoFinal = itens == null ? 0 : itens.SaldoFinal,
                       TotalInventariosFinalizados = dep == null ? 0 : dep.Total
                   };
            // Days from the first to the last finished inventory of the deposit divided by the intervals between them
            // (worked out here: the stores have no common day-difference function).
            var medias = finalizados.Where(f => f.Total > 1).ToList().ToDictionary(f => f.IdStkDeposito, f => (int)(f.Ultimo - f.Primeiro).TotalDays / (f.Total - 1));
            // Runs the filtered, joined query; from here on the work is in memory, so the average
            // can be set with plain C# on the loaded rows.
            var rows = query.ToList();
            // The projection does not carry the deposit, so the ids of the loaded rows are used to
            // fetch it in one more query.
            var ids = rows.Select(r => r.IdStkRomaneioAjuste).ToList();
            // ids.Contains becomes an IN list over the loaded ids, and the dictionary maps each
            // adjustment id to its deposit; with no rows loaded the dictionary is empty.
            var depositos = context.STK_ROMANEIO_AJUSTE.Where(a => ids.Contains(a.ID_STK_ROMANEIO)).Select(a => new { a.ID_STK_ROMANEIO, a.ID_STK_DEPOSITO }).ToList().ToDictionary(a => a.ID_STK_ROMANEIO, a => a.ID_STK_DEPOSITO);
            // Worked example for medias: a deposit with 3 finished inventories whose first and
            // last movements are 61 days apart gets (int)61 / (3 - 1) = 30, the integer division
            // dropping the remainder. medias holds only deposits with more than one finished
            // inventory, so the divisor is never 0.
            foreach (var row in rows)
                row.MediaDiaEntreInventarios = depositos.TryGetValue(row.IdStkRomaneioAjuste, out var deposito) && medias.TryGetValue(deposito, out var media) ? media : 0;
            // The rows are wrapped as a queryable over the in-memory list, so filters the caller
            // adds afterwards run in memory, not in the database.
            return rows.AsQueryable();
        }

        // Extension points of the lookups of the screen; the view adds no filter of its own to them.
        public static void OnLookingUpLookUpTbcGrupoEconomico(ref IQueryable<LookUpTbcGrupoEconomico> query, string propertyName, EntitySearch entitySearchDefinition)
        {
        }

        /// <summary>
        /// The query is passed by ref so a hook could replace it; left empty, the lookup runs as
        /// given.
        /// </summary>
        public static void OnLookingUpLookUpLjvLoja(ref IQueryable<LookUpLjvLoja> query, string propertyName, EntitySearch entitySearchDefinition)
        {
        }
    }
}
