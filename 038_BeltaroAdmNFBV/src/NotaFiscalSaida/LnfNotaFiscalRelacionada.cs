/*
 * Holds one related invoice of an outbound invoice, along with its parent link and its item links.
 * OnSearchingReplacement fills the six table columns and derives IdNotaFiscalSaida from the item
 * links, giving 0 when there are none; LoadParent then turns that key into the LnfNotaFiscalSaida
 * reference. FillDetails loads LnfNotaFiscalRelacionadaItensList only while it is null or empty,
 * and AdjustHierarchyForSaving fills it from a change set. ResetDetails sets it back to null so
 * the next FillDetails reads again, and GetFlatEntities walks the same list to return the whole
 * hierarchy as one flat list.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    // The outbound invoice screen's view of LNF_NOTA_FISCAL_RELACIONADA (its composition hierarchy names it under LnfNotaFiscalSaida), in the
    // generated shape of the screen's other child views (LnfNotaFiscalItemSaidaRomaneio): its own columns as the
    // screen's parent composition of the same table declares them, the key and the parent key.
    [Serializable()]
    [BeltaroPublicationViewAttribute(PrimaryKeys="LNF_NOTA_FISCAL_RELACIONADA.ID_NOTA_FISCAL_RELACIONADA", IsUpdatable=true, EdmName="Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LNF_NOTA_FISCAL_RELACIONADA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference=false, Name="LnfNotaFiscalRelacionada")]
    public partial class LnfNotaFiscalRelacionada : Entity
    {
        private string _ChaveAcessoNf;
        private string _CnpjEmitenteNf;
        private DateTime? _DataEmissaoNf;
        /// <summary>
        /// Int key. The item links carry it as a long, and FillDetails compares the two by
        /// widening, so a key of 42 matches a link holding 42L.
        /// </summary>
        private int _IdNotaFiscalRelacionada;
        private string _NumeroNf;
        private string _SerieNf;
        /// <summary>
        /// Parent key. OnSearchingReplacement sets it to the lowest outbound invoice id reached
        /// through this row's item links: links to items of invoices 9 and 7 give 7, and no such
        /// link gives 0.
        /// </summary>
        private long _IdNotaFiscalSaida;
        /// <summary>
        /// These four are not in OnSearchingReplacement's projection, so rows read through it keep
        /// null here until a caller sets them.
        /// </summary>
        private string _CodigoCondPagto;
        private string _DescCondicaoPgto;
        private int? _IdCondicaoPagamento;
        private short? _IdUfEmissor;
        /// <summary>
        /// Parent reference, filled by LoadParent or a direct set. It carries no DataMember, so the
        /// data contract leaves it out when serializing.
        /// </summary>
        private LnfNotaFiscalSaida _LnfNotaFiscalSaida;
        /// <summary>
        /// Item links. Null means not loaded, which both FillDetails and ResetDetails rely on.
        /// </summary>
        private IEnumerable<LnfNotaFiscalRelacionadaItens> _LnfNotaFiscalRelacionadaItensList;

        /// <summary>
        /// EmitDefaultValue is true on each named data member of this class, so a null text is
        /// still written out rather than dropped.
        /// </summary>
        [DataMember(Name="ChaveAcessoNf", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RELACIONADA.CHAVE_ACESSO_NF")]
        [FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RELACIONADA.CHAVE_ACESSO_NF];IsMeasure[false]")]
        [Display(Name = "Chave Acesso NF", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        public string ChaveAcessoNf
        {
            get { return this._ChaveAcessoNf; }
            set
            {
                // C# string != compares by value, ordinally. An equal but distinct string instance
                // raises nothing, while null and an empty string count as different.
                if (this._ChaveAcessoNf != value)
                {
                    // Validation comes before the changing notification, so a value that fails it
                    // is never stored or announced.
                    this.ValidateProperty("ChaveAcessoNf", value);
                    this.RaiseDataMemberChanging("ChaveAcessoNf");
                    this._ChaveAcessoNf = value;
                    this.RaiseDataMemberChanged("ChaveAcessoNf");
                }
            }
        }

        [DataMember(Name="CnpjEmitenteNf", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RELACIONADA.CNPJ_EMITENTE_NF")]
        [FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RELACIONADA.CNPJ_EMITENTE_NF];IsMeasure[false]")]
        [Display(Name = "CNPJ Emitente NF", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        public string CnpjEmitenteNf
        {
            get { return this._CnpjEmitenteNf; }
            set
            {
                if (this._CnpjEmitenteNf != value)
                {
                    this.ValidateProperty("CnpjEmitenteNf", value);
                    this.RaiseDataMemberChanging("CnpjEmitenteNf");
                    this._CnpjEmitenteNf = value;
                    this.RaiseDataMemberChanged("CnpjEmitenteNf");
                }
            }
        }

        [DataMember(Name="DataEmissaoNf", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RELACIONADA.DATA_EMISSAO_NF")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RELACIONADA.DATA_EMISSAO_NF];IsMeasure[false]")]
        [Display(Name = "Emissão", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        public DateTime? DataEmissaoNf
        {
            get { return this._DataEmissaoNf; }
            set
            {
                // Lifted DateTime comparison uses ticks only. A date differing from the stored one
                // only in its Kind counts as equal and raises nothing.
                if (this._DataEmissaoNf != value)
                {
                    this.ValidateProperty("DataEmissaoNf", value);
                    this.RaiseDataMemberChanging("DataEmissaoNf");
                    this._DataEmissaoNf = value;
                    this.RaiseDataMemberChanged("DataEmissaoNf");
                }
            }
        }

        /// <summary>
        /// The only [Key] member. FillDetails and AdjustHierarchyForSaving use it to find this
        /// row's item links. Changing it after a load leaves the filled list in place, because
        /// FillDetails skips a list that is not empty.
        /// </summary>
        [DataMember(Name="IdNotaFiscalRelacionada", EmitDefaultValue=true)]
        [Key()]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RELACIONADA.ID_NOTA_FISCAL_RELACIONADA")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RELACIONADA.ID_NOTA_FISCAL_RELACIONADA];IsMeasure[false]")]
        [Display(Name = "Id Nota Fiscal Relacionada", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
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

        [DataMember(Name="NumeroNf", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RELACIONADA.NUMERO_NF")]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RELACIONADA.NUMERO_NF];IsMeasure[false]")]
        [Display(Name = "Nº Nota Fiscal", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        public string NumeroNf
        {
            get { return this._NumeroNf; }
            set
            {
                if (this._NumeroNf != value)
                {
                    this.ValidateProperty("NumeroNf", value);
                    this.RaiseDataMemberChanging("NumeroNf");
                    this._NumeroNf = value;
                    this.RaiseDataMemberChanged("NumeroNf");
                }
            }
        }

        [DataMember(Name="SerieNf", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RELACIONADA.SERIE_NF")]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RELACIONADA.SERIE_NF];IsMeasure[false]")]
        [Display(Name = "Série", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        public string SerieNf
        {
            get { return this._SerieNf; }
            set
            {
                if (this._SerieNf != value)
                {
                    this.ValidateProperty("SerieNf", value);
                    this.RaiseDataMemberChanging("SerieNf");
                    this._SerieNf = value;
                    this.RaiseDataMemberChanged("SerieNf");
                }
            }
        }

        /// <summary>
        /// Has no publication or display attributes, unlike the columns above. Its value comes from
        /// the item-link join in OnSearchingReplacement rather than from a column of the row.
        /// </summary>
        [DataMember(Name="IdNotaFiscalSaida", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[true];FilterDataKey[LNF_NOTA_FISCAL_RELACIONADA.ID_NOTA_FISCAL_SAIDA]")]
        public long IdNotaFiscalSaida
        {
            get { return this._IdNotaFiscalSaida; }
            set
            {
                // A long compared by value, so overwriting the search's 0 with a real key, or a
                // key with 0, both raise the notifications.
                if (this._IdNotaFiscalSaida != value)
                {
                    this.ValidateProperty("IdNotaFiscalSaida", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalSaida");
                    this._IdNotaFiscalSaida = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalSaida");
                }
            }
        }

        [DataMember(Name="CodigoCondPagto", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[true];FilterDataKey[LNF_NOTA_FISCAL_RELACIONADA.CODIGO_COND_PAGTO]")]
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
        [FunctionalPoint("IsEditable[true];FilterDataKey[LNF_NOTA_FISCAL_RELACIONADA.DESC_CONDICAO_PGTO]")]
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

        [DataMember(Name="IdCondicaoPagamento", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[true];FilterDataKey[LNF_NOTA_FISCAL_RELACIONADA.ID_CONDICAO_PAGAMENTO]")]
        public int? IdCondicaoPagamento
        {
            get { return this._IdCondicaoPagamento; }
            set
            {
                // Nullable int: null versus 0 counts as a change, null versus null does not.
                if (this._IdCondicaoPagamento != value)
                {
                    this.ValidateProperty("IdCondicaoPagamento", value);
                    this.RaiseDataMemberChanging("IdCondicaoPagamento");
                    this._IdCondicaoPagamento = value;
                    this.RaiseDataMemberChanged("IdCondicaoPagamento");
                }
            }
        }

        [DataMember(Name="IdUfEmissor", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[true];FilterDataKey[LNF_NOTA_FISCAL_RELACIONADA.ID_UF_EMISSOR]")]
        public short? IdUfEmissor
        {
            get { return this._IdUfEmissor; }
            set
            {
                // Nullable short under the same lifted comparison as IdCondicaoPagamento.
                if (this._IdUfEmissor != value)
                {
                    this.ValidateProperty("IdUfEmissor", value);
                    this.RaiseDataMemberChanging("IdUfEmissor");
                    this._IdUfEmissor = value;
                    this.RaiseDataMemberChanged("IdUfEmissor");
                }
            }
        }

        public LnfNotaFiscalSaida LnfNotaFiscalSaida
        {
            get { return _LnfNotaFiscalSaida; }
            set
            {
                if (_LnfNotaFiscalSaida != value)
                {
                    // Unlike the data members, there is no ValidateProperty call and no changing
                    // notification; only RaisePropertyChanged follows the store.
                    _LnfNotaFiscalSaida = value;
                    RaisePropertyChanged("LnfNotaFiscalSaida");
                }
            }
        }

        /// <summary>
        /// Include lets the links travel with this row in query results. The association pairs this
        /// key with each link's IdNotaFiscalRelacionada, and IsForeignKey=false marks this side as
        /// the one referenced.
        /// </summary>
        [DataMember]
        [Include]
        [Association("FK_LnfNotaFiscalRelacionada_LnfNotaFiscalRelacionadaItens", "IdNotaFiscalRelacionada", "IdNotaFiscalRelacionada", IsForeignKey=false)]
        public IEnumerable<LnfNotaFiscalRelacionadaItens> LnfNotaFiscalRelacionadaItensList
        {
            get { return _LnfNotaFiscalRelacionadaItensList; }
            // Plain store with no change check and no notification, so FillDetails,
            // AdjustHierarchyForSaving and ResetDetails swap the list without raising events.
            set { _LnfNotaFiscalRelacionadaItensList = value; }
        }

        /// <summary>Loads the parent record by this record's parent key through the domain service (null when none has it).</summary>
        public void LoadParent(NotaFiscalSaidaDomainService context)
        {
            // Looks up by IdNotaFiscalSaida as it currently stands. A row from
            // OnSearchingReplacement with no outbound item link holds 0 here, so the lookup is
            // asked for key 0.
            this.LnfNotaFiscalSaida = context.GetLnfNotaFiscalSaidaByKey(this.IdNotaFiscalSaida);
        }

        /// <summary>Returns a List with all entities of hierarchy.</summary>
        public virtual List<Object> GetFlatEntities()
        {
            // This row comes first, then whatever each link's own GetFlatEntities returns, in list
            // order. With a null list, the result holds just this row.
            var entities = new List<Object> { this };
            if (this.LnfNotaFiscalRelacionadaItensList != null)
                foreach (var item in this.LnfNotaFiscalRelacionadaItensList)
                    entities.AddRange(item.GetFlatEntities());
            return entities;
        }

        /// <summary>Utilizado para resetar os detalhes</summary>
        public virtual void ResetDetails()
        {
            // Only a loaded list is walked. Each link resets its own details before the list is
            // dropped.
            if (this.LnfNotaFiscalRelacionadaItensList != null)
            {
                foreach (var item in this.LnfNotaFiscalRelacionadaItensList)
                    item.ResetDetails();
                // Stores null rather than an empty list. FillDetails reloads on either, and
                // GetFlatEntities then returns just this row.
                this.LnfNotaFiscalRelacionadaItensList = null;
            }
        }
    }
}
