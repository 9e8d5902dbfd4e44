/*
 * Maps rows of the W_GERAL_NOTAS_E_INUTILIZACOES view into a read-only, serializable row type that
 * carries correction letters (WCartaCorrecao) as a composed child list. OnSearchingReplacement
 * builds the deferred query that filters the view and projects each row column by column.
 * FillDetails loads a row's letters through the domain service, using a serialized search keyed on
 * IdNotaFiscal and TipoNf. AdjustHierarchyForSaving writes the index-based associations between a
 * saved row and its letters in a change set. GetFlatEntities walks the resulting tree, and
 * ResetDetails empties the child list so a later FillDetails queries again.
 */
namespace Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Administrativo.BM;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// A row of the general invoice query (W_GERAL_NOTAS_E_INUTILIZACOES): an invoice or a voided number range with its
    /// issuer, recipient, values and protocols, and its correction letters (WCartaCorrecao) as detail.
    /// JustCancelamentoInutilizacao is the cancellation reason when there is one, else the voiding justification.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "W_GERAL_NOTAS_E_INUTILIZACOES.ID_NOTA_FISCAL", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[WGeralNotasEInutilizacoes,WGeralNotasEInutilizacoes.WCartaCorrecao];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[true];SubQueryInfo[];EdmEntityName[W_GERAL_NOTAS_E_INUTILIZACOES];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "WGeralNotasEInutilizacoes")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais.WGeralNotasEInutilizacoes")]
    public class WGeralNotasEInutilizacoes : Beltaro.Adm.NF.BV.NotaFiscalViewRow
    {
        /// <summary>
        /// Backing store for the letters. It holds null until the first read or after ResetDetails,
        /// and the getter replaces a null with a new empty list on demand.
        /// </summary>
        private IEnumerable<WCartaCorrecao> _WCartaCorrecaoList;

        /// <summary>
        /// The letters travel with the row as a composed child through data-contract serialization,
        /// but XmlIgnore keeps them out of XML serialization. The association joins IdNotaFiscal on
        /// both ends and names the same relation that AdjustHierarchyForSaving fills in by hand.
        /// </summary>
        [DataMember(Name = "WCartaCorrecaoList", EmitDefaultValue = true)]
        [Association("FK_WGeralNotasEInutilizacoes_WCartaCorrecao", "IdNotaFiscal", "IdNotaFiscal", IsForeignKey = false)]
        [Include]
        [Composition]
        [XmlIgnore]
        [Display(AutoGenerateField = false)]
        public IEnumerable<WCartaCorrecao> WCartaCorrecaoList
        {
            // Never returns null. The Any() checks in FillDetails and AdjustHierarchyForSaving
            // depend on this: a row that was never loaded, or was reset, reads as an empty list
            // instead of throwing.
            get { return this._WCartaCorrecaoList ?? (this._WCartaCorrecaoList = new List<WCartaCorrecao>()); }
            // Assigning null is allowed and is how ResetDetails clears the list. The next read
            // then makes a fresh empty list without raising a change.
            set
            {
                // Compares references, not contents. Assigning the same list instance again, or
                // null when the field is already null, does nothing and raises no notification.
                if (this._WCartaCorrecaoList != value)
                {
                    this._WCartaCorrecaoList = value;
                    // Raised only when the stored reference actually changes, with the property
                    // name that client bindings use.
                    this.RaisePropertyChanged("WCartaCorrecaoList");
                }
            }
        }

        /// <summary>
        /// Returns this row first, then each letter's own flattened entities in list order. For
        /// example, if each of two letters returns a list holding only itself, the result is [row,
        /// letter1, letter2].
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            var result = new List<object>() { this };
            // Reading the property here may create the empty list. A row with no letters therefore
            // yields just [this] and never throws.
            foreach (var carta in this.WCartaCorrecaoList)
                result.AddRange(carta.GetFlatEntities());
            return result;
        }

        /// <summary>
        /// Setting the property to null sends it through the setter, so a change is raised if a
        /// list was held. The next FillDetails then sees no letters and queries again.
        /// </summary>
        public virtual void ResetDetails()
        {
            this.WCartaCorrecaoList = null;
        }

        /// <summary>
        /// Loads the correction letters of this invoice (same invoice key and type) when viewNames is null or names them
        /// and none is loaded yet; a positive take loads only the first ones.
        /// </summary>
        public virtual void FillDetails(ConsultaGeralNotasFiscaisDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // A null viewNames means load every detail view. Otherwise the array must contain the
            // exact string "WCartaCorrecao". Because the load runs only when the list is empty, a
            // second call does not query again. A row that truly has no letters queries again on
            // every call.
            if ((viewNames == null || viewNames.Contains("WCartaCorrecao")) && !this.WCartaCorrecaoList.Any())
            {
                // The caller's searches are deserialized and kept, and the per-invoice search is
                // appended after them, so both the caller's filters and this invoice's key reach
                // the service. A null or empty string starts from an empty list.
                List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                // The search is built as a flat token sequence: field, operator, value, condition,
                // field, operator, value. It reads as IdNotaFiscal == this.IdNotaFiscal && TipoNf
                // == this.TipoNf.
                EntitySearch entitySearch = new EntitySearch("WCartaCorrecao");
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdNotaFiscal"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                // The key value is captured now, so changing IdNotaFiscal after this call does not
                // change the letters already loaded.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdNotaFiscal));
                // The "&&" condition joins the two comparisons. Dropping it would leave two
                // adjacent field clauses with no connective.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "TipoNf"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                // TipoNf is nullable, and its current value, null included, is passed as the
                // comparison value.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.TipoNf));
                // Appended last, so the invoice filter is the final entry in the list the service
                // receives.
                entitySearchList.Add(entitySearch);
                // The domain service methods take the search as a string, so the whole list is
                // serialized back in the same format it was read from.
                string search = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
                // With take > 0, the paged query starts at offset 0 and returns at most take
                // letters; for example, take 5 gives the first five. With take 0 or negative, the
                // unpaged query returns them all. A null jEntitySearch is sent as "". ToList runs
                // the query now, so the stored list does not run it again on each read.
                this.WCartaCorrecaoList = (take > 0 ? context.GetPagedWCartaCorrecao(search, 0, take, jEntitySearch ?? "") : context.GetWCartaCorrecaoByEntitySearchNoAssociations(search, jEntitySearch ?? "")).ToList();
            }
        }

        /// <summary>
        /// Links the change set's correction letters of this invoice that came without associations to it (only while it
        /// holds none): each letter points back to it and the invoice lists them. True when associations were written.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Picks the letter entries that came in with no links at all: no back-reference, no
            // current associations and no original ones. It matches them to this row on
            // IdNotaFiscal alone.
            var cartas = changeSet.ChangeSetEntries.Where(e => e.Entity is WCartaCorrecao
                && ((WCartaCorrecao)e.Entity).WGeralNotasEInutilizacoes == null && e.Associations == null && e.OriginalAssociations == null
                && ((WCartaCorrecao)e.Entity).IdNotaFiscal == this.IdNotaFiscal).ToList();
            // Does nothing and reports false when no such letter exists or this row already holds
            // letters, so existing links are never replaced. Reading the property here may create
            // the empty list.
            if (cartas.Count == 0 || this.WCartaCorrecaoList.Any())
                return false;
            // The row's list takes the letters in change-set order, the same order used for ids
            // below.
            this.WCartaCorrecaoList = cartas.Select(e => (WCartaCorrecao)e.Entity).ToList();
            // Associations refer to entries by their position in ChangeSetEntries, so the row's
            // own position is what each letter points back to.
            var id = changeSet.ChangeSetEntries.IndexOf(entity);
            // Collects the letter positions in the same order as the row's list, so index i in ids
            // and item i in the list are the same letter.
            var ids = new List<int>();
            foreach (var carta in cartas)
            {
                // For example, with the row at position 0 and letters at positions 2 and 5, each
                // letter gets WGeralNotasEInutilizacoes → [0] and the row gets WCartaCorrecaoList
                // → [2, 5].
                ids.Add(changeSet.ChangeSetEntries.IndexOf(carta));
                ((WCartaCorrecao)carta.Entity).WGeralNotasEInutilizacoes = this;
                // A new dictionary is needed because the filter above only admits letters whose
                // Associations was null.
                carta.Associations = new Dictionary<string, int[]>();
                carta.Associations.Add("WGeralNotasEInutilizacoes", new[] { id });
            }
            // An existing dictionary on the row is kept, so other associations it holds stay in
            // place.
            if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
            // Dictionary.Add throws if the row already has a WCartaCorrecaoList entry, so this
            // step relies on the row having had none.
            entity.Associations.Add("WCartaCorrecaoList", ids.ToArray());
            return true;
        }

        /// <summary>
        /// The rows of the view that the search's filter (over the view's columns, with its parameters) keeps, as this view;
        /// without a filter, all rows.
        /// </summary>
        public static IQueryable<WGeralNotasEInutilizacoes> OnSearchingReplacement(BeltaroAdministrativo context, string expression, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // A null or empty expression becomes the predicate "true", which keeps every row, and
            // null parameters become an empty array. The query is deferred and runs only when
            // enumerated. The justification column is derived: a cancellation reason of "" with a
            // voiding justification of "X" gives "X", while a reason of "Y" gives "Y" whatever the
            // justification. NotaLoja and NotaTroca are always null here.
            return context.W_GERAL_NOTAS_E_INUTILIZACOES.Where(expression.IsNullOrEmpty() ? "true" : expression, (parameters ?? new List<ObjectParameter>()).ToArray()).Select(e => new WGeralNotasEInutilizacoes
            {
                IdNotaFiscal = e.ID_NOTA_FISCAL,
                TipoNf = e.TIPO_NF,
                NfNumero = e.NF_NUMERO,
                NfNumeroFinal = e.NF_NUMERO_FINAL,
                NfSerie = e.NF_SERIE,
                DataEmissao = e.DATA_EMISSAO,
                LxStatusNfe = e.LX_STATUS_NFE,
                IdOperacaoFinalidade = e.ID_OPERACAO_FINALIDADE,
                DescOperacaoFinalidade = e.DESC_OPERACAO_FINALIDADE,
                EmissorCodigoPfj = e.EMISSOR_CODIGO_PFJ,
                EmissorCnpjCpf = e.EMISSOR_CNPJ_CPF,
                EmissorRazaoSocialNomeCompleto = e.EMISSOR_RAZAO_SOCIAL_NOME_COMPLETO,
                EmissorNomeFantasiaApelido = e.EMISSOR_NOME_FANTASIA_APELIDO,
                UfEmissor = e.UF_EMISSOR,
                DestCodigoPfj = e.DEST_CODIGO_PFJ,
                DestCnpjCpf = e.DEST_CNPJ_CPF,
                DestRazaoSocialNomeCompleto = e.DEST_RAZAO_SOCIAL_NOME_COMPLETO,
                DestNomeFantasiaApelido = e.DEST_NOME_FANTASIA_APELIDO,
                UfDest = e.UF_DEST,
                ValorTotalNf = e.VALOR_TOTAL_NF,
                QtdeItem = e.QTDE_ITEM,
                ProtocoloAutorizacao = e.PROTOCOLO_AUTORIZACAO,
                DataHoraAutorizacaoNfe = e.DATA_HORA_AUTORIZACAO_NFE,
                ProtocoloCancelamento = e.PROTOCOLO_CANCELAMENTO,
                DataHoraCancelamento = e.DATA_HORA_CANCELAMENTO,
                MotivoCancelamento = e.MOTIVO_CANCELAMENTO,
                ProtocoloInutilizacao = e.PROTOCOLO_INUTILIZACAO,
                JustificativaInutilizacao = e.JUSTIFICATIVA_INUTILIZACAO,
                IndicaExisteCce = e.INDICA_EXISTE_CCE,
                JustCancelamentoInutilizacao = e.MOTIVO_CANCELAMENTO != null && e.MOTIVO_CANCELAMENTO != "" ? e.MOTIVO_CANCELAMENTO : e.JUSTIFICATIVA_INUTILIZACAO,
                NotaLoja = null,
                NotaTroca = null
            });
        }


        /// <summary>
        /// Primary key of the row. FillDetails uses it to filter letters, and
        /// AdjustHierarchyForSaving uses it to match letters in a change set.
        /// </summary>
        private long _IdNotaFiscal;
        /// <summary>
        /// This is the only member marked Key, which matches the single primary key named in the
        /// class's publication attribute. The framework metadata shows it as a non-editable text
        /// box that is not nullable.
        /// </summary>
        [DataMember(Name = "IdNotaFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Key]
        [Editable(true)]
        [Display(Name = "Id Nota Fiscal", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_GERAL_NOTAS_E_INUTILIZACOES.ID_NOTA_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_GERAL_NOTAS_E_INUTILIZACOES.ID_NOTA_FISCAL")]
        public long IdNotaFiscal { get { return this._IdNotaFiscal; } set { this.SetMember(ref this._IdNotaFiscal, value, "IdNotaFiscal"); } }

        /// <summary>
        /// Second filter term when loading letters in FillDetails. Its metadata binds it to the
        /// LX_TIPO_NF domain and shows it as a combo box. It is nullable, so a row may carry no
        /// type.
        /// </summary>
        private byte? _TipoNf;
        [DataMember(Name = "TipoNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tipo de Nota Fiscal", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];DomainName[LX_TIPO_NF];ObjectClass[ComboBox];ExcludedAsFilter[false];FilterDataKey[W_GERAL_NOTAS_E_INUTILIZACOES.TIPO_NF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_GERAL_NOTAS_E_INUTILIZACOES.TIPO_NF")]
        public byte? TipoNf { get { return this._TipoNf; } set { this.SetMember(ref this._TipoNf, value, "TipoNf"); } }

        /// <summary>
        /// Copied directly from NF_NUMERO. It is nullable and shown as a numeric text box.
        /// </summary>
        private long? _NfNumero;
        [DataMember(Name = "NfNumero", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Número", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[W_GERAL_NOTAS_E_INUTILIZACOES.NF_NUMERO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_GERAL_NOTAS_E_INUTILIZACOES.NF_NUMERO")]
        public long? NfNumero { get { return this._NfNumero; } set { this.SetMember(ref this._NfNumero, value, "NfNumero"); } }

        /// <summary>
        /// Copied directly from NF_NUMERO_FINAL. It is nullable and sits next to NfNumero in
        /// display order.
        /// </summary>
        private long? _NfNumeroFinal;
        [DataMember(Name = "NfNumeroFinal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Número Final", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[W_GERAL_NOTAS_E_INUTILIZACOES.NF_NUMERO_FINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_GERAL_NOTAS_E_INUTILIZACOES.NF_NUMERO_FINAL")]
        public long? NfNumeroFinal { get { return this._NfNumeroFinal; } set { this.SetMember(ref this._NfNumeroFinal, value, "NfNumeroFinal"); } }

        /// <summary>
        /// Copied from NF_SERIE as text, so any leading zeros the view returns are kept.
        /// </summary>
        private string _NfSerie;
        [DataMember(Name = "NfSerie", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Série", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_GERAL_NOTAS_E_INUTILIZACOES.NF_SERIE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_GERAL_NOTAS_E_INUTILIZACOES.NF_SERIE")]
        public string NfSerie { get { return this._NfSerie; } set { this.SetMember(ref this._NfSerie, value, "NfSerie"); } }

        /// <summary>
        /// Emission date copied from DATA_EMISSAO and shown as a date-time text box. It is
        /// nullable.
        /// </summary>
        private DateTime? _DataEmissao;
        [DataMember(Name = "DataEmissao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Emissão", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[DateTimeTextBox];ExcludedAsFilter[false];FilterDataKey[W_GERAL_NOTAS_E_INUTILIZACOES.DATA_EMISSAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_GERAL_NOTAS_E_INUTILIZACOES.DATA_EMISSAO")]
        public DateTime? DataEmissao { get { return this._DataEmissao; } set { this.SetMember(ref this._DataEmissao, value, "DataEmissao"); } }

        /// <summary>
        /// Nullable short bound to the LX_STATUS_NFE domain and shown as a combo box.
        /// </summary>
        private short? _LxStatusNfe;
        [DataMember(Name = "LxStatusNfe", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Status NF-e", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];DomainName[LX_STATUS_NFE];ObjectClass[ComboBox];ExcludedAsFilter[false];FilterDataKey[W_GERAL_NOTAS_E_INUTILIZACOES.LX_STATUS_NFE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_GERAL_NOTAS_E_INUTILIZACOES.LX_STATUS_NFE")]
        public short? LxStatusNfe { get { return this._LxStatusNfe; } set { this.SetMember(ref this._LxStatusNfe, value, "LxStatusNfe"); } }

        /// <summary>
        /// The operation-purpose id and, in the next field, its description both come from the
        /// view, so the row needs no extra lookup to show the text.
        /// </summary>
        private int? _IdOperacaoFinalidade;
        [DataMember(Name = "IdOperacaoFinalidade", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Operação Finalidade", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[W_GERAL_NOTAS_E_INUTILIZACOES.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_GERAL_NOTAS_E_INUTILIZACOES.ID_OPERACAO_FINALIDADE")]
        public int? IdOperacaoFinalidade { get { return this._IdOperacaoFinalidade; } set { this.SetMember(ref this._IdOperacaoFinalidade, value, "IdOperacaoFinalidade"); } }

        /// <summary>
        /// Description paired with IdOperacaoFinalidade, copied from DESC_OPERACAO_FINALIDADE.
        /// </summary>
        private string _DescOperacaoFinalidade;
        [DataMember(Name = "DescOperacaoFinalidade", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Operação Finalidade", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_GERAL_NOTAS_E_INUTILIZACOES.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_GERAL_NOTAS_E_INUTILIZACOES.DESC_OPERACAO_FINALIDADE")]
        public string DescOperacaoFinalidade { get { return this._DescOperacaoFinalidade; } set { this.SetMember(ref this._DescOperacaoFinalidade, value, "DescOperacaoFinalidade"); } }

        /// <summary>
        /// The issuer fields run from here through UfEmissor, at display orders 9 to 13. Each one
        /// is copied directly from the matching EMISSOR_ or UF_ column.
        /// </summary>
        private string _EmissorCodigoPfj;
        [DataMember(Name = "EmissorCodigoPfj", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código Emissor", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_GERAL_NOTAS_E_INUTILIZACOES.EMISSOR_CODIGO_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_GERAL_NOTAS_E_INUTILIZACOES.EMISSOR_CODIGO_PFJ")]
        public string EmissorCodigoPfj { get { return this._EmissorCodigoPfj; } set { this.SetMember(ref this._EmissorCodigoPfj, value, "EmissorCodigoPfj"); } }

        /// <summary>
        /// Tax id of the issuer, held as text as the view returns it.
        /// </summary>
        private string _EmissorCnpjCpf;
        [DataMember(Name = "EmissorCnpjCpf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "CNPJ/CPF Emissor", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_GERAL_NOTAS_E_INUTILIZACOES.EMISSOR_CNPJ_CPF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_GERAL_NOTAS_E_INUTILIZACOES.EMISSOR_CNPJ_CPF")]
        public string EmissorCnpjCpf { get { return this._EmissorCnpjCpf; } set { this.SetMember(ref this._EmissorCnpjCpf, value, "EmissorCnpjCpf"); } }

        /// <summary>
        /// Issuer's full name, with display order 11.
        /// </summary>
        private string _EmissorRazaoSocialNomeCompleto;
        [DataMember(Name = "EmissorRazaoSocialNomeCompleto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Emissor", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_GERAL_NOTAS_E_INUTILIZACOES.EMISSOR_RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_GERAL_NOTAS_E_INUTILIZACOES.EMISSOR_RAZAO_SOCIAL_NOME_COMPLETO")]
        public string EmissorRazaoSocialNomeCompleto { get { return this._EmissorRazaoSocialNomeCompleto; } set { this.SetMember(ref this._EmissorRazaoSocialNomeCompleto, value, "EmissorRazaoSocialNomeCompleto"); } }

        /// <summary>
        /// Issuer's trade name, copied from EMISSOR_NOME_FANTASIA_APELIDO.
        /// </summary>
        private string _EmissorNomeFantasiaApelido;
        [DataMember(Name = "EmissorNomeFantasiaApelido", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nome Fantasia Emissor", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_GERAL_NOTAS_E_INUTILIZACOES.EMISSOR_NOME_FANTASIA_APELIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_GERAL_NOTAS_E_INUTILIZACOES.EMISSOR_NOME_FANTASIA_APELIDO")]
        public string EmissorNomeFantasiaApelido { get { return this._EmissorNomeFantasiaApelido; } set { this.SetMember(ref this._EmissorNomeFantasiaApelido, value, "EmissorNomeFantasiaApelido"); } }

        /// <summary>
        /// Issuer's state, held as text.
        /// </summary>
        private string _UfEmissor;
        [DataMember(Name = "UfEmissor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "UF Emissor", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_GERAL_NOTAS_E_INUTILIZACOES.UF_EMISSOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_GERAL_NOTAS_E_INUTILIZACOES.UF_EMISSOR")]
        public string UfEmissor { get { return this._UfEmissor; } set { this.SetMember(ref this._UfEmissor, value, "UfEmissor"); } }

        /// <summary>
        /// The recipient fields run from here through UfDest, at display orders 14 to 18, and
        /// mirror the issuer block field for field.
        /// </summary>
        private string _DestCodigoPfj;
        [DataMember(Name = "DestCodigoPfj", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código Destinatário", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_GERAL_NOTAS_E_INUTILIZACOES.DEST_CODIGO_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_GERAL_NOTAS_E_INUTILIZACOES.DEST_CODIGO_PFJ")]
        public string DestCodigoPfj { get { return this._DestCodigoPfj; } set { this.SetMember(ref this._DestCodigoPfj, value, "DestCodigoPfj"); } }

        /// <summary>
        /// Tax id of the recipient, held as text.
        /// </summary>
        private string _DestCnpjCpf;
        [DataMember(Name = "DestCnpjCpf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "CNPJ/CPF Destinatário", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_GERAL_NOTAS_E_INUTILIZACOES.DEST_CNPJ_CPF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_GERAL_NOTAS_E_INUTILIZACOES.DEST_CNPJ_CPF")]
        public string DestCnpjCpf { get { return this._DestCnpjCpf; } set { this.SetMember(ref this._DestCnpjCpf, value, "DestCnpjCpf"); } }

        /// <summary>
        /// Recipient's full name, with display order 16.
        /// </summary>
        private string _DestRazaoSocialNomeCompleto;
        [DataMember(Name = "DestRazaoSocialNomeCompleto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Destinatário", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_GERAL_NOTAS_E_INUTILIZACOES.DEST_RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_GERAL_NOTAS_E_INUTILIZACOES.DEST_RAZAO_SOCIAL_NOME_COMPLETO")]
        public string DestRazaoSocialNomeCompleto { get { return this._DestRazaoSocialNomeCompleto; } set { this.SetMember(ref this._DestRazaoSocialNomeCompleto, value, "DestRazaoSocialNomeCompleto"); } }

        /// <summary>
        /// Recipient's trade name, copied from DEST_NOME_FANTASIA_APELIDO.
        /// </summary>
        private string _DestNomeFantasiaApelido;
        [DataMember(Name = "DestNomeFantasiaApelido", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nome Fantasia Destinatário", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_GERAL_NOTAS_E_INUTILIZACOES.DEST_NOME_FANTASIA_APELIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_GERAL_NOTAS_E_INUTILIZACOES.DEST_NOME_FANTASIA_APELIDO")]
        public string DestNomeFantasiaApelido { get { return this._DestNomeFantasiaApelido; } set { this.SetMember(ref this._DestNomeFantasiaApelido, value, "DestNomeFantasiaApelido"); } }

        /// <summary>
        /// Recipient's state, held as text.
        /// </summary>
        private string _UfDest;
        [DataMember(Name = "UfDest", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "UF Destinatário", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_GERAL_NOTAS_E_INUTILIZACOES.UF_DEST];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_GERAL_NOTAS_E_INUTILIZACOES.UF_DEST")]
        public string UfDest { get { return this._UfDest; } set { this.SetMember(ref this._UfDest, value, "UfDest"); } }

        /// <summary>
        /// Total value as a nullable decimal, shown as a numeric text box. Its metadata marks it as
        /// not a measure.
        /// </summary>
        private decimal? _ValorTotalNf;
        [DataMember(Name = "ValorTotalNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Total", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[W_GERAL_NOTAS_E_INUTILIZACOES.VALOR_TOTAL_NF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_GERAL_NOTAS_E_INUTILIZACOES.VALOR_TOTAL_NF")]
        public decimal? ValorTotalNf { get { return this._ValorTotalNf; } set { this.SetMember(ref this._ValorTotalNf, value, "ValorTotalNf"); } }

        /// <summary>
        /// Item count copied from QTDE_ITEM. It is nullable, so a row may carry no count.
        /// </summary>
        private int? _QtdeItem;
        [DataMember(Name = "QtdeItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Qtde Itens", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[W_GERAL_NOTAS_E_INUTILIZACOES.QTDE_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_GERAL_NOTAS_E_INUTILIZACOES.QTDE_ITEM")]
        public int? QtdeItem { get { return this._QtdeItem; } set { this.SetMember(ref this._QtdeItem, value, "QtdeItem"); } }

        /// <summary>
        /// The authorization protocol and, in the next field, its date-time come from the view
        /// together.
        /// </summary>
        private string _ProtocoloAutorizacao;
        [DataMember(Name = "ProtocoloAutorizacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Protocolo Autorização", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_GERAL_NOTAS_E_INUTILIZACOES.PROTOCOLO_AUTORIZACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_GERAL_NOTAS_E_INUTILIZACOES.PROTOCOLO_AUTORIZACAO")]
        public string ProtocoloAutorizacao { get { return this._ProtocoloAutorizacao; } set { this.SetMember(ref this._ProtocoloAutorizacao, value, "ProtocoloAutorizacao"); } }

        /// <summary>
        /// Authorization date-time copied from DATA_HORA_AUTORIZACAO_NFE.
        /// </summary>
        private DateTime? _DataHoraAutorizacaoNfe;
        [DataMember(Name = "DataHoraAutorizacaoNfe", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Autorização", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[DateTimeTextBox];ExcludedAsFilter[false];FilterDataKey[W_GERAL_NOTAS_E_INUTILIZACOES.DATA_HORA_AUTORIZACAO_NFE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_GERAL_NOTAS_E_INUTILIZACOES.DATA_HORA_AUTORIZACAO_NFE")]
        public DateTime? DataHoraAutorizacaoNfe { get { return this._DataHoraAutorizacaoNfe; } set { this.SetMember(ref this._DataHoraAutorizacaoNfe, value, "DataHoraAutorizacaoNfe"); } }

        /// <summary>
        /// The cancellation protocol, date-time and reason that follow come from their own view
        /// columns.
        /// </summary>
        private string _ProtocoloCancelamento;
        [DataMember(Name = "ProtocoloCancelamento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Protocolo Cancelamento", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_GERAL_NOTAS_E_INUTILIZACOES.PROTOCOLO_CANCELAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_GERAL_NOTAS_E_INUTILIZACOES.PROTOCOLO_CANCELAMENTO")]
        public string ProtocoloCancelamento { get { return this._ProtocoloCancelamento; } set { this.SetMember(ref this._ProtocoloCancelamento, value, "ProtocoloCancelamento"); } }

        /// <summary>
        /// Cancellation date-time, shown as a date-time text box.
        /// </summary>
        private DateTime? _DataHoraCancelamento;
        [DataMember(Name = "DataHoraCancelamento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cancelamento", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[DateTimeTextBox];ExcludedAsFilter[false];FilterDataKey[W_GERAL_NOTAS_E_INUTILIZACOES.DATA_HORA_CANCELAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_GERAL_NOTAS_E_INUTILIZACOES.DATA_HORA_CANCELAMENTO")]
        public DateTime? DataHoraCancelamento { get { return this._DataHoraCancelamento; } set { this.SetMember(ref this._DataHoraCancelamento, value, "DataHoraCancelamento"); } }

        /// <summary>
        /// Also feeds JustCancelamentoInutilizacao, where a non-null, non-empty value here takes
        /// priority over JustificativaInutilizacao.
        /// </summary>
        private string _MotivoCancelamento;
        [DataMember(Name = "MotivoCancelamento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Motivo Cancelamento", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_GERAL_NOTAS_E_INUTILIZACOES.MOTIVO_CANCELAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_GERAL_NOTAS_E_INUTILIZACOES.MOTIVO_CANCELAMENTO")]
        public string MotivoCancelamento { get { return this._MotivoCancelamento; } set { this.SetMember(ref this._MotivoCancelamento, value, "MotivoCancelamento"); } }

        /// <summary>
        /// The voiding protocol and the justification below come from the view's voiding columns.
        /// </summary>
        private string _ProtocoloInutilizacao;
        [DataMember(Name = "ProtocoloInutilizacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Protocolo Inutilização", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_GERAL_NOTAS_E_INUTILIZACOES.PROTOCOLO_INUTILIZACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_GERAL_NOTAS_E_INUTILIZACOES.PROTOCOLO_INUTILIZACAO")]
        public string ProtocoloInutilizacao { get { return this._ProtocoloInutilizacao; } set { this.SetMember(ref this._ProtocoloInutilizacao, value, "ProtocoloInutilizacao"); } }

        /// <summary>
        /// Used as the fallback for JustCancelamentoInutilizacao whenever MotivoCancelamento is
        /// null or empty.
        /// </summary>
        private string _JustificativaInutilizacao;
        [DataMember(Name = "JustificativaInutilizacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Justificativa Inutilização", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_GERAL_NOTAS_E_INUTILIZACOES.JUSTIFICATIVA_INUTILIZACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_GERAL_NOTAS_E_INUTILIZACOES.JUSTIFICATIVA_INUTILIZACAO")]
        public string JustificativaInutilizacao { get { return this._JustificativaInutilizacao; } set { this.SetMember(ref this._JustificativaInutilizacao, value, "JustificativaInutilizacao"); } }

        /// <summary>
        /// Flag read from the view and shown as a check box. FillDetails does not consult it and
        /// queries for letters whatever its value.
        /// </summary>
        private bool? _IndicaExisteCce;
        [DataMember(Name = "IndicaExisteCce", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Possui CC-e", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[W_GERAL_NOTAS_E_INUTILIZACOES.INDICA_EXISTE_CCE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_GERAL_NOTAS_E_INUTILIZACOES.INDICA_EXISTE_CCE")]
        public bool? IndicaExisteCce { get { return this._IndicaExisteCce; } set { this.SetMember(ref this._IndicaExisteCce, value, "IndicaExisteCce"); } }

        /// <summary>
        /// Derived rather than read from one column. Its filter data key repeats the same
        /// conditional in the view's syntax, so a filter on this column tests the same derived
        /// value that OnSearchingReplacement projects.
        /// </summary>
        private string _JustCancelamentoInutilizacao;
        [DataMember(Name = "JustCancelamentoInutilizacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Justificativa", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[W_GERAL_NOTAS_E_INUTILIZACOES.MOTIVO_CANCELAMENTO <> null && W_GERAL_NOTAS_E_INUTILIZACOES.MOTIVO_CANCELAMENTO <> '' ? W_GERAL_NOTAS_E_INUTILIZACOES.MOTIVO_CANCELAMENTO : W_GERAL_NOTAS_E_INUTILIZACOES.JUSTIFICATIVA_INUTILIZACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        public string JustCancelamentoInutilizacao { get { return this._JustCancelamentoInutilizacao; } set { this.SetMember(ref this._JustCancelamentoInutilizacao, value, "JustCancelamentoInutilizacao"); } }

        /// <summary>
        /// OnSearchingReplacement sets this to null, so rows from that query carry no value here
        /// unless it is set later.
        /// </summary>
        private bool? _NotaLoja;
        /// <summary>Whether the invoice is a store's; the view has no column for it (its data key is null).</summary>
        [DataMember(Name = "NotaLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nota Loja", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[null];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        public bool? NotaLoja { get { return this._NotaLoja; } set { this.SetMember(ref this._NotaLoja, value, "NotaLoja"); } }

        /// <summary>
        /// Like NotaLoja, this is set to null by OnSearchingReplacement and has no view column to
        /// filter on.
        /// </summary>
        private bool? _NotaTroca;
        /// <summary>Whether the invoice is an exchange's; the view has no column for it (its data key is null).</summary>
        [DataMember(Name = "NotaTroca", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nota Troca", Description = "", Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[null];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        public bool? NotaTroca { get { return this._NotaTroca; } set { this.SetMember(ref this._NotaTroca, value, "NotaTroca"); } }
    }
}
