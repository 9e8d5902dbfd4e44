/*
 * StkRomaneio is a serializable entity for one romaneio record that owns a single detail
 * collection of StkRomaneioItem rows. The constructor can fill in default dates, document type and
 * status. FillDetails loads the items through the RomaneioDevolucaoDomainService, filtered by this
 * record's IdStkRomaneio, and ResetDetails drops them so a later FillDetails call loads them
 * again. GetFlatEntities turns the parent and its items into one flat list. When a change set
 * arrives without association data, AdjustHierarchyForSaving links parent and child entries to
 * each other. The property setter checks the new value, validates it and raises changing and
 * changed notifications around the write.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioDevolucao {
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    
    
    // The attributes publish the class as a non-updatable view keyed on
    // STK_ROMANEIO.ID_STK_ROMANEIO, with StkRomaneioItem as its composition child. The class is
    // exported through MEF as object, with its full type name as ImplementationName metadata.
    // Because the DataContract has IsReference=false, it is serialized by value, without
    // preserving shared object references.
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys="STK_ROMANEIO.ID_STK_ROMANEIO", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[" +
        "StkRomaneio,StkRomaneio.StkRomaneioItem];IsOlap[false];OlapCatalogName[];CubeName" +
        "[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAd" +
        "apters[false];TemporaryKeyName[IdStkRomaneio];ReadOnly[false];Entities[STK_ROMAN" +
        "EIO:IdStkRomaneio|TBC_FILIAL:IdFilialPfj|TBC_GRUPO_ECONOMICO:IdGpecon|LJV_LOJA:Id" +
        "Loja|LJV_LOJA:IdLojaDestino|LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade|PRD_TABE" +
        "LA_PRECO:IdTabPreco];SubQueryInfo[];EdmEntityName[STK_ROMANEIO];EntityRelations[" +
        "STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPER" +
        "IOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNI" +
        "CIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_INDICA" +
        "DOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTA" +
        "RIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(T" +
        "BC_CLIENTE_ATACADO)#TBC_PFJ1(TBC_PFJ)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#TCS_MOED" +
        "A_INDICADOR(TCS_MOEDA_INDICADOR)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)#LNF_COND" +
        "ICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#TBC_FILIAL_LISTA(TBC_FILIAL)#MATRIZ_CONTABI" +
        "L(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FORNECEDO" +
        "R_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TBC_FILIAL(TB" +
        "C_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE" +
        ")#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD" +
        "_DOCUMENTO_TIPO)#LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_REGIAO" +
        "_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_V" +
        "ENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AG" +
        "RUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMA" +
        "NEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_T" +
        "RANSPORTADORA(TBC_TRANSPORTADORA)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(Name="StkRomaneio", IsReference=false)]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Estoque.BV.RomaneioDevolucao.StkRomaneio")]
    public partial class StkRomaneio : Entity {
        
        // The Bairro setter writes this field, and only after the value differs from the current
        // one, has been validated, and the changing notification has been raised.
        private string _Bairro;
        
        private string _Cep;
        
        private string _Cidade;
        
        private string _CodDeposito;
        
        private string _CodDepositoDestino;
        
        private string _CodigoFilial;
        
        private string _CodigoPfj;
        
        private string _CodigoTransportadora;
        
        private string _CodLoja;
        
        private string _CodLojaDestino;
        
        private string _CodTabelaPreco;
        
        private string _Complemento;
        
        private System.DateTime _DataRomaneio;
        
        private System.DateTime _DataStkMov;
        
        private string _Ddd;
        
        private string _DescDeposito;
        
        private string _DescDepositoDestino;
        
        private string _DescDocumentoTipo;
        
        private string _DescGrupoEconomico;
        
        private string _DescLoja;
        
        private string _DescLojaDestino;
        
        private string _DescOperacaoFinalidade;
        
        private string _DescPais;
        
        private string _DescTabelaPreco;
        
        private string _DescUf;
        
        private string _Destinatario_Bairro;
        
        private string _Destinatario_Cep;
        
        private string _Destinatario_CNPJ;
        
        private string _Destinatario_Complemento;
        
        private string _Destinatario_DddFixo;
        
        private string _Destinatario_Email;
        
        private string _Destinatario_FoneFixo;
        
        // Nullable fields such as this one can hold "no value" apart from zero. The Destinatario_
        // and Transportadora_ prefixes each mark a group of related fields that mirror each
        // other's shape.
        private System.Nullable<int> _Destinatario_IdCep;
        
        private System.Nullable<short> _Destinatario_IdIndicadorFiscalPfj;
        
        private System.Nullable<int> _Destinatario_IdMunicipio;
        
        private System.Nullable<short> _Destinatario_IdPais;
        
        private System.Nullable<short> _Destinatario_IdRegimeTributario;
        
        private System.Nullable<short> _Destinatario_IdUf;
        
        private string _Destinatario_InscrEstadual;
        
        private string _Destinatario_InscrMunicipal;
        
        private string _Destinatario_Logradouro;
        
        private string _Destinatario_Municipio;
        
        private string _Destinatario_NomeFantasiaApelido;
        
        private string _Destinatario_Numero;
        
        private string _Destinatario_RazaoSocialNomeCompleto;
        
        private string _Destinatario_UF;
        
        private string _Emissor_CNPJ;
        
        private string _EspecieVolumes;
        
        private System.Nullable<long> _ExIdNotaFiscalEntrada;
        
        private System.Nullable<long> _ExIdNotaFiscalSaida;
        
        private System.Nullable<int> _IdBandeiraRede;
        
        // This is non-nullable. The defaulting constructor sets it to 4040 through the
        // IdDocumentoTipo property.
        private short _IdDocumentoTipo;
        
        private int _IdFilialPfj;
        
        private int _IdGpecon;
        
        private System.Nullable<int> _IdLjvCanalVenda;
        
        private System.Nullable<int> _IdLoja;
        
        private System.Nullable<int> _IdLojaDestino;
        
        private int _IdOperacaoFinalidade;
        
        private System.Nullable<int> _IdPfj;
        
        private System.Nullable<int> _IdStkDeposito;
        
        private System.Nullable<int> _IdStkDepositoDestino;
        
        // This is the key that FillDetails uses to filter the items and that
        // AdjustHierarchyForSaving uses to match child change-set entries to this parent. New
        // parent and child entries must therefore carry the same value here.
        private long _IdStkRomaneio;
        
        private System.Nullable<long> _IdStkRomaneioNF;
        
        private System.Nullable<long> _IdStkRomaneioOrigem;
        
        private System.Nullable<int> _IdTabPreco;
        
        private System.Nullable<int> _IdTransportadora;
        
        private System.Nullable<bool> _Inativo;
        
        private System.Nullable<bool> _IndicaFilial;
        
        private string _Logradouro;
        
        private short _LxFatorStkMovQtde;
        
        private short _LxFatorStkMovValor;
        
        private System.Nullable<byte> _LxModalidadeFrete;
        
        private System.Nullable<short> _LxStatusNfe;
        
        // This is non-nullable, and the defaulting constructor starts it at 1.
        private int _LxStatusRomaneio;
        
        private System.Nullable<byte> _LxTipoEmissao;
        
        private string _MarcaVolumes;
        
        private string _NfDanfeChave;
        
        private System.Nullable<long> _NfNumero;
        
        private string _NfSerie;
        
        private string _NomeFilial;
        
        private string _NomeTransportadora;
        
        private string _NrAvisoRecebto;
        
        private string _Numero;
        
        private int _NumeroRomaneio;
        
        private string _NumeroVolumes;
        
        private string _ObsNotaFiscal;
        
        private string _Pais;
        
        private string _PlacaVeiculo;
        
        private System.Nullable<int> _QtdeVolumes;
        
        private string _SiglaDocumentoTipo;
        
        private string _Telefone;
        
        private string _Transportadora_Bairro;
        
        private string _Transportadora_CEP;
        
        private string _Transportadora_CNPJ;
        
        private string _Transportadora_Complemento;
        
        private string _Transportadora_DddFixo;
        
        private string _Transportadora_Email;
        
        private string _Transportadora_FoneFixo;
        
        private System.Nullable<int> _Transportadora_IdCep;
        
        private System.Nullable<short> _Transportadora_IdIndicadorFiscalPfj;
        
        private System.Nullable<int> _Transportadora_IdMunicipio;
        
        private System.Nullable<short> _Transportadora_IdPais;
        
        private System.Nullable<short> _Transportadora_IdRegimeTributario;
        
        private System.Nullable<short> _Transportadora_IdUf;
        
        private string _Transportadora_InscrEstadual;
        
        private string _Transportadora_InscrMunicipal;
        
        private string _Transportadora_Logradouro;
        
        private string _Transportadora_Municipio;
        
        private string _Transportadora_NomeFantasia;
        
        private string _Transportadora_Numero;
        
        private string _Transportadora_RazaoSocial;
        
        private string _Transportadora_Rntc;
        
        private string _Transportadora_UF;
        
        private string _UfPlacaVeiculo;
        
        private System.Nullable<decimal> _ValorDespesa;
        
        private System.Nullable<decimal> _ValorFrete;
        
        private System.Nullable<decimal> _ValorSeguro;
        
        private long _TemporaryIdStkRomaneio;
        
        // This holds the detail items. Null or empty means "not loaded": FillDetails fills it only
        // in that state, and ResetDetails returns it to null. Because it is an IEnumerable, each
        // Count() call enumerates it.
        private System.Collections.Generic.IEnumerable<StkRomaneioItem> _StkRomaneioItemList;
        
        private string _lxModalidadeFreteName;
        
        private string _lxStatusNfeName;
        
        private string _lxStatusRomaneioName;
        
        private string _lxTipoEmissaoName;
        
        // This constructor chains to the defaulting constructor. DataContractSerializer creates
        // instances without running any constructor, so deserialized objects do not get these
        // defaults. XmlSerializer does call this parameterless constructor.
        public StkRomaneio() : 
                this(true) {
        }
        
        // Pass false to skip all defaults, for example when every field will be set right
        // afterwards.
        public StkRomaneio(bool setDefaults) {
            if (setDefaults) {
                // DateTime.Now is local time and is read separately for each field, so
                // DataRomaneio and DataStkMov can differ by a few ticks.
                this.DataRomaneio = System.DateTime.Now;
                this.DataStkMov = System.DateTime.Now;
                // Defaults go through the properties rather than the backing fields, so whatever
                // logic those setters run also applies here.
                this.IdDocumentoTipo = ((short)(4040));
                this.LxStatusRomaneio = ((int)(1));
            }
        }
        
        // Builds a depth-first list with this entity first, followed by whatever each item's
        // GetFlatEntities returns, in item order. For example, with two items that each return
        // only themselves, the result is [this, item1, item2].
        public virtual System.Collections.Generic.List<object> GetFlatEntities() {
            System.Collections.Generic.List<object> flatEntities = new System.Collections.Generic.List<object>();
            flatEntities.Add(this);
            // A null item list is skipped, and the result then holds only this entity.
            if (((StkRomaneioItemList != null) 
                        && (StkRomaneioItemList.Count() > 0))) {
                foreach (StkRomaneioItem sub in StkRomaneioItemList) {
                    flatEntities.AddRange(sub.GetFlatEntities());
                }
            }
            return flatEntities;
        }
        
        // Clears the hierarchy from the bottom up: each item resets its own details first, and
        // then the list is set to null so the next FillDetails call will reload it. If the list is
        // already null, nothing happens.
        public virtual void ResetDetails() {
            if ((StkRomaneioItemList != null)) {
                foreach (StkRomaneioItem sub in StkRomaneioItemList) {
                    sub.ResetDetails();
                }
                StkRomaneioItemList = null;
            }
        }
        
        // Loads the items only if viewNames is null or contains "StkRomaneioItem". The caller's
        // serialized search list is extended with the filter IdStkRomaneio == this.IdStkRomaneio
        // and serialized again for the domain service. An item list that is already non-empty is
        // kept, not reloaded. A take above zero requests one page of that many rows starting at 0;
        // zero or less loads all matching rows.
        public virtual void FillDetails(RomaneioDevolucaoDomainService context, string serializedEntitySearch=null, string jEntitySearch=null, string[] viewNames=null, int take=0) {
            if (((viewNames == null) 
                        || viewNames.Contains("StkRomaneioItem"))) {
                List<EntitySearch> methodSearchList = new List<EntitySearch>();
                // When serializedEntitySearch is null or empty, the search list stays empty and
                // the key filter becomes its only entry.
                if (!ObjectExtension.IsNullOrEmpty(serializedEntitySearch)) {
                    methodSearchList = SerializationManager<System.Collections.Generic.List<EntitySearch>>.StringToObject(serializedEntitySearch);
                }
                // The filter is written as three expressions in order: left operand, operator,
                // right operand. It compares each item's IdStkRomaneio with this record's key.
                EntitySearch es = new EntitySearch("StkRomaneioItem");
                es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LeftOperand, "IdStkRomaneio"));
                es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.RightOperand, IdStkRomaneio));
                // The key filter is appended after any searches supplied by the caller.
                methodSearchList.Add(es);
                string detailsSearch = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(methodSearchList);
                if (((StkRomaneioItemList == null) 
                            || (StkRomaneioItemList.Count() == 0))) {
                    if ((take > 0)) {
                        // ToArray runs the query right away, so the list holds materialized items
                        // rather than a deferred query tied to the context.
                        StkRomaneioItemList = context.GetPagedStkRomaneioItem(detailsSearch, 0, take, jEntitySearch).ToArray();
                    }
                    else {
                        // This call returns every matching row. ToArray again materializes the
                        // result before it is stored.
                        StkRomaneioItemList = context.GetStkRomaneioItemByEntitySearchNoAssociations(detailsSearch, jEntitySearch).Select(r => r).ToArray();
                    }
                }
            }
        }
        
        // Handles a change set where the parent and its items were sent as separate entries with
        // no association data. Returns true only when it found such items and linked them.
        // Precondition: entity must be this object's own entry in changeSet. Otherwise IndexOf
        // yields -1, and -1 is written as the parent index. Example: with entries [parent at 0,
        // itemA at 1, itemB at 2], the parent gets StkRomaneioItemList = [1, 2], and each item
        // gets StkRomaneio = [0] and points back to this object.
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet) {
            bool result = false;
            // An entry counts as an orphan item only if it is a StkRomaneioItem with no parent
            // reference, no Associations and no OriginalAssociations, and its IdStkRomaneio equals
            // this key. Entries that are already linked are never touched.
            System.Collections.Generic.List<ChangeSetEntry> childEntries = changeSet.ChangeSetEntries.Where(e => (e.Entity is StkRomaneioItem) 
                            && (((StkRomaneioItem)e.Entity).StkRomaneio == null) 
                            && (e.Associations == null) 
                            && (e.OriginalAssociations == null) 
                            && (((StkRomaneioItem)e.Entity).IdStkRomaneio == this.IdStkRomaneio)).ToList();
            // Linking happens only when the in-memory item list is null or empty, so a list that
            // is already populated is not replaced.
            if (((childEntries.Count > 0) 
                        && ((StkRomaneioItemList == null) 
                            || (StkRomaneioItemList.Count() == 0)))) {
                StkRomaneioItemList = childEntries.Select(e => ((StkRomaneioItem)e.Entity)).ToList();
                System.Collections.Generic.List<int> childIndexes = new System.Collections.Generic.List<int>();
                // Association maps point to positions in ChangeSetEntries, so indexes are looked
                // up in that same collection rather than counted locally.
                int parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (ChangeSetEntry child in childEntries) {
                    childIndexes.Add(changeSet.ChangeSetEntries.IndexOf(child));
                    ((StkRomaneioItem)child.Entity).StkRomaneio = this;
                    // The filter above guarantees that this child's Associations was null, so a
                    // fresh dictionary is created for it.
                    child.Associations = new System.Collections.Generic.Dictionary<string, int[]>();
                    child.Associations.Add("StkRomaneio", new int[] {
                                parentIndex});
                }
                result = true;
                // The parent may already have associations for other members, so an existing
                // dictionary is reused. If it already holds "StkRomaneioItemList", Dictionary.Add
                // throws ArgumentException.
                if ((entity.Associations == null)) {
                    entity.Associations = new System.Collections.Generic.Dictionary<string, int[]>();
                }
                entity.Associations.Add("StkRomaneioItemList", childIndexes.ToArray());
            }
            return result;
        }
        
        // Bairro is serialized under its own name even when null, because EmitDefaultValue=true,
        // and as an XML attribute. BeltaroStringLength caps it at 100. The metadata maps it to
        // STK_ROMANEIO.LJV_LOJA.BAIRRO and lists it among the fields tied to the
        // LookUpLjvLojaOrigem lookup.
        [DataMember(Name="Bairro", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name="Bairro", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(100)]
        [FunctionalPoint("Precision[100:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsN" +
            "ull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormat" +
            "String[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
            "one];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fa" +
            "lse];LookUpName[LookUpLjvLojaOrigem];LookUpTitle[Seleção de (Bairro)];LookUpQuer" +
            "y[executeLookUpLjvLojaOrigem];LookUpFinalize[finalizeLookUpLjvLojaOrigem];LookUp" +
            "DisplayColumns[{\"CodLoja\" : \"Código da Loja de Origem\", \"DescLoja\" : \"Loja de Orige" +
            "m\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCa" +
            "nalVenda\" : \"Id Ljv Canal Venda\", \"IdLoja\" : \"Id Loja\", \"DescGrupoEconomico\" : \"Grup" +
            "o Econômico\", \"IdGpecon\" : \"Id Gpecon\", \"CodigoFilial\" : \"Codigo de Filial\", \"NomeFil" +
            "ial\" : \"Filial\", \"IdGpeconFilial\" : \"Id Gpecon\", \"Emissor_CNPJ\" : \"Cnpj Cpf\", \"CodDep" +
            "osito\" : \"Código de Depósito\", \"DescDeposito\" : \"Depósito\", \"IdStkDeposito\" : \"Id Stk" +
            " Deposito\", \"Bairro\" : \"Bairro\", \"Cep\" : \"Cep\", \"Complemento\" : \"Complemento\", \"Ddd" +
            "\" : \"DDD\", \"Telefone\" : \"Telefone\", \"Logradouro\" : \"Logradouro\", \"Cidade\" : \"Cidade" +
            "\", \"Numero\" : \"Numero\", \"DescUf\" : \"UF\", \"DescPais\" : \"Pais\"}];LookUpColumns[{\"CodLo" +
            "ja\" : true, \"DescLoja\" : true, \"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, \"IdLjv" +
            "CanalVenda\" : false, \"IdLoja\" : false, \"DescGrupoEconomico\" : false, \"IdGpecon\" : false" +
            ", \"CodigoFilial\" : false, \"NomeFilial\" : false, \"IdGpeconFilial\" : false, \"Emissor_CNPJ" +
            "\" : false, \"CodDeposito\" : false, \"DescDeposito\" : false, \"IdStkDeposito\" : false, \"Bai" +
            "rro\" : false, \"Cep\" : false, \"Complemento\" : false, \"Ddd\" : false, \"Telefone\" : false, " +
            "\"Logradouro\" : false, \"Cidade\" : false, \"Numero\" : false, \"DescUf\" : false, \"DescPais" +
            "\" : false}];FilterDataKey[STK_ROMANEIO.LJV_LOJA.BAIRRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#Bairro#false##60:0##Bairro#17#false##::LookUpLjvLojaOrigem##false#false#LJV_LOJ" +
            "A#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable#IdFilialPfj,C" +
            "odigoFilial,InativoFilial,NomeFilial[IdFilialPfj,CodigoFilial,InativoFilial,Nome" +
            "Filial,Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero," +
            "DescUf,DescPais];Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cida" +
            "de,Numero,DescUf,DescPais[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,Emiss" +
            "or_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPa" +
            "is]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda" +
            "=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFil" +
            "ial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=" +
            "Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStk" +
            "Deposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,L" +
            "ogradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];" +
            "DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdL" +
            "jvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=" +
            "CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emis" +
            "sor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDepos" +
            "ito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logrado" +
            "uro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdBandei" +
            "raRede[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=" +
            "Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=Desc" +
            "Uf,DescPais=DescPais];IdFilialPfj[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep," +
            "Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cid" +
            "ade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdLjvCanalVenda[Emissor_CNPJ=Em" +
            "issor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone" +
            ",Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais]" +
            ";IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLj" +
            "vCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=Co" +
            "digoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor" +
            "_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito" +
            ",Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro" +
            "=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescGrupoE" +
            "conomico[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Dd" +
            "d=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=De" +
            "scUf,DescPais=DescPais];IdGpecon[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Co" +
            "mplemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade" +
            ",Numero=Numero,DescUf=DescUf,DescPais=DescPais];CodigoFilial[Emissor_CNPJ=Emissor_C" +
            "NPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradou" +
            "ro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];NomeFilia" +
            "l[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,T" +
            "elefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,Des" +
            "cPais=DescPais];IdGpeconFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Compl" +
            "emento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Num" +
            "ero=Numero,DescUf=DescUf,DescPais=DescPais];CodDeposito[Emissor_CNPJ=Emissor_CNPJ,Ba" +
            "irro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logr" +
            "adouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescDeposito[Emis" +
            "sor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=" +
            "Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=Des" +
            "cPais];IdStkDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Compl" +
            "emento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,Des" +
            "cUf=DescUf,DescPais=DescPais]#true#false", EdmKey="STK_ROMANEIO.LJV_LOJA.BAIRRO")]
        public string Bairro {
            get {
                return this._Bairro;
            }
            set {
                // The ordinal value comparison means that assigning the current value skips
                // validation and raises no events.
                if ((this._Bairro != value)) {
                    // Validation runs before any state changes. If it throws, the field keeps its
                    // old value and no notification is raised.
                    this.ValidateProperty("Bairro", value);
                    // Listeners see the changing event while the old value is still stored, and
                    // the changed event only after the new value is in place, so this order must
                    // be kept.
                    this.RaiseDataMemberChanging("Bairro");
                    this._Bairro = value;
                    this.RaiseDataMemberChanged("Bairro");
                }
            }
        }
    }
}
