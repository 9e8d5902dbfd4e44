/*
 * Defines the LJV_LOJA entity: how its properties map to database columns and related tables, and
 * how the street-type code is turned into a display name. It also checks and adjusts values before
 * an insert or update, and stamps dates when the entity is added. The static lookup methods narrow
 * the queries for related records, and one method builds a status search tied to the loja's
 * current filial. CreateMetaDataMaps extends whatever list the base class returns rather than
 * building a new one, so maps for other entity sets pass through unchanged. The save and lookup
 * methods each take their query or change operation as a parameter and keep no shared state beyond
 * the entity's own properties.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Data;
using System.ComponentModel.Composition;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Business.Common;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.Linq.Expressions;
using Beltaro.Operacional.CadastroBase.BV.Domains;

namespace Beltaro.Operacional.CadastroBase.BV.Loja 
{
    public partial class LjvLoja : Entity
    {
        /// <summary>
        /// Builds the metadata list by taking the base class's list, finding or creating the entry
        /// for "BeltaroOperacional.LJV_LOJA", and appending one property map per column. Entries
        /// are appended to the existing PropertiesMap, not replacing it. Any maps the base entry
        /// already held stay in place, with these added after them.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> result = base.CreateMetaDataMaps();
            // FirstOrDefault returns null when the base list has no entry for this set, which
            // leads to the creation branch below. If several entries share the name, only the
            // first one is extended.
            EdmEntityMetaData ent = result.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_LOJA").FirstOrDefault();
            
            if (ent == null)
            {
                // A newly created entry ties the set name to the Beltaro.Operacional.BM.LJV_LOJA
                // type with CheckExistence off. It is added to the result so the maps below have
                // somewhere to go.
                ent = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_LOJA),
                    QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA"
                };
                result.Add(ent);
            }

            // Each plain column map links Source, the property name on this class, to Target, the
            // column name. EdmKey is the table and column joined by a dot. The map names this
            // entity set as both QualifiedEntitySetName and RelationPropertyName, and has IsKey
            // and IsFK false.
            ent.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA.CEP", Source = "Cep", Target = "CEP", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA"});
            ent.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA.DDD", Source = "Ddd", Target = "DDD", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA"});
            ent.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA.BAIRRO", Source = "Bairro", Target = "BAIRRO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA"});
            ent.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA.CIDADE", Source = "Cidade", Target = "CIDADE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA"});
            ent.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA.NUMERO", Source = "Numero", Target = "NUMERO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA"});
            ent.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA.AREA_M2", Source = "AreaM2", Target = "AREA_M2", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA"});
            ent.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA.DESC_UF", Source = "DescUf", Target = "DESC_UF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA"});
            ent.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA.FATOR_E", Source = "FatorE", Target = "FATOR_E", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA"});
            ent.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA.FATOR_F", Source = "FatorF", Target = "FATOR_F", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA"});
            ent.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA.FATOR_P", Source = "FatorP", Target = "FATOR_P", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA"});
            ent.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA.FATOR_Q", Source = "FatorQ", Target = "FATOR_Q", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA"});
            ent.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA.FATOR_S", Source = "FatorS", Target = "FATOR_S", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA"});
            ent.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA.FATOR_W", Source = "FatorW", Target = "FATOR_W", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA"});
            // ID_LOJA is the only map in this list with IsKey set to true, so it is the entity's
            // key column. TargetKeyName is given here as an empty string, as it also is on the
            // foreign-key maps.
            ent.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA"});
            // The property name differs from the column here: InativoLoja maps to INATIVO. A
            // rename of either side has to be reflected in this map.
            ent.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA.INATIVO", Source = "InativoLoja", Target = "INATIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA"});
            ent.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA.COD_LOJA", Source = "CodLoja", Target = "COD_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA"});
            ent.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA.LATITUDE", Source = "Latitude", Target = "LATITUDE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA"});
            ent.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA.TELEFONE", Source = "Telefone", Target = "TELEFONE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA"});
            ent.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA.DESC_LOJA", Source = "DescLoja", Target = "DESC_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA"});
            ent.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA.DESC_PAIS", Source = "DescPais", Target = "DESC_PAIS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA"});
            ent.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA.LONGITUDE", Source = "Longitude", Target = "LONGITUDE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA"});
            ent.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA.LOGRADOURO", Source = "Logradouro", Target = "LOGRADOURO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA"});
            ent.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA.COMPLEMENTO", Source = "Complemento", Target = "COMPLEMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA"});
            ent.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA.DATA_ABERTURA", Source = "DataAbertura", Target = "DATA_ABERTURA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA"});
            ent.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA.DATA_CADASTRO", Source = "DataCadastro", Target = "DATA_CADASTRO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA"});
            // Foreign-key maps use a three-part EdmKey (this table, related name, column), set
            // IsFK to true, and point QualifiedEntitySetName at the related entity set.
            // RelationPropertyName holds the relation name. For example, IdCep maps to ID_CEP
            // through the GEO_CEP relation.
            ent.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA.GEO_CEP.ID_CEP", Source = "IdCep", Target = "ID_CEP", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.GEO_CEP", RelationPropertyName = "GEO_CEP"});
            ent.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA.DATA_FECHAMENTO", Source = "DataFechamento", Target = "DATA_FECHAMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA"});
            ent.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA.DATA_INATIVACAO", Source = "DataInativacao", Target = "DATA_INATIVACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA"});
            ent.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA.DATA_REATIVACAO", Source = "DataReativacao", Target = "DATA_REATIVACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA"});
            ent.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA.INDICA_FRANQUIA", Source = "IndicaFranquia", Target = "INDICA_FRANQUIA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA"});
            ent.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA.TIPO_LOGRADOURO", Source = "TipoLogradouro", Target = "TIPO_LOGRADOURO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA"});
            ent.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA.DATA_ATUALIZACAO", Source = "DataAtualizacao", Target = "DATA_ATUALIZACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA"});
            ent.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA.INDICA_ECOMMERCE", Source = "IndicaEcommerce", Target = "INDICA_ECOMMERCE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA"});
            ent.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA.INDICA_SOMENTE_CRM", Source = "IndicaSomenteCrm", Target = "INDICA_SOMENTE_CRM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA"});
            ent.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA.TBC_FILIAL.ID_FILIAL_PFJ", Source = "IdFilialPfj", Target = "ID_FILIAL_PFJ", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_FILIAL", RelationPropertyName = "TBC_FILIAL"});
            ent.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO", Source = "IdStkDeposito", Target = "ID_STK_DEPOSITO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO", RelationPropertyName = "STK_DEPOSITO"});
            ent.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON", Source = "IdGpecon", Target = "ID_GPECON", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO"});
            ent.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA.PRD_TABELA_PRECO.ID_TAB_PRECO", Source = "IdTabPreco", Target = "ID_TAB_PRECO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_TABELA_PRECO", RelationPropertyName = "PRD_TABELA_PRECO"});
            ent.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE", Source = "IdBandeiraRede", Target = "ID_BANDEIRA_REDE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_BANDEIRA_REDE", RelationPropertyName = "TBC_BANDEIRA_REDE"});
            ent.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA", Source = "IdLjvCanalVenda", Target = "ID_LJV_CANAL_VENDA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_CANAL_VENDA", RelationPropertyName = "LJV_CANAL_VENDA"});
            ent.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA.TBC_REGIAO_COMERCIAL.ID_REGIAO_COMERCIAL", Source = "IdRegiaoComercial", Target = "ID_REGIAO_COMERCIAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_REGIAO_COMERCIAL", RelationPropertyName = "TBC_REGIAO_COMERCIAL"});
            // This map and the next share the same Target column ID_LOJA_AGRUPAMENTO and the same
            // related set LJV_LOJA_AGRUPAMENTO. They differ only in Source, EdmKey and
            // RelationPropertyName (AGRUPAMENTO_COMERCIAL versus AGRUPAMENTO_SORTIMENTO), so these
            // three fields are what tell the two links apart.
            ent.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA.AGRUPAMENTO_COMERCIAL.ID_LOJA_AGRUPAMENTO", Source = "IdLojaAgrupamento", Target = "ID_LOJA_AGRUPAMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA_AGRUPAMENTO", RelationPropertyName = "AGRUPAMENTO_COMERCIAL"});
            ent.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA.AGRUPAMENTO_SORTIMENTO.ID_LOJA_AGRUPAMENTO", Source = "IdLojaAgrupamentoSortimento", Target = "ID_LOJA_AGRUPAMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA_AGRUPAMENTO", RelationPropertyName = "AGRUPAMENTO_SORTIMENTO"});
            ent.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO", Source = "IdCondicaoPagamento", Target = "ID_CONDICAO_PAGAMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO"});
            // Source IdOperacaoFinalidadePrincipal feeds the ID_OPERACAO_FINALIDADE column through
            // the LCF_OPERACAO_FINALIDADE relation.
            ent.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", Source = "IdOperacaoFinalidadePrincipal", Target = "ID_OPERACAO_FINALIDADE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LCF_OPERACAO_FINALIDADE", RelationPropertyName = "LCF_OPERACAO_FINALIDADE"});

            // The returned list holds all entries from the base call plus the LJV_LOJA entry,
            // whether that entry was extended or newly created.
            return result;
        }
          
        

        /// <summary>
        /// Returns the code-to-text dictionary from LxTipoLogradouro.GetValues. Its keys are
        /// strings and are matched against TipoLogradouro.ToString() in TipoLogradouroName.
        /// </summary>
        public Dictionary<string, string> GetTipoLogradouroValues()
        {
           return LxTipoLogradouro.GetValues();
        }

        /// <summary>
        /// The display name is serialized as the data member "TipoLogradouroName" and as an XML
        /// attribute. It is marked non-editable and shown as "Tipo de Logradouro".
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue = true, IsRequired = false, Name = "TipoLogradouroName")]
        [XmlAttribute]
        [EditableAttribute(false)]
        [Display(Name = "Tipo de Logradouro", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string TipoLogradouroName {
            // The getter recomputes the name on every read from the current TipoLogradouro. For
            // example, if TipoLogradouro converts to "3" and the dictionary has key "3", that
            // key's text is returned. If the key is absent, an empty string is returned.
            get
            {
                // A null TipoLogradouro yields an empty string, with no dictionary lookup.
                if (TipoLogradouro.IsNull())
                {
                    _tipoLogradouroName = string.Empty;
                }
                else
                {
                    var item = TipoLogradouro.ToString();
                    // The dictionary is fetched again on each read. Changes to the values behind
                    // LxTipoLogradouro are therefore seen the next time the name is read.
                    var values = GetTipoLogradouroValues();
			        var tipoLogradouroName = values.ContainsKey(item) ? values[item] : string.Empty;

    	            // Whether or not the comparison holds, the backing field ends up equal to the
    	            // looked-up name once this branch finishes.
    	            if (tipoLogradouroName != _tipoLogradouroName)
			            _tipoLogradouroName = tipoLogradouroName;
			    }
			    return _tipoLogradouroName;
            }
            // Both getter branches overwrite the backing field, so a value stored through this
            // setter lasts only until the next read of the property.
            set
            {
                _tipoLogradouroName = value;
            }
		}


        /// <summary>
        /// Applies save-time rules only when the change operation is Insert or Update. For any
        /// other operation the method returns without touching the entity.
        /// </summary>
        public void OnSavingChanges(LojaDomainService context, ChangeOperation changeOperation)
        {
            //validações Inserir/alterar
            if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
            {

                // If either the deposit code or the deposit description is null or empty, the
                // deposit link is cleared. A record with only one of the two filled is therefore
                // saved without an IdStkDeposito.
                if (CodDeposito.IsNullOrEmpty() || DescDeposito.IsNullOrEmpty())
                    IdStkDeposito = null;

                // A missing filial stops the save with a DomainException carrying this user-facing
                // message. The deposit clearing above has already run by then, but DataAtualizacao
                // is not updated.
                if (IdFilialPfj.IsNullOrEmpty())
                    throw new DomainException("Por favor informar uma Filial");

                // Net effect: whenever IdGpeconFilial has a value, IdGpecon ends up equal to it,
                // so the loja's grupo econômico follows its filial's. For example, with a filial
                // group of 7 and a loja group of 4, IdGpecon becomes 7. When IdGpeconFilial is
                // empty, IdGpecon is left as it was.
                if (!IdGpeconFilial.IsNullOrEmpty())
                    if (IdGpeconFilial != IdGpecon) //Verifica se o grupo da filial é diferente da loja
                        if (!IdGpeconFilial.IsNullOrEmpty())
                            IdGpecon = IdGpeconFilial;

                // Every insert and update stamps DataAtualizacao with the local server time. This
                // happens only after all the checks above have passed.
                DataAtualizacao = DateTime.Now;
            }
            
        }

        #region OnLookingUpLookUp...

        /// <summary>
        /// The query is passed by reference and replaced with a filtered one, so callers see only
        /// agrupamentos whose Inativo is false.
        /// </summary>
        public static void OnLookingUpLookUpAgrupamentoComercial(ref IQueryable<LookUpAgrupamentoComercial> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            searchDefinition = searchDefinition.Where(x => x.Inativo == false);
        }

        /// <summary>
        /// Uses the same rule as the comercial lookup: only agrupamentos with Inativo false remain
        /// in the query.
        /// </summary>
        public static void OnLookingUpLookUpAgrupamentoSortimento(ref IQueryable<LookUpAgrupamentoSortimento> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            searchDefinition = searchDefinition.Where(x => x.Inativo == false);
        }

        /// <summary>
        /// Reads the current user's grupo econômico and the IdBeltaro value tied to the
        /// "connBeltaroOperacional" connection. It then compares the two to decide whether to
        /// filter.
        /// </summary>
        public static void OnLookingUpLookUpTbcGrupoEconomico(ref IQueryable<LookUpTbcGrupoEconomico> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            var idGpecon = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdGpecon();
            var idBeltaro = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional");

                // When the two values differ, the lookup is limited to the user's own grupo. When
                // they are equal, the query is left unfiltered and every grupo is listed.
                if (idGpecon != idBeltaro)
                    searchDefinition = searchDefinition.Where(f => f.IdGpecon == idGpecon);
        }

        #endregion

        /// <summary>
        /// Accepts the domain service and change operation but performs no work for any operation.
        /// </summary>
        public void OnTransactedChanges(LojaDomainService context, ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Only operação finalidade records with IndicaOperacaoLoja true are offered in this
        /// lookup.
        /// </summary>
        public static void OnLookingUpLookUpLcfOperacaoFinalidade(ref IQueryable<LookUpLcfOperacaoFinalidade> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            searchDefinition = searchDefinition.Where(x => x.IndicaOperacaoLoja == true);
        }

        /// <summary>
        /// Sets both DataCadastro and DataAtualizacao when the entity is added. The two values come
        /// from separate DateTime.Now reads, so they may differ slightly.
        /// </summary>
        public void OnAdded()
        {
            DataCadastro = System.DateTime.Now;
            DataAtualizacao = System.DateTime.Now;
        }

        /// <summary>
        /// Builds a new EntitySearch as a flat sequence of Field, Operator and Value tokens. The
        /// tokens form three equality tests joined by "&amp;&amp;": the status field
        /// LX_OBJETIVO_CADASTRO equals 5, the status INATIVO equals false, and the filial id equals
        /// this loja's IdFilialPfj.
        /// </summary>
        public EntitySearch BeforeGetLookUpTbcPfjStatusQuery()
        {
            EntitySearch es = new EntitySearch();

            es.Expressions.Add(new EntitySearchExpression("Field", "TBC_PFJ_STATUS.LX_OBJETIVO_CADASTRO"));
            es.Expressions.Add(new EntitySearchExpression("Operator", "=="));
            es.Expressions.Add(new EntitySearchExpression("Value", 5));
            // The trailing "&&" joins this group to the next one. The last group ends on its Value
            // token, with no operator after it.
            es.Expressions.Add(new EntitySearchExpression("Operator", "&&"));

            es.Expressions.Add(new EntitySearchExpression("Field", "TBC_PFJ_STATUS.INATIVO"));
            es.Expressions.Add(new EntitySearchExpression("Operator", "=="));
            es.Expressions.Add(new EntitySearchExpression("Value", false));
            es.Expressions.Add(new EntitySearchExpression("Operator", "&&"));

            es.Expressions.Add(new EntitySearchExpression("Field", "TBC_FILIAL.ID_FILIAL_PFJ"));
            es.Expressions.Add(new EntitySearchExpression("Operator", "=="));
            // IdFilialPfj is read when the method runs, so the search reflects the filial selected
            // at that moment. If it is null, the condition compares against null.
            es.Expressions.Add(new EntitySearchExpression("Value", IdFilialPfj));
            
            // A new search is built on every call, so no state carries over between lookups.
            return es;
        }
    }
}
