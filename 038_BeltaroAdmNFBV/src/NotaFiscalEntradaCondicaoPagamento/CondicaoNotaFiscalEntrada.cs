/*
 * Reads incoming invoices from the administrative database and returns each one's id, document
 * type and payment condition. OnSearchingReplacement turns the caller's search list into a dynamic
 * where clause and its parameters, runs it against LNF_NOTA_FISCAL_ENTRADA, and builds one row
 * object per invoice from the three selected columns. Only the invoice id can filter. The other
 * two properties carry FilterDataKey "0", so their conditions are dropped before the query is
 * built.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntradaCondicaoPagamento
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Administrativo.BM;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// An incoming invoice with its document type and payment condition, the three ids the screen's service, controller
    /// and report name (LNF_NOTA_FISCAL_ENTRADA). The document type and payment condition are excluded as filters.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LNF_NOTA_FISCAL_ENTRADA];EntityRelations[];EdmParentEntityName[];IsIQueryable[false]")]
    [DataContract(IsReference = false, Name = "CondicaoNotaFiscalEntrada")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.NF.BV.NotaFiscalEntradaCondicaoPagamento.CondicaoNotaFiscalEntrada")]
    public class CondicaoNotaFiscalEntrada : NotaFiscalViewRow
    {
        private long _IdNotaFiscalEntrada;
        private short _IdDocumentoTipo;
        private int? _IdCondicaoPagamento;

        /// <summary>
        /// The incoming invoices that satisfy the search (conditions on IdNotaFiscalEntrada; the other two fields are no
        /// filters), read from the administrative database as the user of the service's headers (of the request without them).
        /// </summary>
        public static IEnumerable<CondicaoNotaFiscalEntrada> OnSearchingReplacement(List<EntitySearch> entitySearchList, Dictionary<string, string> headers = null)
        {
            string where = string.Empty;
            var parameters = new List<ObjectParameter>();
            // A null search list becomes an empty one, so the method can still run and return
            // every invoice.
            var searches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList ?? new List<EntitySearch>(), typeof(CondicaoNotaFiscalEntrada), true);
            foreach (var search in searches)
            {
                // Only conditions whose field contains a dot are kept. Of this class's filter
                // keys, only "LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA" has one, so
                // conditions on document type or payment condition ("0") are discarded here.
                var conditions = search.GetConditions().Where(c => (c.Field ?? "").Contains(".")).ToList();
                // After filtering, the first kept condition may have been joined to a removed one.
                // Clearing its connector stops the expression from starting with a dangling
                // connector.
                if (conditions.Count > 0) conditions[0].Connector = null;
                search.SetConditions(conditions);
            }
            // Searches left with no expressions are removed, so an all-excluded search adds
            // nothing to the where clause.
            searches.RemoveAll(s => s.Expressions.Count == 0);
            if (searches.Count > 0)
                DbContextExtensions.GetEntityQueryExpression(searches, ref where, parameters);
            // With no usable condition the clause becomes "true", so the query returns every
            // invoice rather than failing on an empty predicate.
            if (string.IsNullOrEmpty(where))
                where = "true";

            // The request headers, or null when none are given, are passed to the context
            // constructor.
            using (var context = new BeltaroAdministrativo(headers))
            {
                // Only the three needed columns are projected. The first ToList runs the query
                // while the context is still open, since a deferred query would fail once the
                // using block disposes it. The row objects are then built in memory.
                return context.LNF_NOTA_FISCAL_ENTRADA.Where(where, parameters.ToArray())
                    .Select(e => new { e.ID_NOTA_FISCAL_ENTRADA, e.ID_DOCUMENTO_TIPO, e.ID_CONDICAO_PAGAMENTO })
                    .ToList()
                    .Select(e => new CondicaoNotaFiscalEntrada { IdNotaFiscalEntrada = e.ID_NOTA_FISCAL_ENTRADA, IdDocumentoTipo = e.ID_DOCUMENTO_TIPO, IdCondicaoPagamento = e.ID_CONDICAO_PAGAMENTO })
                    .ToList();
            }
        }

        /// <summary>
        /// The row has no nested detail rows, so its flat form is a list holding only itself.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object>() { this };
        }

        /// <summary>
        /// There are no detail collections on this row, so nothing is cleared.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// The primary key of the view. Its FilterDataKey names the table column, which is the one
        /// field that survives the dotted-field filter in OnSearchingReplacement.
        /// </summary>
        [DataMember(Name = "IdNotaFiscalEntrada", EmitDefaultValue = true)]
        [XmlAttribute]
        [Key]
        [Editable(true)]
        [Display(Name = "Nota Fiscal", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA")]
        public long IdNotaFiscalEntrada
        {
            get { return this._IdNotaFiscalEntrada; }
            // The setter goes through SetMember with the property name instead of assigning the
            // field directly.
            set { this.SetMember(ref this._IdNotaFiscalEntrada, value, "IdNotaFiscalEntrada"); }
        }

        /// <summary>
        /// This field is marked ExcludedAsFilter with FilterDataKey "0", so search conditions on it
        /// are dropped before the query.
        /// </summary>
        [DataMember(Name = "IdDocumentoTipo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tipo de Documento", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public short IdDocumentoTipo
        {
            get { return this._IdDocumentoTipo; }
            set { this.SetMember(ref this._IdDocumentoTipo, value, "IdDocumentoTipo"); }
        }

        /// <summary>
        /// This field is nullable, matching IsNull[true] and the int? type. An invoice without a
        /// payment condition yields null here rather than zero.
        /// </summary>
        [DataMember(Name = "IdCondicaoPagamento", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Condição de Pagamento", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public int? IdCondicaoPagamento
        {
            get { return this._IdCondicaoPagamento; }
            set { this.SetMember(ref this._IdCondicaoPagamento, value, "IdCondicaoPagamento"); }
        }
    }
}
