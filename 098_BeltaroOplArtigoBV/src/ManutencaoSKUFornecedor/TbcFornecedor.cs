using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Xml;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor
{
    /// <summary>
    /// Fornecedores
    /// <para>Cadastro de fornecedores </para>
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "TBC_FORNECEDOR.ID_FORNECEDOR", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TbcFornecedor,TbcFornecedor.PrdSkuFornecedor];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[TBC_FORNECEDOR];EntityRelations[TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TBC_FILIAL_LISTA(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#MVD_DOCUMENTO_CLASSE(MVD_DOCUMENTO_CLASSE)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "TbcFornecedor")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.TbcFornecedor")]
    public class TbcFornecedor : Entity
    {

        /// <summary>
        /// Este método retorna uma lista de entidades que são objetos flat, cujas propriedades de navegação foram explodidas em propriedades
        /// de sua entidade principal, se forem necessárias para montar uma una chave, de acordo com as propriedades pais-filho da entidade.
        /// Caso uma entidade seja desfragmentada em mais de uma hierarquia, necessário se faz o lookup ao HashIdMap.
        /// </summary>
        /// <returns>
        /// Uma lista de entidades que são objetos flat.
        /// </returns>
        public virtual List<object> GetFlatEntities()
        {
            // The supplier comes first, followed by each variant entry's flattened entities in
            // list order. Parents therefore precede their children in the result.
            var entities = new List<object>() { this };
            if (this.PrdSkuFornecedorList != null && this.PrdSkuFornecedorList.Count() > 0)
            {
                foreach (var item in this.PrdSkuFornecedorList)
                {
                    entities.AddRange(item.GetFlatEntities());
                }
            }
            return entities;
        }

		// <summary>
		// Tratamento especial para o campo CodigoFornecedor - Código do Fornecedor
		// Campo do tipo texto, suporta letras e números 
		// </summary>
        private string _CodigoFornecedor;

   
        /// <summary>
        /// 
        /// Tipo de Dados do Field Server: VARCHAR
        /// Precisão do Campo : 18
        /// 
        /// </summary>
        [DataMember(Name = "CodigoFornecedor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Fornecedor", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(18)]
        [FunctionalPoint("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFornecedor];LookUpTitle[Seleção de (Código do Fornecedor)];LookUpQuery[executeLookUpTbcFornecedor];LookUpFinalize[finalizeLookUpTbcFornecedor];LookUpDisplayColumns[{\"CodigoFornecedor\" : \"Código do Fornecedor\", \"IdFornecedor\" : \"Id Fornecedor\", \"NomeFornecedor\" : \"Nome do Fornecedor\"}];LookUpColumns[{\"CodigoFornecedor\" : true, \"IdFornecedor\" : false, \"NomeFornecedor\" : true}];FilterDataKey[TBC_FORNECEDOR.CODIGO_FORNECEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodigoFornecedor#false##180##Código do Fornecedor#0#true##::LookUpTbcFornecedor##false#false##TBC_FORNECEDOR#Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor#IQueryable#IdGpeconFiltro[CodigoFornecedor,IdFornecedor,NomeFornecedor,IdGpeconFiltro]##true#false", EdmKey = "TBC_FORNECEDOR.CODIGO_FORNECEDOR")]
        public string CodigoFornecedor { 
                get 
                {
                        return this._CodigoFornecedor;
                }

                    set
					{
						// The setter validates and raises the change events only when the value
						// differs. Assigning the same value is a no-op.
						if (this._CodigoFornecedor != value)
						{
							// Validation runs before the changing event and before the field is
							// stored, so a value that fails validation is never stored.
							this.ValidateProperty("CodigoFornecedor", value);
							this.RaiseDataMemberChanging("CodigoFornecedor");
							this._CodigoFornecedor = value;
							this.RaiseDataMemberChanged("CodigoFornecedor");
						}
					}
                }

		// <summary>
		// Tratamento especial para o campo IdFornecedor - Id Fornecedor
		// Campo de números 
		// </summary>
        private int _IdFornecedor;

   
        /// <summary>
        /// 
        /// Tipo de Dados do Field Server: NUMBER
        /// Precisão do Campo : 10
        /// 
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdFornecedor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Fornecedor", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
        [Key()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFornecedor];LookUpTitle[Seleção de (Id Fornecedor)];LookUpQuery[executeLookUpTbcFornecedor];LookUpFinalize[finalizeLookUpTbcFornecedor];LookUpDisplayColumns[{\"CodigoFornecedor\" : \"Código do Fornecedor\", \"IdFornecedor\" : \"Id Fornecedor\", \"NomeFornecedor\" : \"Nome do Fornecedor\"}];LookUpColumns[{\"CodigoFornecedor\" : true, \"IdFornecedor\" : false, \"NomeFornecedor\" : true}];FilterDataKey[TBC_FORNECEDOR.ID_FORNECEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "int#IdFornecedor#true##10:0##Id Fornecedor#1#false##::LookUpTbcFornecedor##false#false##TBC_FORNECEDOR#Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor#IQueryable#IdGpeconFiltro[CodigoFornecedor,IdFornecedor,NomeFornecedor,IdGpeconFiltro]##true#false", EdmKey = "TBC_FORNECEDOR.ID_FORNECEDOR")]
        public int IdFornecedor { 
                get 
                {
                        return this._IdFornecedor;
                }

                    set
					{
						if (this._IdFornecedor != value)
						{
							this.ValidateProperty("IdFornecedor", value);
							this.RaiseDataMemberChanging("IdFornecedor");
							this._IdFornecedor = value;
							this.RaiseDataMemberChanged("IdFornecedor");
						}
					}
                }

		// <summary>
		// Tratamento especial para o campo IdGpecon - Id Gpecon
		// Campo de números 
		// </summary>
        private int? _IdGpecon;

   
        /// <summary>
        /// 
        /// Tipo de Dados do Field Server: NUMBER
        /// Precisão do Campo : 10
        /// 
        /// </summary>
        [DataMember(Name = "IdGpecon", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Gpecon", Description = "", Order = 3, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_FORNECEDOR.TBC_PFJ.TBC_FILIAL_LISTA.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_FORNECEDOR.TBC_PFJ.TBC_FILIAL_LISTA.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        public int? IdGpecon { 
                get 
                {
                        return this._IdGpecon;
                }

                    set
					{
						if (this._IdGpecon != value)
						{
							this.ValidateProperty("IdGpecon", value);
							this.RaiseDataMemberChanging("IdGpecon");
							this._IdGpecon = value;
							this.RaiseDataMemberChanged("IdGpecon");
						}
					}
                }

		// <summary>
		// Tratamento especial para o campo NomeFornecedor - Nome do Fornecedor
		// Campo do tipo texto, suporta letras e números 
		// </summary>
        private string _NomeFornecedor;

   
        /// <summary>
        /// 
        /// Tipo de Dados do Field Server: VARCHAR
        /// Precisão do Campo : 60
        /// 
        /// </summary>
        [DataMember(Name = "NomeFornecedor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nome do Fornecedor", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFornecedor];LookUpTitle[Seleção de (Nome do Fornecedor)];LookUpQuery[executeLookUpTbcFornecedor];LookUpFinalize[finalizeLookUpTbcFornecedor];LookUpDisplayColumns[{\"CodigoFornecedor\" : \"Código do Fornecedor\", \"IdFornecedor\" : \"Id Fornecedor\", \"NomeFornecedor\" : \"Nome do Fornecedor\"}];LookUpColumns[{\"CodigoFornecedor\" : true, \"IdFornecedor\" : false, \"NomeFornecedor\" : true}];FilterDataKey[TBC_FORNECEDOR.NOME_FORNECEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#NomeFornecedor#false##600##Nome do Fornecedor#2#true##::LookUpTbcFornecedor##false#false##TBC_FORNECEDOR#Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor#IQueryable#IdGpeconFiltro[CodigoFornecedor,IdFornecedor,NomeFornecedor,IdGpeconFiltro]##true#false", EdmKey = "TBC_FORNECEDOR.NOME_FORNECEDOR")]
        public string NomeFornecedor { 
                get 
                {
                        return this._NomeFornecedor;
                }

                    set
					{
						if (this._NomeFornecedor != value)
						{
							this.ValidateProperty("NomeFornecedor", value);
							this.RaiseDataMemberChanging("NomeFornecedor");
							this._NomeFornecedor = value;
							this.RaiseDataMemberChanged("NomeFornecedor");
						}
					}
                }
        /// <summary>
        /// Recupera o valor da propriedade de colecao PrdSkuFornecedorList da entidade TbcFornecedor 
        ///
        /// </summary>
        private IEnumerable<PrdSkuFornecedor> _PrdSkuFornecedorList;
        
        /// <summary>
        /// Recupera o valor da propriedade de colecao PrdSkuFornecedorList da entidade TbcFornecedor 
        ///
        /// </summary>
        [XmlIgnore()]
        [XmlAttribute()]
        [Include()]
        [Composition()]
        [Display(AutoGenerateField=false)]
        [SoapIgnore()]
        [Association("FK_TbcFornecedor_PrdSkuFornecedor", "IdFornecedor", "IdFornecedor", IsForeignKey = false)]
        [DataMember(Name = "PrdSkuFornecedorList", EmitDefaultValue = true)]
        public IEnumerable<PrdSkuFornecedor> PrdSkuFornecedorList
        {
            get
            {
                // The getter never returns null, so callers such as GetFlatEntities and
                // AdjustHierarchyForSaving can call Count() without a null check.
                if (this._PrdSkuFornecedorList == null)
                    this._PrdSkuFornecedorList = new List<PrdSkuFornecedor>();

                return this._PrdSkuFornecedorList;
            }
            set
            {
                // The comparison is by reference. Assigning a different collection raises the
                // change notification even when its contents are equal.
                if (this._PrdSkuFornecedorList != value)
                {
                    this._PrdSkuFornecedorList = value;
                    this.RaisePropertyChanged("PrdSkuFornecedorList");
                }
            }
        }

        /// <summary>
        /// Este método monta os mapas de metadados que relacionam as propriedades da publicação com os campos da entidade TBC_FORNECEDOR.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> entityMetaData = base.CreateMetaDataMaps();

            // The base maps may already hold a TBC_FORNECEDOR entry. If so, it is reused so the
            // property maps below land in a single entry instead of two.
            var metaDataEntity = entityMetaData.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.TBC_FORNECEDOR").FirstOrDefault();
			
		
		
            if (metaDataEntity == null)
            {
                // The entry is created with CheckExistence set to false when the base maps did not
                // supply one.
                metaDataEntity = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.TBC_FORNECEDOR), QualifiedEntitySetName = "BeltaroOperacional.TBC_FORNECEDOR" };
                entityMetaData.Add(metaDataEntity);
            }

		
            // IdFornecedor is the only column marked IsKey, which matches the [Key] property and
            // the publication's primary key. IdGpecon is not mapped, so it is never written back.
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "TBC_FORNECEDOR.ID_FORNECEDOR", Source = "IdFornecedor", Target = "ID_FORNECEDOR", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.TBC_FORNECEDOR", RelationPropertyName="TBC_FORNECEDOR" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "TBC_FORNECEDOR.NOME_FORNECEDOR", Source = "NomeFornecedor", Target = "NOME_FORNECEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.TBC_FORNECEDOR", RelationPropertyName="TBC_FORNECEDOR" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "TBC_FORNECEDOR.CODIGO_FORNECEDOR", Source = "CodigoFornecedor", Target = "CODIGO_FORNECEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.TBC_FORNECEDOR", RelationPropertyName="TBC_FORNECEDOR" });

            return entityMetaData;
        }

        #region ---------------- Tratamento da Mídia -------------------- 
        /// <summary>
        /// Lista de Ids de Mídias, concatenadas por ponto-e-vrgula, envolvida por [] 
        /// </summary>
        [DataMember()]
        public string TableMedia { get; set; }
        
        /// <summary>
        /// Método para sincronização das mídias anexadas à entidade.
        /// Este método deve ser chamado no Update, Insert e Delete.
        /// </summary>
        public void SaveMedia(DomainOperation operation)
        {
            if (!String.IsNullOrEmpty(this.TableMedia) && (operation == DomainOperation.Insert || operation == DomainOperation.Update))
            {
                // On insert or update the TableMedia ids are split on commas, and each piece must
                // parse as a Guid, or the Guid constructor throws before any sync happens. For
                // example, "a,,b" yields two ids because empty pieces are removed.
                MediaHelper.SyncMedia("TBC_FORNECEDOR", this.IdFornecedor, null, this.TableMedia.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(e => new Guid(e)).ToList());
                // Returning here keeps an insert or update from reaching the delete branch. An
                // insert or update with empty TableMedia does nothing at all, so the attached
                // media stay as they were.
                return;
            }
            
            // On delete the sync receives a list holding only Guid.Empty instead of real ids, so
            // no media id of the record is kept in the target list.
            if (operation == DomainOperation.Delete)
                MediaHelper.SyncMedia("TBC_FORNECEDOR", this.IdFornecedor, null, new List<Guid>() { Guid.Empty });
        }
        #endregion

		
        /// <summary>
        /// Este método preenche detalhes da entidade, caso viewNames seja nulo, então todos
        /// os detalhes são preenchidos. Este método é usado normalmente do Cliente, para que a entidade seja populada
        /// com entidades de composição relacionadas com a entidade solicitada. 
        /// </summary>
        /// <param name="serializedEntitySearch">EntitySearch da entidade principal em formato string</param>
        /// <param name="jEntitySearch">Filtro Avançado </param>
        /// <param name="viewNames">Nome das visões em que o filtro deve ser aplicado</param>
        /// <param name="take">Take</param>
        /// <param name="context">Contexto do ManutencaoSKUFornecedorDomainService </param>
        public virtual void FillDetails(ManutencaoSKUFornecedorDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // A null viewNames loads every detail view. Otherwise the variant entries load only
            // when "PrdSkuFornecedor" is named.
            if (viewNames == null || viewNames.Contains("PrdSkuFornecedor"))
            {
                // Any caller filters are kept, and a condition IdFornecedor == this.IdFornecedor
                // is appended, so the detail query never returns entries of another supplier.
                List<Beltaro.Tools.EntitySearch> entitySearchParameters = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
                Beltaro.Tools.EntitySearch entitySearchReference = new Beltaro.Tools.EntitySearch("PrdSkuFornecedor");
                entitySearchReference.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "IdFornecedor"));
                entitySearchReference.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "=="));
                entitySearchReference.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdFornecedor));
                entitySearchParameters.Add(entitySearchReference);
                var filteredEntitySearch = SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchParameters);

                // Entries already present are not reloaded. Call ResetDetails first to force a
                // fresh read.
                if (this.PrdSkuFornecedorList == null || this.PrdSkuFornecedorList.Count() == 0)
                {
					// A positive take loads only the first take rows, starting at offset 0. Zero
					// or a negative value loads every matching row.
					if (take > 0)
						this.PrdSkuFornecedorList = context.GetPagedPrdSkuFornecedor(filteredEntitySearch, 0, take, jEntitySearch).ToArray();
					else
						this.PrdSkuFornecedorList = context.GetPrdSkuFornecedorByEntitySearchNoAssociations(filteredEntitySearch, jEntitySearch).Select(r=>r).ToArray();
                }

            }

        }

        /// <summary>
        /// Este método limpa as associações de composição, para que as mesmas sejam carregadas novamente.
        /// O método FillDetails pode ser chamado logo em seguida, para trazer os dados novamente.
        /// </summary>
        public virtual void ResetDetails()
        {
            if (this.PrdSkuFornecedorList != null)
            {
                foreach (var e in this.PrdSkuFornecedorList)
                {
                    e.ResetDetails();
                }
                // The children are reset before the list is cleared, so their own details are
                // dropped too. Because the getter turns null into an empty list, later reads see
                // zero entries, not null.
                this.PrdSkuFornecedorList = null;
            }

        }

        /// <summary>
        /// Este método ajusta as hierarquias de composição em caso de operação de inserção na publicação.
        /// Ela vai perceber dentro do ChangeSet se existem netidades que desrespeitam o padrão dos vetores de associações de pai para filho, ajustando isso caso seja necessário.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            var isHierarchyAdjusted = false;
            // Picks the variant entries that arrived in the change set with no parent reference
            // and no association data, yet carry this supplier's IdFornecedor. These are children
            // sent flat, without the parent-to-child index vectors.
            var PrdSkuFornecedorToAdjust = changeSet.ChangeSetEntries.Where(e => e.Entity is PrdSkuFornecedor && ((PrdSkuFornecedor)e.Entity).TbcFornecedor == null && e.Associations == null &&  e.OriginalAssociations == null && ((PrdSkuFornecedor)e.Entity).IdFornecedor == this.IdFornecedor).ToList();
            // The adjustment runs only when this supplier has no children of its own yet. If the
            // list already holds entries, the orphans are left untouched and false is returned.
            if (PrdSkuFornecedorToAdjust.Count > 0 && this.PrdSkuFornecedorList.Count() == 0)
            {
                this.PrdSkuFornecedorList = PrdSkuFornecedorToAdjust.Select(e => (PrdSkuFornecedor)e.Entity).ToList();
                var associationArray = new List<int>();
                // Association vectors refer to entries by their position in ChangeSetEntries, so
                // the parent's index is taken once and written into every child's "TbcFornecedor"
                // link.
                var currentIdx = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var item in PrdSkuFornecedorToAdjust)
                {
                    // Each child's own position is collected so the parent's
                    // "PrdSkuFornecedorList" link can list them. For example, a parent at index 0
                    // with orphans at 2 and 5 gets [2, 5], and each child gets [0].
                    associationArray.Add(changeSet.ChangeSetEntries.IndexOf(item));
                    ((PrdSkuFornecedor)item.Entity).TbcFornecedor = this;
                    // A fresh dictionary replaces the null Associations that the filter above
                    // required, so this Add cannot collide with an existing key.
                    item.Associations = new Dictionary<string, int[]>();
                    item.Associations.Add("TbcFornecedor", new int[] { currentIdx });
                }
                isHierarchyAdjusted = true;
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();

