/*
 * Exposes the rows of LCF_OPERACAO_FINALIDADE as a search view that lists the operation purposes
 * not yet tied to an economic group, each row tagged with that group's IdGpecon. Most data
 * properties use the same setter sequence (compare, validate, raise changing, assign, raise
 * changed), so bound clients see every real change. The replacement search reads the group id from
 * the first search entry and loads the purposes that match the dynamic query. It then loads the
 * LNF_OPERACAO_FILTRO rows for that group, drops the purposes they list, and stamps the group id
 * on the rest. LoadParent later uses that id to fetch the group entity, and CreateMetaDataMaps
 * ties three properties to table columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.CadastroBase.BV.Domains;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using AdministrativoBM = Beltaro.Administrativo.BM;

namespace Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico
{
    /// <summary>
    /// The publication attribute makes ID_OPERACAO_FINALIDADE the key and marks the view as not
    /// updatable. The functional-point string names IdOperacaoFinalidadeNV as the temporary key,
    /// which TemporaryIdOperacaoFinalidadeNV mirrors, and TBC_GRUPO_ECONOMICO as the parent entity.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "LcfOperacaoFinalidade")]
    [BeltaroPublicationView(PrimaryKeys = "LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Finalidade de Operações não Liberadas para o Grupo Econômico];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdOperacaoFinalidadeNV];ReadOnly[false];Entities[LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidadeNV];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[LCF_OPERACAO_FINALIDADE];EntityRelations[LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)];EdmParentEntityName[TBC_GRUPO_ECONOMICO];IsIQueryable[true]")]
    public class LcfOperacaoFinalidade : Beltaro.Data.Entity
    {
        #region Custom LoadParent
		
		/// <summary>
		/// Fills TbcGrupoEconomico by asking the domain service for the group whose IdGpecon equals
		/// this row's IdGpecon. Set IdGpecon first; with its default of 0 the search looks for
		/// group 0. When nothing matches, the property ends up null.
		/// </summary>
		public void LoadParent(FinalidadeOpGrupoEconomicoDomainService context)
		{	
			// The service takes a list of searches, so the single condition is wrapped in a
			// one-element list.
			List<EntitySearch> filters = new List<EntitySearch>();
			var filter = new EntitySearch("TbcGrupoEconomico");
			// The three expressions form one condition in attribute, operator, value order:
			// IdGpecon == current IdGpecon.
			filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.AttributeName, "IdGpecon"));
			filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OperatorType, "=="));
			filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.AttributeValue, IdGpecon));
			filters.Add(filter);
			// The service method takes the filter as an XML string, not as objects, so the list is
			// serialized here.
			string xmlFiltro = SerializationManager<List<EntitySearch>>.ObjectToString(filters);
            // Only the first returned group is kept; assigning it goes through the association
            // setter and raises its notification when the reference changes.
            TbcGrupoEconomico = (context.GetTbcGrupoEconomicoByEntitySearchNoAssociations(xmlFiltro, "")).Select(r => r).FirstOrDefault();
		}
		#endregion


        #region Flat structure implementation

        /// <summary>
        /// Retorna a lista de objetos/entidades que representam a estrutura de classes carregada atualmente na memoria em uma lista achatada.
        /// Esta lista simula a lista atual em memória composta por todos os objetos carregados e seus filhos.
        /// </summary>
        /// <remarks>
        /// Deve ser redefinido nas classes de entidade que possuem estrutura recursiva / hierarquica
        /// conforme informado no atributo "CompositionHierarchy" do atributo de ponto funcional.
        /// </remarks>
        /// <returns> Uma lista de objetos que representa a lista, em estrutura achatada, dos objetos atualmente carregados na memoria. </returns>
        public virtual List<Object> GetFlatEntities()
        {
            // This entity has no child collections, so the flattened structure holds only the
            // instance itself.
            var flatList = new List<Object>();
            flatList.Add(this);


            return flatList;
        }

        /// <summary>
        /// Reinicializa a lista de registros detalhes da classe corrente para um estado vazio.
        /// Toma como base a lista de objetos/entidades que representam a estrutura de classes carregada
        /// atualmente na memória informada pelo método GetFlatEntities.
        /// </summary>
        /// <remarks>
        /// O método GetFlatEntities (base para o método atual) deve ser sobreposto na classe
        /// gerada (caso ainda não esteja) na entidade detalhe
        /// conforme informado no atributo "CompositionHierarchy" do atributo de ponto funcional.
        /// </remarks>
        public virtual void ResetDetails()
        {
        }

        #endregion

        #region Constructor

        public LcfOperacaoFinalidade()
        {}
        #endregion

        /// <summary>
        /// Backing field for the purpose description, mapped to DESC_OPERACAO_FINALIDADE in
        /// CreateMetaDataMaps.
        /// </summary>
        private string _DescOperacaoFinalidadeNV;

        /// <summary>
        /// Finalidade da Operação
        /// </summary>
        [Editable(true)]
        [BeltaroStringLength(60)]
        [Display(Name="Finalidade da Operação", Description="", Order=1, AutoGenerateField = true, GroupName="")]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdOperacaoFinalidadeNV];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [XmlAttribute ()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        public string DescOperacaoFinalidadeNV
        {
            get
            {
                return _DescOperacaoFinalidadeNV;
            }
            set
            {
                // String != compares values, so assigning an equal string raises no events and
                // skips validation.
                if (_DescOperacaoFinalidadeNV != value)
                {
                    // Validation runs before either event, and the changing event fires before
                    // assignment, so its listeners still read the old value while changed
                    // listeners read the new one.
                    ValidateProperty("DescOperacaoFinalidadeNV", value);
                    RaiseDataMemberChanging("DescOperacaoFinalidadeNV");
                    _DescOperacaoFinalidadeNV = value;
                    RaiseDataMemberChanged("DescOperacaoFinalidadeNV");
                }
            }
        }

        /// <summary>
        /// Backing field for the key; CreateMetaDataMaps marks ID_OPERACAO_FINALIDADE as the only
        /// key column.
        /// </summary>
        private int _IdOperacaoFinalidadeNV;

        /// <summary>
        /// Código da finalidade da Operação
        /// </summary>
        [Key]
        [Editable(true)]
        [Display(Name="Cód. Fin. Operação", Description="", Order=2, AutoGenerateField = true, GroupName="")]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [XmlAttribute ()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        public int IdOperacaoFinalidadeNV
        {
            get
            {
                return _IdOperacaoFinalidadeNV;
            }
            set
            {
                // Object.Equals compares the boxed ints by value, so re-assigning the same key
                // does nothing.
                if (!Object.Equals(_IdOperacaoFinalidadeNV, value))
                {
                    ValidateProperty("IdOperacaoFinalidadeNV", value);
                    RaiseDataMemberChanging("IdOperacaoFinalidadeNV");
                    _IdOperacaoFinalidadeNV = value;
                    RaiseDataMemberChanged("IdOperacaoFinalidadeNV");
                }
            }
        }

        /// <summary>
        /// Stores the raw type code; LxTipoOperacaoNVName turns it into display text through the
        /// LX_TIPO_OPERACAO domain.
        /// </summary>
        private byte _LxTipoOperacaoNV;

        /// <summary>
        /// Tipo da finalidade da Operação
        /// </summary>
        [Editable(true)]
        [Display(Name="Tipo da Fin. Operação", Description="", Order=14, AutoGenerateField = true, GroupName="")]
        [FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_TIPO_OPERACAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO];IsMeasure[false]")]
        [XmlAttribute ()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO")]
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        public byte LxTipoOperacaoNV
        {
            get
            {
                return _LxTipoOperacaoNV;
            }
            set
            {
                if (!Object.Equals(_LxTipoOperacaoNV, value))
                {
                    ValidateProperty("LxTipoOperacaoNV", value);
                    RaiseDataMemberChanging("LxTipoOperacaoNV");
                    _LxTipoOperacaoNV = value;
                    RaiseDataMemberChanged("LxTipoOperacaoNV");
                }
            }
        }

        /// <summary>
        /// Unlike the other data fields, this one has no column entry in CreateMetaDataMaps (its
        /// EdmKey is "0"). Within this class it is filled by OnSearchingReplacement and read by
        /// LoadParent and the group association.
        /// </summary>
        private int _IdGpecon;

        [Editable(true)]
        [Display(Name="Código do Grupo Econômico", Description="", Order=0, AutoGenerateField=false, GroupName="")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [XmlAttribute ()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        public int IdGpecon
        {
            get
            {
                return _IdGpecon;
            }
            set
            {
                if (!Object.Equals(_IdGpecon, value))
                {
                    ValidateProperty("IdGpecon", value);
                    RaiseDataMemberChanging("IdGpecon");
                    _IdGpecon = value;
                    RaiseDataMemberChanged("IdGpecon");
                }
            }
        }

        /// <summary>
        /// Holds the temporary key copy that the class-level TemporaryKeyName setting points to.
        /// </summary>
        private int _TemporaryIdOperacaoFinalidadeNV;

        /// <summary>
        /// Código da Finalidade de Operação (Tmp)
        /// </summary>
        /// <remarks>
        /// Atributo 'TemporaryKeyName' é 'IdOperacaoFinalidadeNV'
        /// </remarks>
        [Editable(true)]
        [Display(Name="Cód. Fin. Operação (Tmp)", Description="Temporary Key", Order=2, AutoGenerateField = false, GroupName="")]
        [XmlAttribute ()]
        [DataMember(EmitDefaultValue = true)]
        public int TemporaryIdOperacaoFinalidadeNV
        {
            get
            {
                // The field is copied from the real key lazily, only while IsNullOrEmpty reports
                // it unset. Once filled, later changes to IdOperacaoFinalidadeNV don't reach it.
                if (_TemporaryIdOperacaoFinalidadeNV.IsNullOrEmpty()) _TemporaryIdOperacaoFinalidadeNV = _IdOperacaoFinalidadeNV;
                return _TemporaryIdOperacaoFinalidadeNV;
            }
            set
            {
                // Unlike the data properties, this setter neither validates nor raises change
                // events.
                if (!Object.Equals(_TemporaryIdOperacaoFinalidadeNV, value))
                    _TemporaryIdOperacaoFinalidadeNV = value;
            }
        }

        /// <summary>
        /// Backing field for the parent group loaded by LoadParent.
        /// </summary>
        private TbcGrupoEconomico _TbcGrupoEconomico;

        [Display(AutoGenerateField=false)]
        [Association("FK_TbcGrupoEconomico_LcfOperacaoFinalidade", "IdGpecon", "IdGpecon", IsForeignKey = true)]
        [XmlAttribute ()]
        [DataMember(EmitDefaultValue = true)]
        [XmlIgnore()]
        [SoapIgnore()]
        [Include()]
        public TbcGrupoEconomico TbcGrupoEconomico
        {
            get
            {
                return _TbcGrupoEconomico;
            }
            set
            {
                // Compares references, so assigning a distinct but equal group instance still
                // replaces the field and notifies. No validation runs here.
                if (!object.ReferenceEquals(_TbcGrupoEconomico, value))
                {
                    _TbcGrupoEconomico = value;
                    // The notification names this property.
                    RaisePropertyChanged("TbcGrupoEconomico");
                }
            }
        }

        /// <summary>
        /// Starts from the base maps and finds or creates the entry for
        /// BeltaroAdministrativo.LCF_OPERACAO_FINALIDADE. It then appends maps for the type code,
        /// key and description. IdGpecon, the name property and the association get no column map.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData meta;
            List<EdmEntityMetaData> l = base.CreateMetaDataMaps();
            meta = l
                .Where(e => e.QualifiedEntitySetName == @"BeltaroAdministrativo.LCF_OPERACAO_FINALIDADE").FirstOrDefault();
            // When the base list has no entry for this entity set, a new one is created with
            // CheckExistence off and added to the returned list.
            if (meta == null)
            {
                meta = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Administrativo.BM.LCF_OPERACAO_FINALIDADE),
                    QualifiedEntitySetName = @"BeltaroAdministrativo.LCF_OPERACAO_FINALIDADE",
                };

                l.Add(meta);
            }

            meta.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO",
                Source = "LxTipoOperacaoNV",
                Target = "LX_TIPO_OPERACAO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = @"BeltaroAdministrativo.LCF_OPERACAO_FINALIDADE",
                RelationPropertyName = @"LCF_OPERACAO_FINALIDADE",
            });

            // Only this map has IsKey true, which matches the [Key] attribute on
            // IdOperacaoFinalidadeNV.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE",
                Source = "IdOperacaoFinalidadeNV",
                Target = "ID_OPERACAO_FINALIDADE",
                TargetKeyName = @"",
                NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = @"BeltaroAdministrativo.LCF_OPERACAO_FINALIDADE",
                RelationPropertyName = @"LCF_OPERACAO_FINALIDADE",
            });

            meta.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE",
                Source = "DescOperacaoFinalidadeNV",
                Target = "DESC_OPERACAO_FINALIDADE",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = @"BeltaroAdministrativo.LCF_OPERACAO_FINALIDADE",
                RelationPropertyName = @"LCF_OPERACAO_FINALIDADE",
            });
			// Returns the base list itself, so the entry found or added above is part of the
			// result.
			return l;
        }

        /// <summary>
        /// The domain dictionary is keyed by the code's string form and holds display text as
        /// values.
        /// </summary>
        public Dictionary<string, string> GetLxTipoOperacaoNVValues()
        {
            // Calls the domain lookup on every read of LxTipoOperacaoNVName, with no caching here.
            return LX_TIPO_OPERACAO.GetValues();
        }

        /// <summary>
        /// Cache for the display text; the getter recomputes it on every read.
        /// </summary>
        string _lxTipoOperacaoNVName;
        [EditableAttribute(false)]
        [DisplayAttribute(Name = "Tipo da Fin. Operação", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DataMember(IsRequired = false, EmitDefaultValue = true)]
        public string LxTipoOperacaoNVName
        {
            // Each read rebuilds the text from LxTipoOperacaoNV, so a value stored through the
            // setter lasts only until the next read.
            get
            {

                if (LxTipoOperacaoNV.IsNull())
                    _lxTipoOperacaoNVName = string.Empty;
                else
                {
                    // Example: a code of 3 becomes the key "3"; if the domain has no "3" entry,
                    // the name is an empty string.
                    string identificador = LxTipoOperacaoNV.ToString();
                    var dominio = GetLxTipoOperacaoNVValues();
                    var retorno = dominio.ContainsKey(identificador) ? dominio[identificador] : string.Empty;

                    // The field is only reassigned when the looked-up text differs from what is
                    // cached, so the getter still returns the fresh lookup.
                    if (retorno != _lxTipoOperacaoNVName)
                        _lxTipoOperacaoNVName = retorno;
                }
                return _lxTipoOperacaoNVName;
            }
            set { _lxTipoOperacaoNVName = value; }
        }
  /// <summary>
  /// Replaces the default search for this view: returns only the operation purposes that have no
  /// LNF_OPERACAO_FILTRO row for the economic group taken from the first search entry. When the
  /// list is missing or empty, or that entry has no IdGpecon value, the group stays 0, so every purpose with no
  /// filter row for group 0 is returned.
  /// </summary>
  public static IQueryable<LcfOperacaoFinalidade> OnSearchingReplacement(BeltaroAdministrativo context, String dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // The group id defaults to 0 and stays 0 unless the first search entry carries an
            // IdGpecon value.
            var idGrupo = 0;
            if (entitySearchList != null && entitySearchList.Count > 0)
            {
                var entitySearch = entitySearchList[0];
                // The value is read twice, once for the null check and once for the conversion.
                // Convert.ToInt32 throws if the value is not numeric.
                if (entitySearch.GetExpressionValue("IdGpecon",1) != null)
                    idGrupo = Convert.ToInt32(entitySearch.GetExpressionValue("IdGpecon",1));
            }

            // Both sets are queried through the same context passed in by the caller.
            var beltaroOperacao = context.LCF_OPERACAO_FINALIDADE;
            var beltaroFiltro = context.LNF_OPERACAO_FILTRO;

            // The dynamic predicate and its parameters run against the purpose table, and null
            // parameters become an empty array. ToList pulls all matching purposes into memory,
            // and each initializer runs the validating, notifying setters. The filter rows for
            // idGrupo are then loaded the same way, and purposes whose ids appear among them are
            // dropped in memory. Example: purposes 1, 2 and 3 with a group-5 filter row for
            // purpose 2 yield purposes 1 and 3, each with IdGpecon 5.
            var query = beltaroOperacao
                .Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray())
                .Select(c => new LcfOperacaoFinalidade
                {
                    DescOperacaoFinalidadeNV = c.DESC_OPERACAO_FINALIDADE,
                    IdOperacaoFinalidadeNV = c.ID_OPERACAO_FINALIDADE,
                    LxTipoOperacaoNV = c.LX_TIPO_OPERACAO,
                }).ToList();

            //lista para filtrar as operações que pertencem ao grupo
            var operacaoFinalidadeFiltro = beltaroFiltro
                .Where(i => i.ID_GPECON == idGrupo)
                .Select(c => new LnfOperacaoFiltro
                {
                    IdOperacaoFiltro = c.ID_OPERACAO_FILTRO,
                    IdOperacaoFinalidade = c.ID_OPERACAO_FINALIDADE,
                    IdGpecon = c.ID_GPECON
                }).ToList();

            //Filtra as operações que não pertencem ao grupo
            var opFinal = query.Where(c => !operacaoFinalidadeFiltro.Select(o => o.IdOperacaoFinalidade).Contains(c.IdOperacaoFinalidadeNV))
                .Select(c => new LcfOperacaoFinalidade
                {
                    DescOperacaoFinalidadeNV = c.DescOperacaoFinalidadeNV,
                    IdOperacaoFinalidadeNV = c.IdOperacaoFinalidadeNV,
                    IdGpecon = idGrupo,
                    LxTipoOperacaoNV = c.LxTipoOperacaoNV
                }).ToList();

            // The result is an in-memory list wrapped as IQueryable, so any further operators the
            // caller applies run in LINQ to Objects, not in the database.
            return opFinal.AsQueryable();
        }
    }
}
