/*
 * Defines a serializable entity for STK_ROMANEIO_LOG rows that sit under a parent STK_ROMANEIO
 * record, carrying identifiers taken from that parent's related records. Every property uses the
 * same setter sequence: compare the incoming value with the backing field, and only on a real
 * change call ValidateProperty, then RaiseDataMemberChanging, then assign, then
 * RaiseDataMemberChanged, all inherited from Entity. The attributes tie each property to a dotted
 * key path that walks the aliases declared in the class-level EntityRelations string. The only
 * non-nullable members are IdOperacao and IdOperacaoFinalidade; every other identifier may be
 * null.
 */
using System;
using Beltaro.Data;
using Beltaro.Tools;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
   // EntityRelations is a #-separated list of Alias(Entity) pairs. An alias with a trailing digit,
   // such as LJV_LOJA1(LJV_LOJA) or STK_ROMANEIO1(STK_ROMANEIO), is a second reference to the same
   // entity, and the property keys below choose one alias or the other: IdLoja goes through
   // LJV_LOJA, IdLojaDestino through LJV_LOJA1. SubQueryInfo is a template whose #ParentAlias# and
   // #Alias# markers are placeholders for aliases. EdmParentEntityName names STK_ROMANEIO as the
   // parent from which the STK_ROMANEIO_LOG_LISTA path in that template hangs.
   [FunctionalPoint(ClassDescription = " ", DisplayName = "Log", SizeGridConfigurations = "", ReplicationKey = "", CompositionHierarchy = "", IsOlap = false, OlapCatalogName = "", CubeName = "", IsAggregationView = false, ForceAggregationPaging = false, HasLocalResultEntityAdapters = false, TemporaryKeyName = "", ReadOnly = false, SubQueryInfo = @"Select 1 From #ParentAlias#.STK_ROMANEIO_LOG_LISTA as #Alias#", EdmEntityName = @"STK_ROMANEIO_LOG", EntityRelations = @"STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_ENTRADA(STK_ROMANEIO)#STK_ROMANEIO_SAIDA(STK_ROMANEIO)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)#CRM_PFJ(CRM_PFJ)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#TBC_INTERMEDIADOR_TRANSACAO(TBC_INTERMEDIADOR_TRANSACAO)", EdmParentEntityName = @"STK_ROMANEIO", IsIQueryable = true)]
    [Serializable, DataContract(Name = "StkRomaneioLog", IsReference = false)]
    public partial class StkRomaneioLogParentComposition : Entity
    {
      // FilterDataKey and EdmKey describe one path from two roots. The filter key starts at
      // STK_ROMANEIO_LOG and the publication key drops that first segment. For example,
      // STK_ROMANEIO_LOG.STK_ROMANEIO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA becomes
      // STK_ROMANEIO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA. IsNull = true matches the Int32?
      // type, so null is an accepted value.
      [FunctionalPoint(Precision = "0:0", IsEditable = false, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", ExcludedAsFilter = true, FilterDataKey = "STK_ROMANEIO_LOG.STK_ROMANEIO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA", IsMeasure = false)]
      [DataMember(EmitDefaultValue = true, Name="IdLjvCanalVenda")]
      [XmlAttribute]
      [Display(Name="Id Ljv Canal Venda", Description= "", Order= 3, AutoGenerateField=false, GroupName="",  ResourceType=null)]
      [EditableAttribute(true)]
      [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA")]
      public Int32? IdLjvCanalVenda
      {
         get { return _IdLjvCanalVenda; }
         set
         {
            // The lifted != on Int32? treats two nulls as equal and treats null versus any number
            // as different. Setting null over null, or 5 over 5, returns without validating or
            // raising any event, while 5 over null runs the whole sequence.
            if(_IdLjvCanalVenda != value)           
            {
               // Validation runs before anything changes, and it receives the proposed value
               // rather than the stored one. If ValidateProperty throws, the changing event is
               // never raised and the field keeps its old value.
               ValidateProperty("IdLjvCanalVenda", value);  
               // The changing notification is raised while the field still holds the old value,
               // and the changed notification only after assignment. A listener reading the
               // property therefore sees the old value on the first event and the new one on the
               // second.
               RaiseDataMemberChanging("IdLjvCanalVenda");
               _IdLjvCanalVenda = value;
               RaiseDataMemberChanged("IdLjvCanalVenda");
            }
         }
      }
      
      // IdLoja and IdLojaDestino share the same Display name and order (Id Loja, 24). They differ
      // only in their data-member name and in the alias their keys walk, LJV_LOJA here and
      // LJV_LOJA1 for IdLojaDestino.
      [FunctionalPoint(Precision = "0:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", ExcludedAsFilter = true, FilterDataKey = "STK_ROMANEIO_LOG.STK_ROMANEIO.LJV_LOJA.ID_LOJA", IsMeasure = false)]
      [DataMember(EmitDefaultValue = true, Name="IdLoja")]
      [XmlAttribute]
      [Display(Name="Id Loja", Description= "", Order= 24, AutoGenerateField=false, GroupName="",  ResourceType=null)]
      [EditableAttribute(true)]
      [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.LJV_LOJA.ID_LOJA")]
      public Int32? IdLoja
      {
         get { return _IdLoja; }
         set
         {
            // Same guard as the other setters: an equal value, including null over null, skips
            // validation and both events.
            if(_IdLoja != value)           
            {
               ValidateProperty("IdLoja", value);  
               RaiseDataMemberChanging("IdLoja");
               _IdLoja = value;
               RaiseDataMemberChanged("IdLoja");
            }
         }
      }

      // IdLojaDestino walks LJV_LOJA1, the second LJV_LOJA alias declared in EntityRelations. It
      // can therefore point at a different store row than IdLoja even though both paths end at
      // ID_LOJA.
      [FunctionalPoint(Precision = "0:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", ExcludedAsFilter = true, FilterDataKey = "STK_ROMANEIO_LOG.STK_ROMANEIO.LJV_LOJA1.ID_LOJA", IsMeasure = false)]
      [DataMember(EmitDefaultValue = true, Name="IdLojaDestino")]
      [XmlAttribute]
      [Display(Name="Id Loja", Description= "", Order= 24, AutoGenerateField=false, GroupName="",  ResourceType=null)]
      [EditableAttribute(true)]
      [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.LJV_LOJA1.ID_LOJA")]
      public Int32? IdLojaDestino
      {
         get { return _IdLojaDestino; }
         set
         {
            if(_IdLojaDestino != value)           
            {
               ValidateProperty("IdLojaDestino", value);  
               RaiseDataMemberChanging("IdLojaDestino");
               _IdLojaDestino = value;
               RaiseDataMemberChanged("IdLojaDestino");
            }
         }
      }
      
      // IsNull = false, DataMember IsRequired = true and the non-nullable Int16 type all require a
      // value here. With DataContractSerializer, IsRequired makes deserialization fail when the
      // element is absent, and EmitDefaultValue = true writes the member even when it is 0.
      [FunctionalPoint(Precision = "0:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", ExcludedAsFilter = true, FilterDataKey = "STK_ROMANEIO_LOG.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO", IsMeasure = false)]
      [DataMember(EmitDefaultValue = true, Name="IdOperacao", IsRequired=true)]
      [XmlAttribute]
      [Display(Name="Id Operacao Finalidade", Description= "", Order= 2, AutoGenerateField=false, GroupName="",  ResourceType=null)]
      [EditableAttribute(true)]
      [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO")]
      public Int16 IdOperacao
      {
         get { return _IdOperacao; }
         set
         {
            // Int16 starts at 0, so assigning 0 to a fresh instance evaluates 0 != 0 as false and
            // nothing is validated or raised. Any nonzero value, for example 3, triggers the full
            // sequence.
            if(_IdOperacao != value)           
            {
               ValidateProperty("IdOperacao", value);  
               RaiseDataMemberChanging("IdOperacao");
               _IdOperacao = value;
               RaiseDataMemberChanged("IdOperacao");
            }
         }
      }

      // Required like IdOperacao but typed Int32, and shown under the same Display name. Its key
      // stops at LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE, while IdOperacao's key continues
      // from that same LCF_OPERACAO_FINALIDADE segment into LCF_OPERACAO.
      [FunctionalPoint(Precision = "0:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", ExcludedAsFilter = true, FilterDataKey = "STK_ROMANEIO_LOG.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", IsMeasure = false)]
      [DataMember(EmitDefaultValue = true, Name="IdOperacaoFinalidade", IsRequired=true)]
      [XmlAttribute]
      [Display(Name="Id Operacao Finalidade", Description= "", Order= 2, AutoGenerateField=false, GroupName="",  ResourceType=null)]
      [EditableAttribute(true)]
      [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
      public Int32 IdOperacaoFinalidade
      {
         get { return _IdOperacaoFinalidade; }
         set
         {
            if(_IdOperacaoFinalidade != value)           
            {
               // Validation happens here, while _IdOperacaoFinalidade still holds its previous
               // value, which is 0 on a new instance.
               ValidateProperty("IdOperacaoFinalidade", value);  
               RaiseDataMemberChanging("IdOperacaoFinalidade");
               _IdOperacaoFinalidade = value;
               RaiseDataMemberChanged("IdOperacaoFinalidade");
            }
         }
      }

      // IdPfj reaches TBC_PFJ through STK_ROMANEIO_NF_LISTA, which EntityRelations pairs with
      // STK_ROMANEIO_NF. IdStkRomaneioNF, IdTransportadora and IdUfNF are keyed through the same
      // list, so these four properties share that branch of the path.
      [FunctionalPoint(Precision = "12:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", ExcludedAsFilter = true, FilterDataKey = "STK_ROMANEIO_LOG.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PFJ", IsMeasure = false)]
      [DataMember(EmitDefaultValue = true, Name="IdPfj")]
      [XmlAttribute]
      [Display(Name="Destinatário", Description= "", Order= 15, AutoGenerateField=false, GroupName="",  ResourceType=null)]
      [EditableAttribute(true)]
      [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PFJ")]
      public Int32? IdPfj
      {
         get { return _IdPfj; }
         set
         {
            if(_IdPfj != value)           
            {
               ValidateProperty("IdPfj", value);  
               RaiseDataMemberChanging("IdPfj");
               _IdPfj = value;
               RaiseDataMemberChanged("IdPfj");
            }
         }
      }

      // IdStkDeposito and IdStkDepositoDestino mirror the IdLoja pair one level deeper: each
      // continues from its store alias (LJV_LOJA or LJV_LOJA1) to STK_DEPOSITO. Both are marked
      // IsEditable = false in FunctionalPoint, like IdLjvCanalVenda.
      [FunctionalPoint(Precision = "10:0", IsEditable = false, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", ExcludedAsFilter = true, FilterDataKey = "STK_ROMANEIO_LOG.STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO", IsMeasure = false)]
      [DataMember(EmitDefaultValue = true, Name="IdStkDeposito")]
      [XmlAttribute]
      [Display(Name="Id Stk Deposito", Description= "", Order= 9, AutoGenerateField=false, GroupName="",  ResourceType=null)]
      [EditableAttribute(true)]
      [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO")]
      public Int32? IdStkDeposito
      {
         get { return _IdStkDeposito; }
         set
         {
            if(_IdStkDeposito != value)           
            {
               ValidateProperty("IdStkDeposito", value);  
               RaiseDataMemberChanging("IdStkDeposito");
               _IdStkDeposito = value;
               RaiseDataMemberChanged("IdStkDeposito");
            }
         }
      }
      
      // Same Display name and order as IdStkDeposito (Id Stk Deposito, 9). Only the LJV_LOJA1
      // segment in its keys and its data-member name tell the two apart.
      [FunctionalPoint(Precision = "10:0", IsEditable = false, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", ExcludedAsFilter = true, FilterDataKey = "STK_ROMANEIO_LOG.STK_ROMANEIO.LJV_LOJA1.STK_DEPOSITO.ID_STK_DEPOSITO", IsMeasure = false)]
      [DataMember(EmitDefaultValue = true, Name="IdStkDepositoDestino")]
      [XmlAttribute]
      [Display(Name="Id Stk Deposito", Description= "", Order= 9, AutoGenerateField=false, GroupName="",  ResourceType=null)]
      [EditableAttribute(true)]
      [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.LJV_LOJA1.STK_DEPOSITO.ID_STK_DEPOSITO")]
      public Int32? IdStkDepositoDestino
      {
         get { return _IdStkDepositoDestino; }
         set
         {
            // A change from null to a deposit number, or between two numbers, passes this test.
            // Reassigning the current value does not.
            if(_IdStkDepositoDestino != value)           
            {
               ValidateProperty("IdStkDepositoDestino", value);  
               RaiseDataMemberChanging("IdStkDepositoDestino");
               _IdStkDepositoDestino = value;
               RaiseDataMemberChanged("IdStkDepositoDestino");
            }
         }
      }

      // Unlike the other properties, FilterDataKey and EdmKey here are the literal "0" instead of
      // a dotted path, and ObjectClass is NumericTextBox rather than LookUpTextBox. Because the
      // type is Int64? with EmitDefaultValue = true, a null value is still written when
      // serialized.
      [FunctionalPoint(Precision = "24:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.NumericTextBox, ConnectedField = "", Mask = "", ExcludedAsFilter = true, FilterDataKey = "0", IsMeasure = false)]
      [DataMember(EmitDefaultValue = true, Name="IdStkRomaneioEntrada")]
      [XmlAttribute]
      [Display(Name="Ex Id Nota Fiscal Entrada", Description= "", Order= 2, AutoGenerateField=false, GroupName="",  ResourceType=null)]
      [EditableAttribute(true)]
      [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
      public Int64? IdStkRomaneioEntrada
      {
         get { return _IdStkRomaneioEntrada; }
         set
         {
            if(_IdStkRomaneioEntrada != value)           
            {
               ValidateProperty("IdStkRomaneioEntrada", value);  
               RaiseDataMemberChanging("IdStkRomaneioEntrada");
               _IdStkRomaneioEntrada = value;
               RaiseDataMemberChanged("IdStkRomaneioEntrada");
            }
         }
      }
      
      // IdStkRomaneioNF ends at STK_ROMANEIO_NF_LISTA.ID_STK_ROMANEIO, while IdStkRomaneioOrigem
      // ends at STK_ROMANEIO1.ID_STK_ROMANEIO. Both are displayed as Id Stk Romaneio with order 3,
      // so the data-member names are what separate them in serialized output.
      [FunctionalPoint(Precision = "0:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", ExcludedAsFilter = true, FilterDataKey = "STK_ROMANEIO_LOG.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ID_STK_ROMANEIO", IsMeasure = false)]
      [DataMember(EmitDefaultValue = true, Name="IdStkRomaneioNF")]
      [XmlAttribute]
      [Display(Name="Id Stk Romaneio", Description= "", Order= 3, AutoGenerateField=false, GroupName="",  ResourceType=null)]
      [EditableAttribute(true)]
      [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ID_STK_ROMANEIO")]
      public Int64? IdStkRomaneioNF
      {
         get { return _IdStkRomaneioNF; }
         set
         {
            if(_IdStkRomaneioNF != value)           
            {
               ValidateProperty("IdStkRomaneioNF", value);  
               RaiseDataMemberChanging("IdStkRomaneioNF");
               _IdStkRomaneioNF = value;
               RaiseDataMemberChanged("IdStkRomaneioNF");
            }
         }
      }
      
      // STK_ROMANEIO1 is the second STK_ROMANEIO alias from EntityRelations. This key can
      // therefore name a different STK_ROMANEIO row than the parent at the start of the path.
      [FunctionalPoint(Precision = "0:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", ExcludedAsFilter = true, FilterDataKey = "STK_ROMANEIO_LOG.STK_ROMANEIO.STK_ROMANEIO1.ID_STK_ROMANEIO", IsMeasure = false)]
      [DataMember(EmitDefaultValue = true, Name="IdStkRomaneioOrigem")]
      [XmlAttribute]
      [Display(Name="Id Stk Romaneio", Description= "", Order= 3, AutoGenerateField=false, GroupName="",  ResourceType=null)]
      [EditableAttribute(true)]
      [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO1.ID_STK_ROMANEIO")]
      public Int64? IdStkRomaneioOrigem
      {
         get { return _IdStkRomaneioOrigem; }
         set
         {
            if(_IdStkRomaneioOrigem != value)           
            {
               // The Int64? comparison follows the same lifted rules: null versus 10 counts as a
               // change, and 10 versus 10 does not.
               ValidateProperty("IdStkRomaneioOrigem", value);  
               RaiseDataMemberChanging("IdStkRomaneioOrigem");
               _IdStkRomaneioOrigem = value;
               RaiseDataMemberChanged("IdStkRomaneioOrigem");
            }
         }
      }
      
      // Keyed through PRD_TABELA_PRECO directly on the parent. EntityRelations also lists
      // TAB_PRECO_CUSTO and TAB_PRECO_BASE as aliases of PRD_TABELA_PRECO, but this path uses the
      // unaliased name.
      [FunctionalPoint(Precision = "10:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", ExcludedAsFilter = true, FilterDataKey = "STK_ROMANEIO_LOG.STK_ROMANEIO.PRD_TABELA_PRECO.ID_TAB_PRECO", IsMeasure = false)]
      [DataMember(EmitDefaultValue = true, Name="IdTabPreco")]
      [XmlAttribute]
      [Display(Name="Id Tab Preco", Description= "", Order= 7, AutoGenerateField=false, GroupName="",  ResourceType=null)]
      [EditableAttribute(true)]
      [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.PRD_TABELA_PRECO.ID_TAB_PRECO")]
      public Int32? IdTabPreco
      {
         get { return _IdTabPreco; }
         set
         {
            if(_IdTabPreco != value)           
            {
               ValidateProperty("IdTabPreco", value);  
               RaiseDataMemberChanging("IdTabPreco");
               _IdTabPreco = value;
               RaiseDataMemberChanged("IdTabPreco");
            }
         }
      }
      
      // Another property routed through STK_ROMANEIO_NF_LISTA, this one continuing into
      // TBC_TRANSPORTADORA to its ID_TRANSPORTADORA column.
      [FunctionalPoint(Precision = "10:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", ExcludedAsFilter = true, FilterDataKey = "STK_ROMANEIO_LOG.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.ID_TRANSPORTADORA", IsMeasure = false)]
      [DataMember(EmitDefaultValue = true, Name="IdTransportadora")]
      [XmlAttribute]
      [Display(Name="Id Transportadora", Description= "", Order= 2, AutoGenerateField=false, GroupName="",  ResourceType=null)]
      [EditableAttribute(true)]
      [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.ID_TRANSPORTADORA")]
      public Int32? IdTransportadora
      {
         get { return _IdTransportadora; }
         set
         {
            if(_IdTransportadora != value)           
            {
               ValidateProperty("IdTransportadora", value);  
               RaiseDataMemberChanging("IdTransportadora");
               _IdTransportadora = value;
               RaiseDataMemberChanged("IdTransportadora");
            }
         }
      }
      
      // The only property with AutoGenerateField = true. Its Int16? type holds the ID_UF value
      // reached through GEO_UNIDADE_FEDERACAO on the NF list.
      [FunctionalPoint(Precision = "5:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", ExcludedAsFilter = true, FilterDataKey = "STK_ROMANEIO_LOG.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.GEO_UNIDADE_FEDERACAO.ID_UF", IsMeasure = false)]
      [DataMember(EmitDefaultValue = true, Name="IdUfNF")]
      [XmlAttribute]
      [Display(Name="Id Uf1", Description= "", Order= 3, AutoGenerateField=true, GroupName="",  ResourceType=null)]
      [EditableAttribute(true)]
      [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.GEO_UNIDADE_FEDERACAO.ID_UF")]
      public Int16? IdUfNF
      {
         get { return _IdUfNF; }
         set
         {
            // The same no-op-on-equal rule applies: null to null, or 7 to 7, leaves the value
            // unchanged and raises nothing.
            if(_IdUfNF != value)           
            {
               ValidateProperty("IdUfNF", value);  
               RaiseDataMemberChanging("IdUfNF");
               _IdUfNF = value;
               // Listeners receive the changed notification for IdUfNF only after _IdUfNF holds
               // the new value, so a read inside the handler returns it.
               RaiseDataMemberChanged("IdUfNF");
            }
         }
      }
    }
}
