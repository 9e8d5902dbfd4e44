/*
 * Declares the entity types of the incoming-invoice screen, all deriving from Entity. Three of
 * them map to tables through BeltaroPublicationViewAttribute: an item's vehicle row, an item link
 * and a related-invoice item. Each of those has one Key, a parent navigation property and a
 * LoadParent that reads the foreign key and fills the navigation from the domain service passed
 * in. The other three carry only data members. Every data setter does nothing on an equal value;
 * otherwise it validates, raises changing, assigns and raises changed. Navigation setters only
 * assign, so a key must be set before LoadParent is called.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    using System;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    // The incoming invoice screen's view of an item's vehicle data (its composition hierarchy names it under LnfNotaFiscalItemEntrada): the table is keyed by the item, in the generated shape of the screen's other child views.
    [Serializable()]
    [BeltaroPublicationViewAttribute(PrimaryKeys="LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.ID_NOTA_FISCAL_ITEM_ENTRADA", IsUpdatable=true, EdmName="Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference=false, Name="LnfNotaFiscalItemEntradaVeiculo")]
    public partial class LnfNotaFiscalItemEntradaVeiculo : Entity
    {
        /// <summary>
        /// Holds the item id, which is both this row's key and the link to its parent item, so one
        /// vehicle row exists per item.
        /// </summary>
        private long _IdNotaFiscalItemEntrada;
        /// <summary>
        /// This is only set by the navigation setter, either through LoadParent or by a caller;
        /// nothing here keeps it matched to _IdNotaFiscalItemEntrada.
        /// </summary>
        private LnfNotaFiscalItemEntrada _LnfNotaFiscalItemEntrada;

        [DataMember(Name="IdNotaFiscalItemEntrada", EmitDefaultValue=true)]
        [Key()]
        [XmlAttribute()]
        public long IdNotaFiscalItemEntrada
        {
            get { return this._IdNotaFiscalItemEntrada; }
            set
            {
                // Assigning the current value is a no-op with no validation and no events: setting
                // 42 over 42 changes nothing. Only a different value takes the path below.
                if (this._IdNotaFiscalItemEntrada != value)
                {
                    // Validation comes before both the notification and the assignment, so if
                    // ValidateProperty throws, the field keeps its old value and no change events
                    // fire.
                    this.ValidateProperty("IdNotaFiscalItemEntrada", value);
                    // Raised while the field still holds the old value, so anything reading the
                    // property during this notification sees the old id.
                    this.RaiseDataMemberChanging("IdNotaFiscalItemEntrada");
                    this._IdNotaFiscalItemEntrada = value;
                    // Raised after the assignment, so readers now see the new id.
                    this.RaiseDataMemberChanged("IdNotaFiscalItemEntrada");
                }
            }
        }

        /// <summary>
        /// Without DataMember and with XmlIgnore, the parent item is left out of data-contract and
        /// XML output. A copy rebuilt from either format has it null until LoadParent runs.
        /// </summary>
        [XmlIgnore()]
        [Display(AutoGenerateField=false)]
        public LnfNotaFiscalItemEntrada LnfNotaFiscalItemEntrada
        {
            get { return this._LnfNotaFiscalItemEntrada; }
            // This setter has no validation and no events, and it does not update
            // IdNotaFiscalItemEntrada to match the assigned item.
            set { this._LnfNotaFiscalItemEntrada = value; }
        }

        /// <summary>The view has no child collections: the flat list holds just this instance.</summary>
        public virtual System.Collections.Generic.List<object> GetFlatEntities()
        {
            // Each call returns a new one-element list, so callers may add to or clear it without
            // touching this entity.
            return new System.Collections.Generic.List<object>() { this };
        }

        /// <summary>There are no detail collections to reset.</summary>
        public virtual void ResetDetails()
        {
        }
        /// <summary>Loads the owning item (without its associations); null when none matches.</summary>
        public void LoadParent(NotaFiscalEntradaDomainService context)
        {
            // Uses the key as it stands at call time. The previous parent is replaced every time,
            // even by null.
            this.LnfNotaFiscalItemEntrada = context.GetLnfNotaFiscalItemEntradaByKey(this.IdNotaFiscalItemEntrada);
        }
    }

    // The incoming invoice screen's view of its related-item links (its composition hierarchy names it under LnfNotaFiscalEntrada): the key and the parent invoice key.
    [Serializable()]
    [BeltaroPublicationViewAttribute(PrimaryKeys="LNF_NOTA_FISCAL_ITEM_RELACIONADA.ID_NOTA_FISCAL_ITEM_RELACIONADA", IsUpdatable=true, EdmName="Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LNF_NOTA_FISCAL_ITEM_RELACIONADA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference=false, Name="LnfNotaFiscalItemRelacionada")]
    public partial class LnfNotaFiscalItemRelacionada : Entity
    {
        // The related incoming invoice, read through the link's related item (inferred; the search filters on these).
        private System.Nullable<DateTime> _DataEmissaoRelacionada;
        private string _NfDanfeChaveRelacionada;
        private string _NfNumeroRelacionada;
        private string _NfSerieRelacionada;

        /// <summary>
        /// This is a nullable date, so the equality check is lifted: null over null raises nothing,
        /// while null to a date, or a date to null, counts as a change.
        /// </summary>
        [DataMember(Name="DataEmissaoRelacionada", EmitDefaultValue=true)]
        [XmlAttribute()]
        public System.Nullable<DateTime> DataEmissaoRelacionada
        {
            get { return this._DataEmissaoRelacionada; }
            set
            {
                if (this._DataEmissaoRelacionada != value)
                {
                    this.ValidateProperty("DataEmissaoRelacionada", value);
                    this.RaiseDataMemberChanging("DataEmissaoRelacionada");
                    this._DataEmissaoRelacionada = value;
                    this.RaiseDataMemberChanged("DataEmissaoRelacionada");
                }
            }
        }

        /// <summary>
        /// The != check compares string contents, so an equal string from another source raises
        /// nothing. Null and "" differ, so switching between them does raise events.
        /// </summary>
        [DataMember(Name="NfDanfeChaveRelacionada", EmitDefaultValue=true)]
        [XmlAttribute()]
        public string NfDanfeChaveRelacionada
        {
            get { return this._NfDanfeChaveRelacionada; }
            set
            {
                if (this._NfDanfeChaveRelacionada != value)
                {
                    this.ValidateProperty("NfDanfeChaveRelacionada", value);
                    this.RaiseDataMemberChanging("NfDanfeChaveRelacionada");
                    this._NfDanfeChaveRelacionada = value;
                    this.RaiseDataMemberChanged("NfDanfeChaveRelacionada");
                }
            }
        }

        [DataMember(Name="NfNumeroRelacionada", EmitDefaultValue=true)]
        [XmlAttribute()]
        public string NfNumeroRelacionada
        {
            get { return this._NfNumeroRelacionada; }
            set
            {
                if (this._NfNumeroRelacionada != value)
                {
                    this.ValidateProperty("NfNumeroRelacionada", value);
                    this.RaiseDataMemberChanging("NfNumeroRelacionada");
                    this._NfNumeroRelacionada = value;
                    this.RaiseDataMemberChanged("NfNumeroRelacionada");
                }
            }
        }

        [DataMember(Name="NfSerieRelacionada", EmitDefaultValue=true)]
        [XmlAttribute()]
        public string NfSerieRelacionada
        {
            get { return this._NfSerieRelacionada; }
            set
            {
                if (this._NfSerieRelacionada != value)
                {
                    this.ValidateProperty("NfSerieRelacionada", value);
                    this.RaiseDataMemberChanging("NfSerieRelacionada");
                    this._NfSerieRelacionada = value;
                    this.RaiseDataMemberChanged("NfSerieRelacionada");
                }
            }
        }

        /// <summary>
        /// This key is an int while the parent invoice key below is a long, matching the property
        /// types that expose them.
        /// </summary>
        private int _IdNotaFiscalItemRelacionada;
        private long _IdNotaFiscalEntrada;
        private LnfNotaFiscalEntrada _LnfNotaFiscalEntrada;

        /// <summary>
        /// Marked as the Key and named as the table's primary key in the publication attribute.
        /// </summary>
        [DataMember(Name="IdNotaFiscalItemRelacionada", EmitDefaultValue=true)]
        [Key()]
        [XmlAttribute()]
        public int IdNotaFiscalItemRelacionada
        {
            get { return this._IdNotaFiscalItemRelacionada; }
            set
            {
                if (this._IdNotaFiscalItemRelacionada != value)
                {
                    this.ValidateProperty("IdNotaFiscalItemRelacionada", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalItemRelacionada");
                    this._IdNotaFiscalItemRelacionada = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalItemRelacionada");
                }
            }
        }

        /// <summary>
        /// This is the foreign key LoadParent filters on. Changing it does not clear or reload
        /// LnfNotaFiscalEntrada.
        /// </summary>
        [DataMember(Name="IdNotaFiscalEntrada", EmitDefaultValue=true)]
        [XmlAttribute()]
        public long IdNotaFiscalEntrada
        {
            get { return this._IdNotaFiscalEntrada; }
            set
            {
                if (this._IdNotaFiscalEntrada != value)
                {
                    this.ValidateProperty("IdNotaFiscalEntrada", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalEntrada");
                    this._IdNotaFiscalEntrada = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalEntrada");
                }
            }
        }

        [XmlIgnore()]
        [Display(AutoGenerateField=false)]
        public LnfNotaFiscalEntrada LnfNotaFiscalEntrada
        {
            get { return this._LnfNotaFiscalEntrada; }
            // Only assigns, like the other navigation setters, and does not touch
            // IdNotaFiscalEntrada.
            set { this._LnfNotaFiscalEntrada = value; }
        }

        /// <summary>The view has no child collections: the flat list holds just this instance.</summary>
        public virtual System.Collections.Generic.List<object> GetFlatEntities()
        {
            return new System.Collections.Generic.List<object>() { this };
        }

        /// <summary>There are no detail collections to reset.</summary>
        public virtual void ResetDetails()
        {
        }
        /// <summary>Loads the owning incoming invoice (without its associations); null when none matches.</summary>
        public void LoadParent(NotaFiscalEntradaDomainService context)
        {
            // The key is copied into a local so the lambda below captures the value held when
            // LoadParent started.
            var id = this.IdNotaFiscalEntrada;
            // Calls the domain service search with null and "" and keeps the first row whose
            // invoice id equals the key. FirstOrDefault yields null when none matches and the
            // first row if several do.
            this.LnfNotaFiscalEntrada = context.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(null, "").Where(r => r.IdNotaFiscalEntrada == id).FirstOrDefault();
        }
    }

    // The incoming invoice screen's view of the items of a related invoice (its composition hierarchy names it under LnfNotaFiscalRelacionada, joined on IdNotaFiscalRelacionada and IdNotaFiscalEntrada),
    // with the key of the item link it reads (IdNotaFiscalItemRelacionada), which the screen's export sorts on.
    [Serializable()]
    [BeltaroPublicationViewAttribute(PrimaryKeys="LNF_NOTA_FISCAL_RELACIONADA_ITENS.ID_NOTA_FISCAL_RELACIONADA_ITENS", IsUpdatable=true, EdmName="Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LNF_NOTA_FISCAL_RELACIONADA_ITENS];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference=false, Name="LnfNotaFiscalRelacionadaItens")]
    public partial class LnfNotaFiscalRelacionadaItens : Entity
    {
        /// <summary>
        /// The row's own key, a long, as named in PrimaryKeys.
        /// </summary>
        private long _IdNotaFiscalRelacionadaItens;
        /// <summary>
        /// The related invoice's id, which LoadParent uses as the only match condition.
        /// </summary>
        private int _IdNotaFiscalRelacionada;
        private long _IdNotaFiscalEntrada;
        /// <summary>
        /// The id of the item link this row reads. It is an int, matching
        /// LnfNotaFiscalItemRelacionada's key.
        /// </summary>
        private int _IdNotaFiscalItemRelacionada;
        private LnfNotaFiscalRelacionada _LnfNotaFiscalRelacionada;

        [DataMember(Name="IdNotaFiscalRelacionadaItens", EmitDefaultValue=true)]
        [Key()]
        [XmlAttribute()]
        public long IdNotaFiscalRelacionadaItens
        {
            get { return this._IdNotaFiscalRelacionadaItens; }
            set
            {
                if (this._IdNotaFiscalRelacionadaItens != value)
                {
                    this.ValidateProperty("IdNotaFiscalRelacionadaItens", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalRelacionadaItens");
                    this._IdNotaFiscalRelacionadaItens = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalRelacionadaItens");
                }
            }
        }

        [DataMember(Name="IdNotaFiscalRelacionada", EmitDefaultValue=true)]
        [XmlAttribute()]
        public int IdNotaFiscalRelacionada
        {
            get { return this._IdNotaFiscalRelacionada; }
            set
            {
                if (this._IdNotaFiscalRelacionada != value)
                {
                    this.ValidateProperty("IdNotaFiscalRelacionada", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalRelacionada");
                    this._IdNotaFiscalRelacionada = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalRelacionada");
                }
            }
        }

        [DataMember(Name="IdNotaFiscalEntrada", EmitDefaultValue=true)]
        [XmlAttribute()]
        public long IdNotaFiscalEntrada
        {
            get { return this._IdNotaFiscalEntrada; }
            set
            {
                if (this._IdNotaFiscalEntrada != value)
                {
                    this.ValidateProperty("IdNotaFiscalEntrada", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalEntrada");
                    this._IdNotaFiscalEntrada = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalEntrada");
                }
            }
        }

        /// <summary>
        /// This is the only member here with a FunctionalPoint filter key, and it points at the key
        /// column of LNF_NOTA_FISCAL_ITEM_RELACIONADA rather than this view's table.
        /// </summary>
        [DataMember(Name="IdNotaFiscalItemRelacionada", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.ID_NOTA_FISCAL_ITEM_RELACIONADA]")]
        public int IdNotaFiscalItemRelacionada
        {
            get { return this._IdNotaFiscalItemRelacionada; }
            set
            {
                if (this._IdNotaFiscalItemRelacionada != value)
                {
                    this.ValidateProperty("IdNotaFiscalItemRelacionada", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalItemRelacionada");
                    this._IdNotaFiscalItemRelacionada = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalItemRelacionada");
                }
            }
        }

        [XmlIgnore()]
        [Display(AutoGenerateField=false)]
        public LnfNotaFiscalRelacionada LnfNotaFiscalRelacionada
        {
            get { return this._LnfNotaFiscalRelacionada; }
            // Only assigns. IdNotaFiscalRelacionada is not updated from the object given.
            set { this._LnfNotaFiscalRelacionada = value; }
        }

        /// <summary>The view has no child collections: the flat list holds just this instance.</summary>
        public virtual System.Collections.Generic.List<object> GetFlatEntities()
        {
            return new System.Collections.Generic.List<object>() { this };
        }

        /// <summary>There are no detail collections to reset.</summary>
        public virtual void ResetDetails()
        {
        }
        /// <summary>Loads the owning related invoice; null when none matches.</summary>
        public void LoadParent(NotaFiscalEntradaDomainService context)
        {
            // A local copy, so the filter uses the id as read when LoadParent starts.
            var id = this.IdNotaFiscalRelacionada;
            // The search is run through LnfNotaFiscalRelacionada's static OnSearchingReplacement
            // with the service's GetEDM() and three nulls. Rows are then matched on
            // IdNotaFiscalRelacionada alone, so this row's IdNotaFiscalEntrada plays no part in
            // the match.
            this.LnfNotaFiscalRelacionada = LnfNotaFiscalRelacionada.OnSearchingReplacement(context.GetEDM(), null, null, null).Where(r => r.IdNotaFiscalRelacionada == id).FirstOrDefault();
        }
    }

    // A client-side entity of the screen: its queries only authorize and answer an empty list; the controller fills it (operation/purpose id, purpose and operation) from LCF_OPERACAO_FINALIDADE.
    [Serializable()]
    [DataContract(IsReference=false, Name="OperacaoFinalidade")]
    public partial class OperacaoFinalidade : Entity
    {
        /// <summary>
        /// This entity has no publication attribute, parent navigation or LoadParent; its members
        /// are these three ints behind the same change-notifying setters.
        /// </summary>
        private int _IdFinalidadeOperacao;
        private int _IdFinalidade;
        private int _IdOperacao;

        /// <summary>
        /// The Key for this entity. It is an int, so two instances left unfilled both read 0.
        /// </summary>
        [DataMember(Name="IdFinalidadeOperacao", EmitDefaultValue=true)]
        [Key()]
        [XmlAttribute()]
        public int IdFinalidadeOperacao
        {
            get { return this._IdFinalidadeOperacao; }
            set
            {
                if (this._IdFinalidadeOperacao != value)
                {
                    this.ValidateProperty("IdFinalidadeOperacao", value);
                    this.RaiseDataMemberChanging("IdFinalidadeOperacao");
                    this._IdFinalidadeOperacao = value;
                    this.RaiseDataMemberChanged("IdFinalidadeOperacao");
                }
            }
        }

        /// <summary>
        /// Uses the same setter pattern: an equal value is skipped, and a different one is
        /// validated and then announced before and after assignment.
        /// </summary>
        [DataMember(Name="IdFinalidade", EmitDefaultValue=true)]
        [XmlAttribute()]
        public int IdFinalidade
        {
            get { return this._IdFinalidade; }
            set
            {
                if (this._IdFinalidade != value)
                {
                    this.ValidateProperty("IdFinalidade", value);
                    this.RaiseDataMemberChanging("IdFinalidade");
                    this._IdFinalidade = value;
                    this.RaiseDataMemberChanged("IdFinalidade");
                }
            }
        }

        [DataMember(Name="IdOperacao", EmitDefaultValue=true)]
        [XmlAttribute()]
        public int IdOperacao
        {
            get { return this._IdOperacao; }
            set
            {
                if (this._IdOperacao != value)
                {
                    this.ValidateProperty("IdOperacao", value);
                    this.RaiseDataMemberChanging("IdOperacao");
                    this._IdOperacao = value;
                    this.RaiseDataMemberChanged("IdOperacao");
                }
            }
        }

    }

    // A client-side entity of the screen: the controller fills it from LNF_CONDICAO_PAGAMENTO (id, code, description).
    [Serializable()]
    [DataContract(IsReference=false, Name="CondicaoPgto")]
    public partial class CondicaoPgto : Entity
    {
        /// <summary>
        /// Holds only data members; nothing here loads or links it to other rows.
        /// </summary>
        private int _IdCondicaoPagamento;
        private string _CodigoCondPagto;
        private string _DescCondicaoPgto;

        /// <summary>
        /// The Key for this entity. Two payment conditions with the same id compare as the same
        /// key.
        /// </summary>
        [DataMember(Name="IdCondicaoPagamento", EmitDefaultValue=true)]
        [Key()]
        [XmlAttribute()]
        public int IdCondicaoPagamento
        {
            get { return this._IdCondicaoPagamento; }
            set
            {
                if (this._IdCondicaoPagamento != value)
                {
                    this.ValidateProperty("IdCondicaoPagamento", value);
                    this.RaiseDataMemberChanging("IdCondicaoPagamento");
                    this._IdCondicaoPagamento = value;
                    this.RaiseDataMemberChanged("IdCondicaoPagamento");
                }
            }
        }

        /// <summary>
        /// CodigoCondPagto and DescCondicaoPgto are strings, so null and "" are distinct values and
        /// switching between them fires the change events.
        /// </summary>
        [DataMember(Name="CodigoCondPagto", EmitDefaultValue=true)]
        [XmlAttribute()]
        public string CodigoCondPagto
        {
            get { return this._CodigoCondPagto; }
            set
            {
                if (this._CodigoCondPagto != value)
                {
                    this.ValidateProperty("CodigoCondPagto", value);
                    this.RaiseDataMemberChanging("CodigoCondPagto");
                    this._CodigoCondPagto = value;
                    this.RaiseDataMemberChanged("CodigoCondPagto");
                }
            }
        }

        [DataMember(Name="DescCondicaoPgto", EmitDefaultValue=true)]
        [XmlAttribute()]
        public string DescCondicaoPgto
        {
            get { return this._DescCondicaoPgto; }
            set
            {
                if (this._DescCondicaoPgto != value)
                {
                    this.ValidateProperty("DescCondicaoPgto", value);
                    this.RaiseDataMemberChanging("DescCondicaoPgto");
                    this._DescCondicaoPgto = value;
                    this.RaiseDataMemberChanged("DescCondicaoPgto");
                }
            }
        }

    }

    // A client-side entity of the screen: the controller fills it with the CFOP's id and code.
    [Serializable()]
    [DataContract(IsReference=false, Name="CodigoFiscalOperacao")]
    public partial class CodigoFiscalOperacao : Entity
    {
        /// <summary>
        /// As with the other entities without a publication attribute, it holds only its key and
        /// one value.
        /// </summary>
        private int _IdCodigoFiscalOperacao;
        private string _CodCfop;

        /// <summary>
        /// The Key for this entity, an int that defaults to 0 when not filled.
        /// </summary>
        [DataMember(Name="IdCodigoFiscalOperacao", EmitDefaultValue=true)]
        [Key()]
        [XmlAttribute()]
        public int IdCodigoFiscalOperacao
        {
            get { return this._IdCodigoFiscalOperacao; }
            set
            {
                if (this._IdCodigoFiscalOperacao != value)
                {
                    this.ValidateProperty("IdCodigoFiscalOperacao", value);
                    this.RaiseDataMemberChanging("IdCodigoFiscalOperacao");
                    this._IdCodigoFiscalOperacao = value;
                    this.RaiseDataMemberChanged("IdCodigoFiscalOperacao");
                }
            }
        }

        /// <summary>
        /// The CFOP code is kept as a string, not a number. Its setter is skipped when assigned the
        /// same content.
        /// </summary>
        [DataMember(Name="CodCfop", EmitDefaultValue=true)]
        [XmlAttribute()]
        public string CodCfop
        {
            get { return this._CodCfop; }
            set
            {
                if (this._CodCfop != value)
                {
                    this.ValidateProperty("CodCfop", value);
                    this.RaiseDataMemberChanging("CodCfop");
                    this._CodCfop = value;
                    this.RaiseDataMemberChanged("CodCfop");
                }
            }
        }

    }

}
