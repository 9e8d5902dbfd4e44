/*
 * Models an alternate electronic-address record for a TBC_PFJ_END_ELETRONICO row that can also
 * carry the transport-company record sharing its IdPfj. LoadParent sends a serialized search on
 * IdPfj to the domain service and stores the first match in the TbcTransportadora property, whose
 * setter raises change notification. CreateMetaDataMaps extends the base metadata list so the
 * TBC_PFJ_END_ELETRONICO entity set is mapped exactly once. The remaining overrides pass straight
 * through to the base class.
 */
namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    using Beltaro.CadastroBase.BM;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml;
    using System.Xml.Serialization;

    [DataContract(IsReference = false, Name = "TbcPfjEndEletronicoTransportadora")]
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "TBC_PFJ_END_ELETRONICO.ID_PFJ_END_ELETRONICO", IsUpdatable = false, EdmName = "Beltaro.CadastroBase.BM.BeltaroCadastroBase")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[Endereço Eletrônico Alternativo];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];Entities[TBC_PFJ_END_ELETRONICO:IdPfjEndEletronico];SubQueryInfo[Select 1 From #ParentAlias#.TBC_PFJ_END_ELETRONICO_LISTA as #Alias#];EdmEntityName[TBC_PFJ_END_ELETRONICO];EntityRelations[TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_CONDICAO_PAGAMENTO(TBC_CONDICAO_PAGAMENTO)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)#TBC_FILIAL_LISTA(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)];EdmParentEntityName[TBC_PFJ];IsIQueryable[true]")]
    public class TbcPfjEndEletronicoTransportadora : TbcPfjEndEletronico
    {
        // Backing field for TbcTransportadora; it stays null until LoadParent runs or a caller
        // assigns the property.
        private TbcTransportadora _TbcTransportadora;
        // Call only after IdPfj holds the wanted key, because its current value becomes the search
        // value; when no transport company matches, TbcTransportadora is set to null.
        public void LoadParent(CadastroPfjDomainService context)
        {
            // The filter is three ordered expressions (field name, operator, value) that together
            // read IdPfj == this.IdPfj; for example, with IdPfj 42 it asks for transport companies
            // whose IdPfj is 42.
            EntitySearch entitySearch = new EntitySearch("TbcTransportadora");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Expression, "IdPfj"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdPfj));
            List<EntitySearch> entitySearchList = new List<EntitySearch>();
            entitySearchList.Add(entitySearch);
            // The domain service takes the filter as a string, so the one-element search list is
            // serialized before the call.
            string entitySearch_Str = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            // FirstOrDefault keeps only the first result, so extra rows with the same IdPfj are
            // ignored; assigning through the property rather than the field raises the change
            // notification.
            this.TbcTransportadora = context.GetTbcTransportadoraByEntitySearchNoAssociations(entitySearch_Str, "").Select(r => r).FirstOrDefault();
        }
        public override List<object> GetFlatEntities()
        {
            // Adds no entities of its own, so the base list is returned unchanged.
            List<object> entPrev = base.GetFlatEntities();
            return entPrev;
        }
        public override void ResetDetails()
        {
            base.ResetDetails();
        }
        public override void ResetChangeState()
        {
            base.ResetChangeState();
        }
        [DataMemberAttribute(Name = "TbcTransportadora", EmitDefaultValue = true)]
        [XmlAttribute]
        [Include]
        [DisplayAttribute(AutoGenerateField = false)]
        [XmlIgnoreAttribute]
        [SoapIgnore]
        [AssociationAttribute("FK_TbcTransportadora_TbcPfjEndEletronicoTransportadora", "IdPfj", "IdPfj", IsForeignKey = true)]
        public TbcTransportadora TbcTransportadora
        {
            get
            {
                return this._TbcTransportadora;
            }
            set
            {
                // Notification fires only on a real change, so assigning the same instance again
                // raises no PropertyChanged.
                if ((this._TbcTransportadora != value))
                {
                    this._TbcTransportadora = value;
                    this.RaisePropertyChanged("TbcTransportadora");
                }
            }
        }
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();
            EdmEntityMetaData mapTbcPfjEndEletronico;
            // The entry is looked up by its qualified entity-set name; if the base list already
            // holds it, the list is returned as it is.
            mapTbcPfjEndEletronico = metaDataMaps.Where(e => e.QualifiedEntitySetName == "BeltaroCadastroBase.TBC_PFJ_END_ELETRONICO").FirstOrDefault();
            if ((mapTbcPfjEndEletronico == null))
            {
                // Only reached when the base did not map the set; the new entry uses
                // CheckExistence false, and because of the lookup above, repeated calls never add
                // a duplicate.
                mapTbcPfjEndEletronico = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.CadastroBase.BM.TBC_PFJ_END_ELETRONICO),
                    QualifiedEntitySetName = "BeltaroCadastroBase.TBC_PFJ_END_ELETRONICO"
                };
                metaDataMaps.Add(mapTbcPfjEndEletronico);
            }
            return metaDataMaps;
        }
    }
}
