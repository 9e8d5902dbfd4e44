/*
 * Defines an entity for one log row of a fiscal note: a timestamp, a text message and an integer
 * key, plus a note id and a "Saída"/"Entrada" type. Its publication view marks it as not
 * updatable, and its publication keys compute the id and type from the stored saída and entrada
 * note ids. Every data setter sends a real change through validation and then the changing and
 * changed notifications, in that order. LoadParent uses the note id and type pair to fetch the
 * matching LnfNotaFiscalXml parent through the domain service; this is the same pair that the
 * association attribute on that property declares. CreateMetaDataMaps tells the EDM layer which
 * properties are stored in which LNF_NOTA_FISCAL_LOG columns.
 */
namespace Beltaro.Adm.NF.BV.MonitorEmissaoNotas
{
    using Beltaro.Business;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;

    /// <summary>
    /// Nota fiscal log.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LNF_NOTA_FISCAL_LOG.ID_LNF_NOTA_FISCAL_LOG", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Log da Nota Fiscal];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLnfNotaFiscalLog];ReadOnly[false];Entities[LNF_NOTA_FISCAL_LOG:IdLnfNotaFiscalLog];SubQueryInfo[Select 1 From #ParentAlias#.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_LOG_LISTA as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_LOG];EntityRelations[LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#EMISSOR(TBC_PFJ)#DESTINATARIO(TBC_PFJ)#TBC_PFJ1(TBC_PFJ)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TRANSPORTADORA(TBC_TRANSPORTADORA)#REDESPACHO(TBC_TRANSPORTADORA)#LNF_NOTA_FISCAL_ITEM_ENTRADA(LNF_NOTA_FISCAL_ITEM_ENTRADA)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_SERVICO(LCF_CLASSIFICACAO_SERVICO)#LCF_CLASSIF_FISCAL_SERVICO(LCF_CLASSIF_FISCAL_SERVICO)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_ITEM_FISCAL(PRD_ITEM_FISCAL)#LNF_NOTA_FISCAL_ITEM_SAIDA(LNF_NOTA_FISCAL_ITEM_SAIDA)#LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)#LCF_CODIGO_FISCAL_OPERACAO(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_FISCAL_OPERACAO1(LCF_CODIGO_FISCAL_OPERACAO)];EdmParentEntityName[LNF_NOTA_FISCAL_XML];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LnfNotaFiscalLog")]
    public class LnfNotaFiscalLog : Entity
    {
        /// <summary>
        /// Método para carregar o parent de associação
        /// </summary>
        public void LoadParent(MonitorEmissaoNotasDomainService context)
        {
            // The service takes a list of searches, but only one search is built here: the filter
            // for the parent XML entity.
            var entityFilter = new List<EntitySearch>();

            // The expressions added below form a flat token sequence (property, operator, value,
            // joiner, and so on), which together read IdNotaFiscal == x && Tipo == y.
            EntitySearch filterLnfNotaFiscalXml = new Beltaro.Tools.EntitySearch("LnfNotaFiscalXml");
            // The first term matches the parent's IdNotaFiscal to this log's current value,
            // whatever it holds at call time, including null.
            filterLnfNotaFiscalXml.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "IdNotaFiscal"));
            filterLnfNotaFiscalXml.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            filterLnfNotaFiscalXml.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdNotaFiscal));
            // The && requires both terms to match. The id can come from either the saída or the
            // entrada column, so the Tipo term separates an entrada note from a saída note that
            // has the same id number.
            filterLnfNotaFiscalXml.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.BinaryOperator, "&&"));
            filterLnfNotaFiscalXml.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "Tipo"));
            filterLnfNotaFiscalXml.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            filterLnfNotaFiscalXml.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, Tipo));
            entityFilter.Add(filterLnfNotaFiscalXml);

            // The filter list is serialized to a string because the domain service method receives
            // the search as text, not as objects.
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entityFilter);
            // FirstOrDefault keeps only the first match and gives null when nothing matches. The
            // result replaces any parent loaded before, and the property setter raises
            // PropertyChanged only if the reference differs.
            LnfNotaFiscalXml = context.GetLnfNotaFiscalXmlByEntitySearchNoAssociations(entitySearch, "").Select(r => r).FirstOrDefault();

        }

        /// <summary>
        /// Função usada para recuperar as entidades que contém FKs para agregação ao XML
        /// </summary>
        public virtual List<Object> GetFlatEntities()
        {
            // The flattened list holds only this instance, because this entity has no child
            // collections to add. Overrides can append related entities.
            List<Object> entities = new List<Object>
                                    {
                                        this
                                    };
            // Callers get a new list on each call, so adding to it does not affect the entity.
            return entities;
        }

        /// <summary>
        /// Limpa detalhes Entities
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Gets ou sets o(a) Data.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DataLog")]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Data", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Descending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_LOG.DATA_LOG];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_LOG.DATA_LOG")]
        public DateTime? DataLog
        {
            get { return this._DataLog; }
            set
            {
                // An assignment of an equal value (two nulls, or the same date and time) returns
                // at once, so no validation or notifications run.
                if (this._DataLog != value)
                {
                    // Validation comes before the changing event and the field write, so the field
                    // is stored only after ValidateProperty has returned for the new value.
                    this.ValidateProperty("DataLog", value);
                    this.RaiseDataMemberChanging("DataLog");
                    this._DataLog = value;
                    // The changed event is raised after the write, so handlers read the new value
                    // through the getter.
                    this.RaiseDataMemberChanged("DataLog");
                }
            }
        }
        private DateTime? _DataLog;

        /// <summary>
        /// Gets ou sets o(a) Id LNF NOTA FISCAL LOG.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdLnfNotaFiscalLog")]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Id Lnf Nota Fiscal Log", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_LOG.ID_LNF_NOTA_FISCAL_LOG];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_LOG.ID_LNF_NOTA_FISCAL_LOG")]
        [System.ComponentModel.DataAnnotations.Key()]
        public Int32 IdLnfNotaFiscalLog
        {
            get { return this._IdLnfNotaFiscalLog; }
            set
            {
                // This is the primary key. Its metadata marks it as automatically sequenced, and
                // the setter follows the same compare, validate, notify, store and notify order.
                if (this._IdLnfNotaFiscalLog != value)
                {
                    this.ValidateProperty("IdLnfNotaFiscalLog", value);
                    this.RaiseDataMemberChanging("IdLnfNotaFiscalLog");
                    this._IdLnfNotaFiscalLog = value;
                    this.RaiseDataMemberChanged("IdLnfNotaFiscalLog");
                }
            }
        }
        private Int32 _IdLnfNotaFiscalLog;

        /// <summary>
        /// Gets ou sets o(a) Log.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "Log")]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Log", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_LOG.LOG];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_LOG.LOG")]
        public String Log
        {
            get { return this._Log; }
            set
            {
                // String inequality compares by content, so assigning an identical text makes no
                // notification.
                if (this._Log != value)
                {
                    this.ValidateProperty("Log", value);
                    this.RaiseDataMemberChanging("Log");
                    this._Log = value;
                    this.RaiseDataMemberChanged("Log");
                }
            }
        }
        private String _Log;

        /// <summary>
        /// Gets ou sets o(a) Nota Fiscal.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "IdNotaFiscal")]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Log", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CASE WHEN LNF_NOTA_FISCAL_LOG.ID_NOTA_FISCAL_SAIDA > 0 THEN LNF_NOTA_FISCAL_LOG.ID_NOTA_FISCAL_SAIDA ELSE LNF_NOTA_FISCAL_LOG.ID_NOTA_FISCAL_ENTRADA END];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "@Iif(LNF_NOTA_FISCAL_LOG.ID_NOTA_FISCAL_SAIDA > 0;;LNF_NOTA_FISCAL_LOG.ID_NOTA_FISCAL_SAIDA;;LNF_NOTA_FISCAL_LOG.ID_NOTA_FISCAL_ENTRADA)")]
        public Int64? IdNotaFiscal
        {
            get { return this._IdNotaFiscal; }
            set
            {
                // The publication key computes this value from the stored ids: the saída id when
                // it is greater than zero, otherwise the entrada id. For example, saída 0 and
                // entrada 57 give 57, while saída 12 gives 12 whatever the entrada holds.
                if (this._IdNotaFiscal != value)
                {
                    this.ValidateProperty("IdNotaFiscal", value);
                    this.RaiseDataMemberChanging("IdNotaFiscal");
                    this._IdNotaFiscal = value;
                    this.RaiseDataMemberChanged("IdNotaFiscal");
                }
            }
        }
        private Int64? _IdNotaFiscal;

        /// <summary>
        /// Gets ou sets o(a) Tipo.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "Tipo")]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Tipo NF", Description = "", Order = 0, AutoGenerateField = false, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CASE WHEN LNF_NOTA_FISCAL_LOG.ID_NOTA_FISCAL_SAIDA > 0 THEN 'Saída' ELSE 'Entrada' END];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "@Iif(LNF_NOTA_FISCAL_LOG.ID_NOTA_FISCAL_SAIDA > 0;;\"Saída\";;\"Entrada\")")]
        public string Tipo
        {
            get { return _Tipo; }
            set
            {
                // The publication key computes the type with the same test as IdNotaFiscal: saída
                // id greater than zero gives "Saída", otherwise "Entrada". So saída 0 and entrada
                // 57 give "Entrada", which keeps the two values consistent for the parent lookup.
                if (_Tipo != value)
                {

                    // This setter follows the same order as the others: validation, the changing
                    // event, the write, then the changed event.
                    ValidateProperty("Tipo", value);
                    RaiseDataMemberChanging("Tipo");
                    _Tipo = value;
                    RaiseDataMemberChanged("Tipo");
                }
            }
        }
        private string _Tipo;

        /// <summary>
        /// Gets or sets o(a) Id LNF NOTA FISCAL LOG (Tmp).
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "TemporaryIdLnfNotaFiscalLog")]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Id Lnf Nota Fiscal Log (Tmp)", Description = "Temporary Key", Order = 2, AutoGenerateField = false, GroupName = "")]
        public Int32 TemporaryIdLnfNotaFiscalLog
        {
            get
            {
                // The first read, while the temporary key still counts as empty to IsNullOrEmpty,
                // copies the real key into it. Later reads return the stored copy, even if
                // IdLnfNotaFiscalLog changes afterwards.
                if (_TemporaryIdLnfNotaFiscalLog.IsNullOrEmpty())
                    _TemporaryIdLnfNotaFiscalLog = _IdLnfNotaFiscalLog;
                return this._TemporaryIdLnfNotaFiscalLog;
            }
            // Unlike the data properties, this setter skips validation and raises no
            // notifications. It only stores a value that differs from the current one.
            set { if (this._TemporaryIdLnfNotaFiscalLog != value) this._TemporaryIdLnfNotaFiscalLog = value; }
        }
        private Int32 _TemporaryIdLnfNotaFiscalLog;

        /// <summary>
        /// Gets or sets o(a) Lnf Nota Fiscal Xml.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "LnfNotaFiscalXml")]
        [XmlAttribute]
        [Include]
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        [XmlIgnore]
        [SoapIgnore]
        [System.ComponentModel.DataAnnotations.Association("FK_LnfNotaFiscalXml_LnfNotaFiscalLog", "IdNotaFiscal,Tipo", "IdNotaFiscal,Tipo", IsForeignKey = true)]
        public LnfNotaFiscalXml LnfNotaFiscalXml
        {
            get
            {
                return this._LnfNotaFiscalXml;
            }
            set
            {
                // The parent is compared by reference, not by value, so assigning a different
                // instance with the same content still raises the event.
                if (!object.ReferenceEquals(this._LnfNotaFiscalXml, value))
                {
                    this._LnfNotaFiscalXml = value;
                    // This raises a plain PropertyChanged, not the data member changing and
                    // changed pair, and runs no validation, because this is a navigation link and
                    // not a stored column.
                    this.RaisePropertyChanged("LnfNotaFiscalXml");
                }
            }
        }
        private LnfNotaFiscalXml _LnfNotaFiscalXml;

        /// <summary>
        /// Cria os mapeamentos EDM
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData metadata;

            // The base mappings come first, so any entries the base class defines stay in the
            // returned list.
            List<EdmEntityMetaData> metadataList = base.CreateMetaDataMaps();

            // The entry for this table is found by its qualified set name. If several entries
            // match, only the first one receives the property maps below.
            metadata = metadataList.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_LOG").FirstOrDefault();
            if (metadata == null)
            {
                // A new entry is created only when the base list has none for this table. It is
                // typed to the generated LNF_NOTA_FISCAL_LOG class, and CheckExistence is set to
                // false.
                metadata = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_LOG),
                    QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_LOG"
                };

                metadataList.Add(metadata);
            }

            // Each map links a property (Source) to its column (Target) under the key used in the
            // publication attributes. The text message and its timestamp are plain, updatable,
            // non-key columns.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_LOG.LOG", Source = "Log", Target = "LOG", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_LOG", RelationPropertyName = "LNF_NOTA_FISCAL_LOG" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_LOG.DATA_LOG", Source = "DataLog", Target = "DATA_LOG", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_LOG", RelationPropertyName = "LNF_NOTA_FISCAL_LOG" });
            // Only the id is flagged IsKey, and it has no TargetKeyName. IdNotaFiscal, Tipo, the
            // temporary key and the parent link get no maps, so this mapping reads and writes just
            // these three columns.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_LOG.ID_LNF_NOTA_FISCAL_LOG", Source = "IdLnfNotaFiscalLog", Target = "ID_LNF_NOTA_FISCAL_LOG", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_LOG", RelationPropertyName = "LNF_NOTA_FISCAL_LOG" });

            // The returned list holds the base entries plus the entry for this table, whether it
            // was found or newly created.
            return metadataList;
        }
    }
}
