/*
 * Two serializable view classes extend the electronic-address type (TbcPfjEndEletronico) and the
 * phone type (TbcPfjTelefone) with a reference to a supplier (TbcFornecedor), linked on a shared
 * IdPfj value. In each class, LoadParent builds a single equality search on IdPfj, serializes it
 * to a string and runs it through the domain service, storing the first supplier returned (or
 * null) in the TbcFornecedor property. That property's setter raises a change notification only
 * when the stored reference actually changes. CreateMetaDataMaps adds the entity-set entry for the
 * backing table to the base metadata list, but only when the base list lacks it. The other
 * overrides return or run the base behaviour unchanged.
 */
namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    #region Classes

    /// <summary>
    /// Endereco eletronico pessoa juridica
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="TbcPfjEndEletronicoFornecedor")]
    [global::Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="TBC_PFJ_END_ELETRONICO.ID_PFJ_END_ELETRONICO", IsUpdatable=false, EdmName="Beltaro.CadastroBase.BM.BeltaroCadastroBase")]
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Endereço Eletrônico Alternativo];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];Entities[TBC_PFJ_END_ELETRONICO:IdPfjEndEletronico];SubQueryInfo[Select 1 From #ParentAlias#.TBC_PFJ_END_ELETRONICO_LISTA as #Alias#];EdmEntityName[TBC_PFJ_END_ELETRONICO];EntityRelations[TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_CONDICAO_PAGAMENTO(TBC_CONDICAO_PAGAMENTO)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)#TBC_FILIAL_LISTA(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)];EdmParentEntityName[TBC_PFJ];IsIQueryable[true]")]
    [global::System.Serializable()]
    public class TbcPfjEndEletronicoFornecedor : CadastroBase.BV.CadastroPfj.TbcPfjEndEletronico
    {
        #region Load Options Methods

        // Fills TbcFornecedor with the supplier whose IdPfj equals this record's IdPfj. It must be
        // called after IdPfj is set, because the current value is copied into the search when the
        // call is made. It issues one query on the given service per call.
        public void LoadParent(CadastroPfjDomainService context)
        {
            global::System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch> entitySearchList = new global::System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();

            // The search targets the "TbcFornecedor" entity and is described by three expressions
            // added in order: property name, operator, value. For example, IdPfj 42 gives the
            // condition IdPfj == 42.
            global::Beltaro.Tools.EntitySearch tbcFornecedorEntitySearch = new global::Beltaro.Tools.EntitySearch("TbcFornecedor");
            tbcFornecedorEntitySearch.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression(global::Beltaro.Tools.EntitySearchExpressionName.PropertyName, "IdPfj"));
            tbcFornecedorEntitySearch.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression(global::Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
            tbcFornecedorEntitySearch.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression(global::Beltaro.Tools.EntitySearchExpressionName.PropertyValue, this.IdPfj));
            entitySearchList.Add(tbcFornecedorEntitySearch);

            // The service method accepts the search list only in serialized form, so the list is
            // turned into a string with the same SerializationManager type used for this list.
            string entities = global::Beltaro.Tools.SerializationManager<global::System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);

            // The Select with r => r is an identity projection, so each supplier is passed through
            // unchanged. FirstOrDefault keeps only the first row and yields null when nothing
            // matches. Assigning null through the setter clears a previously loaded supplier and
            // raises the change notification.
            this.TbcFornecedor = global::System.Linq.Queryable.FirstOrDefault(global::System.Linq.Queryable.Select(context.GetTbcFornecedorByEntitySearchNoAssociations(entities, ""), (System.Linq.Expressions.Expression<System.Func<TbcFornecedor, TbcFornecedor>>)(r => r)));
        }

        #endregion

        #region GetFlatEntities

        /// <summary>
        /// Get a List of all entities
        /// </summary>
        /// <returns>A List of all entities</returns>
        public override System.Collections.Generic.List<object> GetFlatEntities()
        {
            // This class adds no entities of its own to the flat list, so the base list is
            // returned as is.
            global::System.Collections.Generic.List<object> entities = base.GetFlatEntities();

            return entities;
        }


        #endregion

        #region ResetDetails

        /// <summary>
        /// Unloads all detail collections.
        /// </summary>
        public override void ResetDetails()
        {
            // This class defines no detail collections, so only the base collections are unloaded.
            base.ResetDetails();

        }

        #endregion

        #region ResetChangeState

        /// <summary>
        /// Resets the change tracking.
        /// </summary>
        public override void ResetChangeState()
        {
            // The supplier reference is not part of change tracking here, so only the base state
            // is reset.
            base.ResetChangeState();
        }

        #endregion

        #region Public Properties
        // The association attribute declares IdPfj on this record as a foreign key to IdPfj on
        // TbcFornecedor. This is the same pairing of values that LoadParent searches on.
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="TbcFornecedor", EmitDefaultValue=true)]
        [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_TbcFornecedor_TbcPfjEndEletronicoFornecedor", "IdPfj", "IdPfj", IsForeignKey=true)]
        public TbcFornecedor TbcFornecedor
        {
            get
            {
                return this._TbcFornecedor;
            }
            set
            {
                // The casts to object force a reference comparison, so no overloaded equality
                // operator is involved. Assigning the same instance again changes nothing and
                // raises no event, while a different instance with equal contents counts as a
                // change.
                if (((object)this._TbcFornecedor != (object)value))
                {
                    this._TbcFornecedor = value;
                    this.RaisePropertyChanged("TbcFornecedor");
                }
            }
        }

        #endregion

        #region Private Variables

        // Backing field for TbcFornecedor. It stays null until LoadParent or a caller assigns a
        // value.
        private TbcFornecedor _TbcFornecedor;
        #endregion

        #region CreateMetaDataMaps
        // Extends the base metadata list instead of building a new one, so every entry from the
        // base class is kept.
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            global::System.Collections.Generic.List<global::Beltaro.Data.EdmEntityMetaData> metaDataList = base.CreateMetaDataMaps();

            // Looks up the entry by its qualified entity-set name. The comparison is an exact
            // string match, so the name must match the base entry precisely or a second entry will
            // be added.
            global::Beltaro.Data.EdmEntityMetaData currentMap = global::System.Linq.Enumerable.FirstOrDefault(global::System.Linq.Enumerable.Where(metaDataList, (global::Beltaro.Data.EdmEntityMetaData e) => e.QualifiedEntitySetName == "BeltaroCadastroBase.TBC_PFJ_END_ELETRONICO"));
            // The entry is added only when it is missing, so calling this method again or
            // inheriting the entry from the base class never produces a duplicate.
            if (currentMap == null)
            {
                currentMap = new Beltaro.Data.EdmEntityMetaData();
                // A new entry is created with CheckExistence set to false. An entry already
                // present in the base list keeps whatever flags it had.
                currentMap.CheckExistence = false;
                currentMap.EdmEntityType = typeof(Beltaro.CadastroBase.BM.TBC_PFJ_END_ELETRONICO);
                currentMap.QualifiedEntitySetName = "BeltaroCadastroBase.TBC_PFJ_END_ELETRONICO";
                metaDataList.Add(currentMap);
            }
            return metaDataList;
        }
        #endregion
    }
    /// <summary>
    /// Telefone da pessoa jurídica
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="TbcPfjTelefoneFornecedor")]
    [global::Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="TBC_PFJ_TELEFONE.ID_PFJ_TELEFONE", IsUpdatable=false, EdmName="Beltaro.CadastroBase.BM.BeltaroCadastroBase")]
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Telefone Alternativo];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];Entities[TBC_PFJ_TELEFONE:IdPfjTelefone];SubQueryInfo[Select 1 From #ParentAlias#.TBC_PFJ_TELEFONE_LISTA as #Alias#];EdmEntityName[TBC_PFJ_TELEFONE];EntityRelations[TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TBC_FILIAL_LISTA(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)];EdmParentEntityName[TBC_PFJ];IsIQueryable[true]")]
    [global::System.Serializable()]
    public class TbcPfjTelefoneFornecedor : CadastroBase.BV.CadastroPfj.TbcPfjTelefone
    {
        #region Load Options Methods

        // Works like the address class's LoadParent: it reads this phone record's current IdPfj,
        // so that value must already be set.
        public void LoadParent(CadastroPfjDomainService context)
        {
            global::System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch> entitySearchList = new global::System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();

            // Builds one condition, IdPfj == this record's IdPfj, from property, operator and
            // value expressions added in that order.
            global::Beltaro.Tools.EntitySearch tbcFornecedorEntitySearch = new global::Beltaro.Tools.EntitySearch("TbcFornecedor");
            tbcFornecedorEntitySearch.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression(global::Beltaro.Tools.EntitySearchExpressionName.PropertyName, "IdPfj"));
            tbcFornecedorEntitySearch.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression(global::Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
            tbcFornecedorEntitySearch.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression(global::Beltaro.Tools.EntitySearchExpressionName.PropertyValue, this.IdPfj));
            entitySearchList.Add(tbcFornecedorEntitySearch);

            // Serialized to a string because the service query takes the search list in that form.
            string entities = global::Beltaro.Tools.SerializationManager<global::System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);

            // Keeps the first matching supplier, or null when no supplier shares the IdPfj value.
            // A null result clears any supplier loaded earlier.
            this.TbcFornecedor = global::System.Linq.Queryable.FirstOrDefault(global::System.Linq.Queryable.Select(context.GetTbcFornecedorByEntitySearchNoAssociations(entities, ""), (System.Linq.Expressions.Expression<System.Func<TbcFornecedor, TbcFornecedor>>)(r => r)));
        }

        #endregion

        #region GetFlatEntities

        /// <summary>
        /// Get a List of all entities
        /// </summary>
        /// <returns>A List of all entities</returns>
        public override System.Collections.Generic.List<object> GetFlatEntities()
        {
            // No phone-specific entities exist, so the base list is returned unchanged.
            global::System.Collections.Generic.List<object> entities = base.GetFlatEntities();

            return entities;
        }


        #endregion

        #region ResetDetails

        /// <summary>
        /// Unloads all detail collections.
        /// </summary>
        public override void ResetDetails()
        {
            // Only the base detail collections exist to unload.
            base.ResetDetails();

        }

        #endregion

        #region ResetChangeState

        /// <summary>
        /// Resets the change tracking.
        /// </summary>
        public override void ResetChangeState()
        {
            // Only the base change tracking is reset, and the supplier reference is left as it is.
            base.ResetChangeState();
        }

        #endregion

        #region Public Properties
        // The foreign-key association pairs IdPfj on the phone record with IdPfj on the supplier,
        // matching the search that LoadParent builds.
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="TbcFornecedor", EmitDefaultValue=true)]
        [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_TbcFornecedor_TbcPfjTelefoneFornecedor", "IdPfj", "IdPfj", IsForeignKey=true)]
        public TbcFornecedor TbcFornecedor
        {
            get
            {
                return this._TbcFornecedor;
            }
            set
            {
                // A reference comparison through object, so reassigning the same instance raises
                // no PropertyChanged event.
                if (((object)this._TbcFornecedor != (object)value))
                {
                    this._TbcFornecedor = value;
                    this.RaisePropertyChanged("TbcFornecedor");
                }
            }
        }

        #endregion

        #region Private Variables

        // Holds the loaded supplier, or null before LoadParent runs or when the search finds
        // nothing.
        private TbcFornecedor _TbcFornecedor;
        #endregion

        #region CreateMetaDataMaps
        // Adds the entry for the phone table to the base metadata list.
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            global::System.Collections.Generic.List<global::Beltaro.Data.EdmEntityMetaData> metaDataList = base.CreateMetaDataMaps();

            // Exact name match against the phone table's qualified entity-set name.
            global::Beltaro.Data.EdmEntityMetaData currentMap = global::System.Linq.Enumerable.FirstOrDefault(global::System.Linq.Enumerable.Where(metaDataList, (global::Beltaro.Data.EdmEntityMetaData e) => e.QualifiedEntitySetName == "BeltaroCadastroBase.TBC_PFJ_TELEFONE"));
            // An entry is created only when the base list lacks one, so the table is never listed
            // twice.
            if (currentMap == null)
            {
                currentMap = new Beltaro.Data.EdmEntityMetaData();
                // Only newly created entries get CheckExistence false. An inherited entry keeps
                // its own settings.
                currentMap.CheckExistence = false;
                currentMap.EdmEntityType = typeof(Beltaro.CadastroBase.BM.TBC_PFJ_TELEFONE);
                currentMap.QualifiedEntitySetName = "BeltaroCadastroBase.TBC_PFJ_TELEFONE";
                metaDataList.Add(currentMap);
            }
            return metaDataList;
        }
        #endregion
    }
    #endregion

}
