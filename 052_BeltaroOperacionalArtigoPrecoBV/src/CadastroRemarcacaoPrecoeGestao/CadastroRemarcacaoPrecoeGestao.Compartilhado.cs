/*
 * Holds one PRD_REMARCACAO_FILIAL row: a branch (IdFilialPfj), an optional store (IdLoja) and two
 * boolean flags, all linked to a parent PRD_REMARCACAO through IdRemarcacao. Each mapped property
 * setter does nothing when the value is unchanged. Otherwise it calls ValidateProperty, raises the
 * changing notification, writes the field and raises the changed notification, all through the
 * Beltaro.Data.Entity base. LoadParent uses the current IdRemarcacao to fetch the parent through
 * the domain service and stores it in the PrdRemarcacao association. CreateMetaDataMaps ties six
 * properties to table columns; the branch and store lookup text fields and the temporary key stay
 * out of that map.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao
{

    // The publication view names ID_REMARCACAO_FILIAL as its primary key and sets IsUpdatable
    // false. The FunctionalPoint string lists PRD_REMARCACAO_FILIAL, TBC_FILIAL and LJV_LOJA as
    // the entities the view draws from, with PRD_REMARCACAO as EDM parent. That parent matches the
    // IdRemarcacao link used by LoadParent and the PrdRemarcacao association. TemporaryKeyName
    // points at IdRemarcacaoFilial, the value TemporaryIdRemarcacaoFilial falls back to.
    [Serializable]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys = "PRD_REMARCACAO_FILIAL.ID_REMARCACAO_FILIAL", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[Lojas];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];" +
                @"IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[fal" +
                @"se];" +
                @"TemporaryKeyName[IdRemarcacaoFilial];ReadOnly[false];" +
                @"Entities[PRD_REMARCACAO_FILIAL:IdRemarcacaoFilial|TBC_FILIAL:IdFilialPfj|LJV_LOJA:IdLoja];SubQueryInfo[Select 1 From #ParentAlias#.PRD_REMARCACAO_FILIAL_LISTA as #Alias#];" +
                @"EdmEntityName[PRD_REMARCACAO_FILIAL];" +
                @"EntityRelations[PRD_REMARCACAO(PRD_REMARCACAO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#L" +
                @"JV_LOJA(LJV_LOJA)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#AGRUPAMEN" +
                @"TO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)" +
                @"#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#PRM_PROMOCAO(PRM_PROMOCAO)#PRM_PROMOCAO_GRUPO(PRM_PROMOCAO_GRUPO)#GEO_PAIS(GEO_PAIS)#GEO_REGIAO(GEO_REGIAO)#GEO_REGIAO_SUPERIOR(GEO_REGIAO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)];" +
                @"EdmParentEntityName[PRD_REMARCACAO];" +
                @"IsIQueryable[true]")]
    [System.Runtime.Serialization.DataContract(IsReference=false, Name="PrdRemarcacaoFilial")]
    public partial class PrdRemarcacaoFilial
        : Beltaro.Data.Entity
    {
        // Backing fields; the mapped ones are written only through their property setters, so
        // validation and notifications run on every real change. _CodigoFilial and _NomeFilial are
        // tied by their attributes to TBC_FILIAL columns, _CodLoja and _DescLoja to LJV_LOJA
        // columns.
        private string _CodigoFilial;
        private string _CodLoja;
        private string _DescLoja;
        private int _IdFilialPfj;
        // Nullable because the store link is optional (IsNull[true] in its metadata), while
        // _IdFilialPfj is a plain int and the branch link is required.
        private Nullable<int> _IdLoja;
        private int _IdRemarcacao;
        private int _IdRemarcacaoFilial;
        // Both flags start as false on a new instance, since that is the bool default.
        private bool _IndicaPresencaRemarcacao;
        private bool _IndicaProcessado;
        private string _NomeFilial;
        // Kept apart from _IdRemarcacaoFilial; it stays at its default until set directly or until
        // the getter copies the real key into it.
        private int _TemporaryIdRemarcacaoFilial;
        // Parent entity; null until LoadParent or deserialization assigns it, and set back to null
        // when LoadParent finds no match.
        private Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao _PrdRemarcacao;
    
        // Replaces PrdRemarcacao with the parent whose IdRemarcacao equals this row's, so
        // IdRemarcacao must already hold the right value before the call. The filter travels as a
        // serialized string rather than an expression. For IdRemarcacao = 42, the list carries one
        // search on "PrdRemarcacao" with Key IdRemarcacao, Operator == and Value 42. When no row
        // matches, FirstOrDefault yields null and the association is cleared.
        public void LoadParent(CadastroRemarcacaoPrecoeGestaoDomainService context)
        {
          List<Beltaro.Tools.EntitySearch> entitySearch00 = new List<Beltaro.Tools.EntitySearch>();
          // Adding EntitySearch class to perform the search
          Beltaro.Tools.EntitySearch entity00 = new Beltaro.Tools.EntitySearch("PrdRemarcacao");
          // These three expressions together form the single condition IdRemarcacao == current
          // value; the value is read when the call runs, not when the parent is later used.
          entity00.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Key, "IdRemarcacao"));
          entity00.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
          entity00.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, IdRemarcacao));
          entitySearch00.Add(entity00);
          // SerializationManager turns the search list into the string form that
          // GetPrdRemarcacaoByEntitySearchNoAssociations takes; the second argument is passed as
          // an empty string.
          string stringEntityFilter00 = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch00);
          // Select(r => r) passes each item through unchanged, and only the first result is kept
          // if several match. The assignment goes through the property setter, so PropertyChanged
          // for PrdRemarcacao fires only when the fetched instance differs from the one already
          // held.
          this.PrdRemarcacao = context.GetPrdRemarcacaoByEntitySearchNoAssociations(stringEntityFilter00, "").Select(r => r).FirstOrDefault();


        }

        // Returns a new one-item list holding only this row, since the class has no child
        // collections to flatten. Overrides can append their own entities to the list.
        public virtual List<object> GetFlatEntities()
        {
            List<object> prdRemarcacaoFilialResult = new List<object>() { this };
            return prdRemarcacaoFilialResult;
        }

        // Left empty because this entity holds no detail collections to clear; being virtual,
        // derived classes can supply their own reset.
        public virtual void ResetDetails()
        {

        }

        // CodigoFilial holds up to 18 characters, may be null, and is bound to the
        // LookUpTbcFilial2 lookup. It shares that lookup with IdFilialPfj and NomeFilial, whose
        // display columns list all three fields. It gets no column map in CreateMetaDataMaps;
        // there only IdFilialPfj links this row to TBC_FILIAL.
        [System.Runtime.Serialization.DataMemberAttribute(Name="CodigoFilial", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código da Filial", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(18)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];" +
                    @"KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
                    @"OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
                    @"ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial2];LookUpTitle[Seleção de (Código da Filial)];LookUpQuery[executeLookUpTbcFilial2];LookUpFinalize[finalizeLookUpTbcFilial2];LookUpDisplayColumns[{""CodigoFilial"" : ""Código"", ""IdFilialPfj"" : ""Id Filial Pfj"", ""NomeFilial"" : ""Nome""}];LookUpColumns[{""CodigoFilial"" : true, ""IdFilialPfj"" : true, ""NomeFilial"" : true}];" +
                    @"FilterDataKey[PRD_REMARCACAO_FILIAL.TBC_FILIAL.CODIGO_FILIAL];" +
                    @"IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"System.String#CodigoFilial#false##18:0##Código#0#true##::LookUpTbcFilial2##false#false#TBC_FILI" +
                    @"AL#TBC_FILIAL#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao#IQueryable###true#false", EdmKey="PRD_REMARCACAO_FILIAL.TBC_FILIAL.CODIGO_FILIAL")]
        public string CodigoFilial
        {
            get
            {
                return this._CodigoFilial;
            }
            set
            {
                // Assigning an equal string (string != compares by value) skips the whole body, so
                // no validation or notification runs for a no-op assignment.
                if ((this._CodigoFilial != value))
                {
                // Validation comes first, so if ValidateProperty throws, the field keeps its old
                // value and neither notification is raised. The field still holds the old value
                // when Changing is raised and the new one when Changed is raised.
                this.ValidateProperty("CodigoFilial", value);
                this.RaiseDataMemberChanging("CodigoFilial");
                this._CodigoFilial = value;
                this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
    
        // CodLoja holds up to 20 characters, may be null, and uses the LookUpLjvLoja2 lookup
        // shared with DescLoja and IdLoja. Like CodigoFilial, it has no entry in
        // CreateMetaDataMaps.
        [System.Runtime.Serialization.DataMemberAttribute(Name="CodLoja", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código da Loja", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(20)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];" +
                    @"KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
                    @"OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
                    @"ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja2];LookUpTitle[Seleção de (Código da Loja)];LookUpQuery[executeLookUpLjvLoja2];LookUpFinalize[finalizeLookUpLjvLoja2];LookUpDisplayColumns[{""CodLoja"" : ""Código"", ""DescLoja"" : ""Descrição"", ""IdLoja"" : ""Id Loja""}];LookUpColumns[{""CodLoja"" : true, ""DescLoja"" : true, ""IdLoja"" : true}];" +
                    @"FilterDataKey[PRD_REMARCACAO_FILIAL.LJV_LOJA.COD_LOJA];" +
                    @"IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"System.String#CodLoja#false##20:0##Código#0#true##::LookUpLjvLoja2##false#false#LJV_LOJ" +
                    @"A#LJV_LOJA#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao#IQueryable###true#false", EdmKey="PRD_REMARCACAO_FILIAL.LJV_LOJA.COD_LOJA")]
        public string CodLoja
        {
            get
            {
                return this._CodLoja;
            }
            set
            {
                if ((this._CodLoja != value))
                {
                this.ValidateProperty("CodLoja", value);
                this.RaiseDataMemberChanging("CodLoja");
                this._CodLoja = value;
                this.RaiseDataMemberChanged("CodLoja");
                }
            }
        }
    
        // DescLoja holds up to 60 characters and is the third field of the LookUpLjvLoja2 lookup,
        // shown at display order 14. It is not mapped in CreateMetaDataMaps.
        [System.Runtime.Serialization.DataMemberAttribute(Name="DescLoja", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Loja", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];" +
                    @"KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
                    @"OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
                    @"ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja2];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLjvLoja2];LookUpFinalize[finalizeLookUpLjvLoja2];LookUpDisplayColumns[{""CodLoja"" : ""Código"", ""DescLoja"" : ""Descrição"", ""IdLoja"" : ""Id Loja""}];LookUpColumns[{""CodLoja"" : true, ""DescLoja"" : true, ""IdLoja"" : true}];" +
                    @"FilterDataKey[PRD_REMARCACAO_FILIAL.LJV_LOJA.DESC_LOJA];" +
                    @"IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"System.String#DescLoja#false##60:0##Descrição#1#true##::LookUpLjvLoja2##false#false#LJV_LO" +
                    @"JA#LJV_LOJA#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao#IQueryable###true#false", EdmKey="PRD_REMARCACAO_FILIAL.LJV_LOJA.DESC_LOJA")]
        public string DescLoja
        {
            get
            {
                return this._DescLoja;
            }
            set
            {
                if ((this._DescLoja != value))
                {
                this.ValidateProperty("DescLoja", value);
                this.RaiseDataMemberChanging("DescLoja");
                this._DescLoja = value;
                this.RaiseDataMemberChanged("DescLoja");
                }
            }
        }
    
        // IdFilialPfj is required (IsRequired in the data contract, IsNull[false] in the metadata)
        // and hidden from generated fields. It is the only branch field mapped in
        // CreateMetaDataMaps, where it is a foreign key through relation TBC_FILIAL.
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdFilialPfj", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Filial Pfj", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];" +
                    @"KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
                    @"OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
                    @"ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial2];LookUpTitle[Seleção de (Id Filial Pfj)];LookUpQuery[executeLookUpTbcFilial2];LookUpFinalize[finalizeLookUpTbcFilial2];LookUpDisplayColumns[{""CodigoFilial"" : ""Código"", ""IdFilialPfj"" : ""Id Filial Pfj"", ""NomeFilial"" : ""Nome""}];LookUpColumns[{""CodigoFilial"" : true, ""IdFilialPfj"" : true, ""NomeFilial"" : true}];" +
                    @"FilterDataKey[PRD_REMARCACAO_FILIAL.TBC_FILIAL.ID_FILIAL_PFJ];" +
                    @"IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"Int32#IdFilialPfj#true##12:0##Id Filial Pfj#1#true##::LookUpTbcFilial2##false#false#TBC" +
                    @"_FILIAL#TBC_FILIAL#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao#IQueryable###true#false", EdmKey="PRD_REMARCACAO_FILIAL.TBC_FILIAL.ID_FILIAL_PFJ")]
        public int IdFilialPfj
        {
            get
            {
                return this._IdFilialPfj;
            }
            set
            {
                if ((this._IdFilialPfj != value))
                {
                // Same sequence as the other mapped setters: validate, raise Changing, store,
                // raise Changed.
                this.ValidateProperty("IdFilialPfj", value);
                this.RaiseDataMemberChanging("IdFilialPfj");
                this._IdFilialPfj = value;
                this.RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }
    
        // IdLoja is the optional store link and the only store field mapped in CreateMetaDataMaps,
        // where it is a foreign key through relation LJV_LOJA.
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdLoja", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Loja", Description="", Order=24, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];" +
                    @"KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
                    @"OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
                    @"ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja2];LookUpTitle[Seleção de (Id Loja)];LookUpQuery[executeLookUpLjvLoja2];LookUpFinalize[finalizeLookUpLjvLoja2];LookUpDisplayColumns[{""CodLoja"" : ""Código"", ""DescLoja"" : ""Descrição"", ""IdLoja"" : ""Id Loja""}];LookUpColumns[{""CodLoja"" : true, ""DescLoja"" : true, ""IdLoja"" : true}];" +
                    @"FilterDataKey[PRD_REMARCACAO_FILIAL.LJV_LOJA.ID_LOJA];" +
                    @"IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"System.Nullable<Int32>#IdLoja#true##12:0##Id Loja#2#true##::LookUpLjvLoja2##false#false" +
                    @"#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao#IQueryable###true#false", EdmKey="PRD_REMARCACAO_FILIAL.LJV_LOJA.ID_LOJA")]
        public Nullable<int> IdLoja
        {
            get
            {
                return this._IdLoja;
            }
            set
            {
                // The comparison is lifted on Nullable<int>: null against null counts as equal and
                // skips the body. Null against 5, or 5 against null, counts as a change, so
                // clearing the store link still validates and notifies.
                if ((this._IdLoja != value))
                {
                this.ValidateProperty("IdLoja", value);
                this.RaiseDataMemberChanging("IdLoja");
                this._IdLoja = value;
                this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }
    
        // IdRemarcacao is required; DataAnnotations mark it editable while its FunctionalPoint
        // string sets IsEditable[false]. It is the value LoadParent filters on and the column the
        // PrdRemarcacao association joins on. Changing it does not reload the parent; LoadParent
        // has to be called again for PrdRemarcacao to follow.
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdRemarcacao", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código da Remarcação", Description="", Order=6, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];" +
                    @"KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
                    @"OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
                    @"ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" +
                    @"FilterDataKey[PRD_REMARCACAO_FILIAL.PRD_REMARCACAO.ID_REMARCACAO];" +
                    @"IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey="PRD_REMARCACAO_FILIAL.PRD_REMARCACAO.ID_REMARCACAO")]
        public int IdRemarcacao
        {
            get
            {
                return this._IdRemarcacao;
            }
            set
            {
                if ((this._IdRemarcacao != value))
                {
                this.ValidateProperty("IdRemarcacao", value);
                this.RaiseDataMemberChanging("IdRemarcacao");
                this._IdRemarcacao = value;
                this.RaiseDataMemberChanged("IdRemarcacao");
                }
            }
        }
    
        // IdRemarcacaoFilial is the row's primary key, marked by the Key attribute, by IsKey in
        // the column map and by the view's PrimaryKeys. Its metadata sets
        // IsAutomaticSequency[true]. TemporaryIdRemarcacaoFilial copies it when its own value is
        // empty.
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdRemarcacaoFilial", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Remarcacao Filial", Description="", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];" +
                    @"KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
                    @"OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
                    @"ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" +
                    @"FilterDataKey[PRD_REMARCACAO_FILIAL.ID_REMARCACAO_FILIAL];" +
                    @"IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey="PRD_REMARCACAO_FILIAL.ID_REMARCACAO_FILIAL")]
        public int IdRemarcacaoFilial
        {
            get
            {
                return this._IdRemarcacaoFilial;
            }
            set
            {
                if ((this._IdRemarcacaoFilial != value))
                {
                this.ValidateProperty("IdRemarcacaoFilial", value);
                this.RaiseDataMemberChanging("IdRemarcacaoFilial");
                this._IdRemarcacaoFilial = value;
                this.RaiseDataMemberChanged("IdRemarcacaoFilial");
                }
            }
        }
    
        // IndicaPresencaRemarcacao is a required, editable check-box flag. It is mapped as a plain
        // column of this table, with IsFK false.
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IndicaPresencaRemarcacao", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Participa da Remarcação", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];" +
                    @"KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
                    @"OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
                    @"ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" +
                    @"FilterDataKey[PRD_REMARCACAO_FILIAL.INDICA_PRESENCA_REMARCACAO];" +
                    @"IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey="PRD_REMARCACAO_FILIAL.INDICA_PRESENCA_REMARCACAO")]
        public bool IndicaPresencaRemarcacao
        {
            get
            {
                return this._IndicaPresencaRemarcacao;
            }
            set
            {
                if ((this._IndicaPresencaRemarcacao != value))
                {
                this.ValidateProperty("IndicaPresencaRemarcacao", value);
                this.RaiseDataMemberChanging("IndicaPresencaRemarcacao");
                this._IndicaPresencaRemarcacao = value;
                this.RaiseDataMemberChanged("IndicaPresencaRemarcacao");
                }
            }
        }
    
        // IndicaProcessado is a required check-box flag whose FunctionalPoint metadata sets
        // IsEditable[false], although the DataAnnotations mark it editable. It is mapped as a
        // plain column in CreateMetaDataMaps.
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IndicaProcessado", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Processado", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];" +
                    @"KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
                    @"OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
                    @"ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" +
                    @"FilterDataKey[PRD_REMARCACAO_FILIAL.INDICA_PROCESSADO];" +
                    @"IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey="PRD_REMARCACAO_FILIAL.INDICA_PROCESSADO")]
        public bool IndicaProcessado
        {
            get
            {
                return this._IndicaProcessado;
            }
            set
            {
                if ((this._IndicaProcessado != value))
                {
                this.ValidateProperty("IndicaProcessado", value);
                this.RaiseDataMemberChanging("IndicaProcessado");
                this._IndicaProcessado = value;
                this.RaiseDataMemberChanged("IndicaProcessado");
                }
            }
        }
    
        // NomeFilial holds up to 60 characters and is the third field of the LookUpTbcFilial2
        // lookup. It is not mapped in CreateMetaDataMaps.
        [System.Runtime.Serialization.DataMemberAttribute(Name="NomeFilial", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Filial", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];" +
                    @"KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
                    @"OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
                    @"ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial2];LookUpTitle[Seleção de (Filial)];LookUpQuery[executeLookUpTbcFilial2];LookUpFinalize[finalizeLookUpTbcFilial2];LookUpDisplayColumns[{""CodigoFilial"" : ""Código"", ""IdFilialPfj"" : ""Id Filial Pfj"", ""NomeFilial"" : ""Nome""}];LookUpColumns[{""CodigoFilial"" : true, ""IdFilialPfj"" : true, ""NomeFilial"" : true}];" +
                    @"FilterDataKey[PRD_REMARCACAO_FILIAL.TBC_FILIAL.NOME_FILIAL];" +
                    @"IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"System.String#NomeFilial#false##60:0##Nome#2#true##::LookUpTbcFilial2##false#false#TBC_" +
                    @"FILIAL#TBC_FILIAL#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao#IQueryable###true#false", EdmKey="PRD_REMARCACAO_FILIAL.TBC_FILIAL.NOME_FILIAL")]
        public string NomeFilial
        {
            get
            {
                return this._NomeFilial;
            }
            set
            {
                if ((this._NomeFilial != value))
                {
                this.ValidateProperty("NomeFilial", value);
                this.RaiseDataMemberChanging("NomeFilial");
                this._NomeFilial = value;
                this.RaiseDataMemberChanged("NomeFilial");
                }
            }
        }
    
        // TemporaryIdRemarcacaoFilial carries only data-contract and display attributes, with no
        // FunctionalPoint or publication-field metadata and no entry in CreateMetaDataMaps.
        [System.Runtime.Serialization.DataMemberAttribute(Name="TemporaryIdRemarcacaoFilial", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Remarcacao Filial (Tmp)", Description="Temporary Key", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
        public int TemporaryIdRemarcacaoFilial
        {
            get
            {
                // Whenever the IsNullOrEmpty extension reports the stored temporary value as
                // empty, the getter copies in _IdRemarcacaoFilial, so reading this property can
                // write the field. Once the temporary field holds a non-empty value, later changes
                // to IdRemarcacaoFilial no longer reach it.
                if (_TemporaryIdRemarcacaoFilial.IsNullOrEmpty()) _TemporaryIdRemarcacaoFilial = _IdRemarcacaoFilial;
        
                return this._TemporaryIdRemarcacaoFilial;
            }
            set
            {
                // Unlike the mapped properties, this setter only stores the value: there is no
                // ValidateProperty call and no change notification.
                if (this._TemporaryIdRemarcacaoFilial != value)
                {
                    this._TemporaryIdRemarcacaoFilial = value;
                }
            }
        }
    
        // The Include attribute and the foreign-key association on IdRemarcacao tie this
        // navigation property to the parent entity. XmlIgnore and SoapIgnore keep it out of
        // XmlSerializer and SOAP output, while the DataMember attribute keeps it in data-contract
        // serialization.
        [System.Runtime.Serialization.DataMemberAttribute(Name="PrdRemarcacao", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_PrdRemarcacao_PrdRemarcacaoFilial", "IdRemarcacao", "IdRemarcacao", IsForeignKey=true)]
        public Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao PrdRemarcacao
        {
            get
            {
                return this._PrdRemarcacao;
            }
            set
            {
                // Assigning the instance already held does nothing. Otherwise the field is
                // replaced without ValidateProperty or the data-member notifications the scalar
                // properties use, and only PropertyChanged follows.
                if ((this._PrdRemarcacao != value))
                {
                    this._PrdRemarcacao = value;
                    // The notification names this property.
                    this.RaisePropertyChanged("PrdRemarcacao");
                }
            }
        }
    
        // Extends the base metadata list with the column map for PRD_REMARCACAO_FILIAL. It reuses
        // the base entry for that entity set if one exists, otherwise creates one, then appends
        // six property maps to it. Each map's Source is a property of this class and Target a
        // column name. IsKey marks IdRemarcacaoFilial, and IsFK marks the three links to LJV_LOJA,
        // TBC_FILIAL and PRD_REMARCACAO.
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            Beltaro.Data.EdmEntityMetaData metaData00;
            List<Beltaro.Data.EdmEntityMetaData> metaDataList00 = base.CreateMetaDataMaps();
            // Finds the entry by qualified entity-set name; FirstOrDefault yields null when the
            // base list has no entry for this set, and the next block handles that case.
            metaData00 = metaDataList00.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRD_REMARCACAO_FILIAL").FirstOrDefault();

            if (metaData00 == null)
            {
                // The new entry gets CheckExistence false, the PRD_REMARCACAO_FILIAL type from the
                // BM model, and the same set name the search used. It is added to the returned
                // list, so the maps appended below end up in that list.
                metaData00 = new Beltaro.Data.EdmEntityMetaData();
                metaData00.CheckExistence = false;
                metaData00.EdmEntityType = typeof(Beltaro.Operacional.BM.PRD_REMARCACAO_FILIAL);
                metaData00.QualifiedEntitySetName = "BeltaroOperacional.PRD_REMARCACAO_FILIAL";
                metaDataList00.Add(metaData00);
            }

            // Maps are appended to whichever entry was found or created, and nothing here checks
            // for an existing map with the same EdmKey. This first one sends IdLoja to ID_LOJA on
            // LJV_LOJA through relation LJV_LOJA, with IsFK true.
            metaData00.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "PRD_REMARCACAO_FILIAL.LJV_LOJA.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA" });
            // Plain columns of the row itself (INDICA_PROCESSADO here, INDICA_PRESENCA_REMARCACAO
            // below) name PRD_REMARCACAO_FILIAL as both set and relation and leave TargetKeyName
            // unset.
            metaData00.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "PRD_REMARCACAO_FILIAL.INDICA_PROCESSADO", Source = "IndicaProcessado", Target = "INDICA_PROCESSADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_REMARCACAO_FILIAL", RelationPropertyName = "PRD_REMARCACAO_FILIAL" });
            // The only map with IsKey true; it ties IdRemarcacaoFilial to ID_REMARCACAO_FILIAL,
            // matching the Key attribute and the view's PrimaryKeys.
            metaData00.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "PRD_REMARCACAO_FILIAL.ID_REMARCACAO_FILIAL", Source = "IdRemarcacaoFilial", Target = "ID_REMARCACAO_FILIAL", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_REMARCACAO_FILIAL", RelationPropertyName = "PRD_REMARCACAO_FILIAL" });
            // Links the row to its branch: IdFilialPfj goes to ID_FILIAL_PFJ on TBC_FILIAL through
            // relation TBC_FILIAL, with IsFK true.
            metaData00.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "PRD_REMARCACAO_FILIAL.TBC_FILIAL.ID_FILIAL_PFJ", Source = "IdFilialPfj", Target = "ID_FILIAL_PFJ", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_FILIAL", RelationPropertyName = "TBC_FILIAL" });
            metaData00.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "PRD_REMARCACAO_FILIAL.INDICA_PRESENCA_REMARCACAO", Source = "IndicaPresencaRemarcacao", Target = "INDICA_PRESENCA_REMARCACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_REMARCACAO_FILIAL", RelationPropertyName = "PRD_REMARCACAO_FILIAL" });
            // Foreign key to the parent row; this is the same IdRemarcacao link that LoadParent
            // filters on and the PrdRemarcacao association joins by.
            metaData00.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "PRD_REMARCACAO_FILIAL.PRD_REMARCACAO.ID_REMARCACAO", Source = "IdRemarcacao", Target = "ID_REMARCACAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_REMARCACAO", RelationPropertyName = "PRD_REMARCACAO" });

            // Returns the base list itself, now holding this entity's entry, so every entry the
            // base supplied is kept alongside it.
            return metaDataList00;
        }
    }
}