// Add throws if the parent already has a "PrdSkuFornecedorList" key. This runs only after the
// children list was found empty.
entity.Associations.Add("PrdSkuFornecedorList", associationArray.ToArray());
            }

            return isHierarchyAdjusted;
        }

        /// <summary>
        /// Este método executa filtros avançados para a lookUp gerada para a propriedade IdGpecon.
        /// </summary>
        /// <param name="searchDefinition">IQueryable com os dados da lookUp</param>
        /// <param name="propertyName">Nome da propriedade em que a lookup está sendo executada. Pode ser útil caso a lookup esteja implementada como lookup para mais de um relacionamento</param>
        /// <param name="entitySearch">Filtro informado pelo usuário na LEC</param>
        public static void OnLookingUpLookUpTbcFornecedor(ref IQueryable<LookUpTbcFornecedor> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
			#region Foi utilizado dessa forma, pois ao pegar o valor diretamente, o contexto da lambda expression se perdia, dando erro no LookUp. (OS 1181826)

			// The group id is read into a local before the Where so the lambda captures a plain
			// int rather than calling the helper inside the expression tree, which the region note
			// says broke the lookup. A null result from the helper becomes 0.
			var idGpEcon = UserServiceHelper.GetCurrentIdGpecon() ?? 0;

			// Rows with a null IdGpeconFiltro are kept, so suppliers not tied to any economic
			// group appear for every user. When the user has no economic group, idGpEcon is 0 and
			// only those null rows and any with a filter of 0 remain.
			searchDefinition = searchDefinition.Where(f => f.IdGpeconFiltro == idGpEcon || f.IdGpeconFiltro == null).AsQueryable();

			#endregion		
		}
    }

}
