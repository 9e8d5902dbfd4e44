/*
 * Exposes articles from PRD_ARTIGO as a searchable entity with their code, their numeric id and a
 * temporary copy of that id, for a view the class attribute marks as not updatable. The setters
 * for CodArtigo and IdArtigo validate the value and raise changing and changed events through the
 * Entity base class, but only when the value differs. CreateMetaDataMaps ties these properties to
 * PRD_ARTIGO columns, reusing the base class's entry for that entity set or adding one.
 * GetFlatEntities returns the instance alone, and ResetDetails does nothing.
 */
using System; 
using System.Collections.Generic; 
using System.ComponentModel; 
using System.ComponentModel.Composition; 
using System.ComponentModel.DataAnnotations; 
using System.Linq; 
using Beltaro.Tools; 
using System.Xml.Serialization; 
using System.Runtime.Serialization; 
using Beltaro.Data; 

namespace Beltaro.Opl.Artigo.BV.Artigo 
{
    /// <summary>
    /// Esta classe apresenta os metadados de pesquisa dos artigos.
///Dados bem parecido com a PrdArtigo, tem a descrição do artigo e outros dados gerais.
    /// </summary> 
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoSearch")]
    [DataContract(IsReference=false, Name="PrdArtigoSearch")]
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys="PRD_ARTIGO.ID_ARTIGO", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PrdArtigoSearch];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdArtigo];ReadOnly[false];Entities[PRD_ARTIGO:IdArtigo];SubQueryInfo[];EdmEntityName[PRD_ARTIGO];EntityRelations[TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#UNIDADE_DERIVADA(TBC_UNIDADE_MEDIDA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#COR_ATRIBUTO(TCS_ATRIBUTO)#GRUPO_COR_ATRIBUTO(TCS_ATRIBUTO)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#INSTRUCAO_LAVAGEM_ATRIBUTO(TCS_ATRIBUTO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COLECAO_ATRIBUTO(TCS_ATRIBUTO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#PRD_COLECAO(PRD_COLECAO)#CATALOGO_ATRIBUTO(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_TIPO(TCS_ATRIBUTO_TIPO)#ATRIBUTO_DEFINICAO_SUPERIOR(TCS_ATRIBUTO_DEFINICAO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_SUPERIOR(PRD_MERCADOLOGICO_GRUPO)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)];EdmParentEntityName[];IsIQueryable[true]")] 
    public class PrdArtigoSearch : Entity
    {
    
    #region Propriedades
     
        // Backing field for CodArtigo; it holds null until a code is assigned.
        private string _CodArtigo; 
         
        private int _IdArtigo; 
         
        // Starts at zero and is set either through its setter or by the TemporaryIdArtigo getter
        // copying _IdArtigo.
        private int _TemporaryIdArtigo; 
             
        /// <summary>
        /// Código do Artigo
        /// </summary> 
        [DataMember(IsRequired = true, Name="CodArtigo", EmitDefaultValue=true)] 
        [BeltaroStringLength(15)] 
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.COD_ARTIGO")] 
        [XmlAttribute()] 
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.COD_ARTIGO];IsMeasure[false]")] 
        [Editable(true)] 
        [Display(Name="Código do Artigo", Description="", Order=1, AutoGenerateField=true, GroupName="")] 
        public string CodArtigo 
        { 
            get 
            { 
                return _CodArtigo; 
            } 
            set 
            { 
                 // An equal value exits here, so assigning the same code again runs no validation
                 // and raises no events.
                 if (_CodArtigo != value) 
                 { 
                 // Validation comes before the changing event and the assignment, so if
                 // ValidateProperty throws, the field keeps its old value and no event is raised.
                 ValidateProperty("CodArtigo", value); 
                RaiseDataMemberChanging("CodArtigo"); 
                _CodArtigo = value;
                RaiseDataMemberChanged("CodArtigo");
                 } 
             } 
        } 
         
        /// <summary>
        /// Id. do Artigo
        /// </summary> 
        [DataMember(IsRequired = true, Name="IdArtigo", EmitDefaultValue=true)] 
        [Key()] 
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.ID_ARTIGO")] 
        [XmlAttribute()] 
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.ID_ARTIGO];IsMeasure[false]")] 
        [Editable(true)] 
        [Display(Name="Id. do Artigo", Description="", Order=6, AutoGenerateField=true, GroupName="")] 
        public int IdArtigo 
        { 
            get 
            { 
                return _IdArtigo; 
            } 
            set 
            { 
                 // Plain integer comparison; re-assigning the current id is a no-op with no
                 // validation or events.
                 if (_IdArtigo != value) 
                 { 
                 // Same order as CodArtigo: validate, raise changing, store, then raise changed,
                 // so listeners to the changed event already see the new id.
                 ValidateProperty("IdArtigo", value); 
                RaiseDataMemberChanging("IdArtigo"); 
                _IdArtigo = value;
                RaiseDataMemberChanged("IdArtigo");
                 } 
             } 
        } 
         
        /// <summary>
        /// Id. do Artigo (Tmp)
        /// </summary> 
        [DataMember(Name="TemporaryIdArtigo", EmitDefaultValue=true)] 
        [XmlAttribute()] 
        [Editable(true)] 
        [Display(Name="Id. do Artigo (Tmp)", Description="Temporary Key", Order=6, AutoGenerateField=false, GroupName="")] 
        public int TemporaryIdArtigo
        { 
            get 
            { 
                // Whenever the IsNullOrEmpty extension reports the field as empty, the getter
                // fills it from _IdArtigo and stores the result, so reading can change state. Once
                // it holds a value the check does not report as empty, later changes to IdArtigo
                // no longer show up here.
                if (_TemporaryIdArtigo.IsNullOrEmpty()) _TemporaryIdArtigo = _IdArtigo; 
                return _TemporaryIdArtigo; 
            } 
            set 
            { 
                // Unlike the other two setters, this one neither validates nor raises change
                // events, so listeners are not told about the new temporary id.
                if (_TemporaryIdArtigo != value) _TemporaryIdArtigo = value; 
            } 
        } 
        /// <summary>
        /// Cria lista de mapeamentos EDM.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData edmEntityMapGrupoExecucao = null;
            // Starting from the base list keeps the base class's mappings in the result, and the
            // PRD_ARTIGO entry is added to that list instead of replacing it.
            List<EdmEntityMetaData> edmMetaData = base.CreateMetaDataMaps();
            // Looks up any existing entry for the same entity set so that both property maps below
            // attach to it instead of to a second entry.
            edmEntityMapGrupoExecucao = edmMetaData.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRD_ARTIGO").FirstOrDefault();
            if (edmEntityMapGrupoExecucao == null)
            {
                // Only runs when the base list has no PRD_ARTIGO entry; the new entry is bound to
                // the PRD_ARTIGO model type with CheckExistence off.
                edmEntityMapGrupoExecucao = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Operacional.BM.PRD_ARTIGO),
                    QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO"
                };
                edmMetaData.Add(edmEntityMapGrupoExecucao);
            }

            // Maps the IdArtigo property (Source) to the ID_ARTIGO column (Target) and flags it as
            // the key, matching the [Key] attribute and the PrimaryKeys in the class attribute.
            edmEntityMapGrupoExecucao.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRD_ARTIGO.ID_ARTIGO", Source = "IdArtigo", Target = "ID_ARTIGO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO", RelationPropertyName = "PRD_ARTIGO" });
            // COD_ARTIGO is a plain column, neither key nor foreign key; its 15-character limit
            // comes from BeltaroStringLength on the property.
            edmEntityMapGrupoExecucao.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRD_ARTIGO.COD_ARTIGO", Source = "CodArtigo", Target = "COD_ARTIGO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO", RelationPropertyName = "PRD_ARTIGO" });

            // Returns the whole list, including the base mappings as well as the PRD_ARTIGO entry
            // that was found or added.
            return edmMetaData;
        }


        /// <summary>
        /// Obter entidades por hierarquia
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            // The class has no child entities, so the flattened hierarchy is just this instance; a
            // derived class can override the method to add detail entities after it.
            List<object> flatEntities = new List<object>()
                             {
                                 this
                             };
            return flatEntities;
        }

        // Virtual hook that is empty here because the class holds no detail collections to reset.
        public virtual void ResetDetails()
        {
        }
    #endregion

    }

}
