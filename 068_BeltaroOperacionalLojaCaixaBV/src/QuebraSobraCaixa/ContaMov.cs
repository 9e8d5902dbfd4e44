/*
 * Defines ContaMov, a serializable and exportable entity for one movement row. It holds account,
 * cost-center, branch, operation, document and amount fields, plus the display texts that lookups
 * fill beside each id. Every data property except TemporaryIdContaMov and TipoQuebraSobraName uses
 * the same setter sequence on the Entity base: do nothing if the value is unchanged, otherwise
 * ValidateProperty, RaiseDataMemberChanging, assign, then RaiseDataMemberChanged. The constructor
 * chooses between defaults applied through those setters and bare CLR defaults.
 * TemporaryIdContaMov copies IdContaMov on first read, and TipoQuebraSobraName rebuilds its label
 * from the TipoQuebraSobra domain dictionary on every read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Operacional.Loja.Caixa.BV.Domains;
using Beltaro.Data;
using Beltaro.Tools;
using Hierarchy = Beltaro.Operacional.Loja.Caixa.BV.QuebraSobraCaixa.ContaMov;

namespace Beltaro.Operacional.Loja.Caixa.BV.QuebraSobraCaixa
{
    /// <summary>
    /// The PrimaryKeys list names four columns, and the four properties marked [Key] below
    /// (IdCentroResultado, IdContaMov, IdTipoValor, IdDocumentoTipo) match them, so adding or
    /// dropping a key means editing both places. TemporaryKeyName points at IdContaMov, which
    /// TemporaryIdContaMov mirrors. The ExportMetadata ImplementationName repeats the class's full
    /// name as a literal string, so a rename or namespace move leaves it stale unless edited too.
    /// DataContract with IsReference=false writes each instance by value, so one instance reached
    /// twice in a graph is serialized twice.
    /// </summary>
    [Serializable]
	[BeltaroPublicationView(PrimaryKeys="FIN_CONTA_MOV.CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO,FIN_CONTA_MOV.ID_CONTA_MOV,FIN_CONTA_MOV.MVD_TIPO_VALOR.ID_TIPO_VALOR,MVD_DOCUMENTO_MOV_RESUMO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO"
                                    , IsUpdatable=false, EdmName="Beltaro.Financeiro.BM.BeltaroFinanceiro")]
    [FunctionalPoint(ClassDescription=" ", DisplayName="", SizeGridConfigurations="", ReplicationKey="", CompositionHierarchy="ContaMov", IsOlap="false", OlapCatalogName="", CubeName="", IsAggregationView="false", ForceAggregationPaging="false", HasLocalResultEntityAdapters="false", TemporaryKeyName="IdContaMov", ReadOnly="false", Entities=":IdContaMov|:IdCentroResultado|:IdContaFinanceira|:IdContaFinanceiraRecDesp|:IdDocMovResumo|:IdFilialPfj|:IdTipoValor", SubQueryInfo="", EdmEntityName="", EntityRelations=" ", EdmParentEntityName="", IsIQueryable="true")]
    [DataContract(Name=@"ContaMov", IsReference=false)]
	[Export(typeof(object)), ExportMetadata("ImplementationName","Beltaro.Operacional.Loja.Caixa.BV.QuebraSobraCaixa.ContaMov")]
    public class ContaMov : Entity
    {
		#region Variables
        /// <summary>
        /// One backing field per property. Only the matching setters assign them, apart from
        /// _TemporaryIdContaMov, which its getter can also fill. The constructor goes through the
        /// setters rather than writing these directly. Until set, reference-typed fields are null
        /// and value-typed fields hold zero, or DateTime.MinValue for _DataMov.
        /// </summary>
        private string _CodCentroResultado;
			private string _CodigoFilial;
			private string _ContaFinanceira;
			private string _ContaFinanceiraRecDesp;
			private string _DescCentroResultado;
			private string _DescContaFinanceira;
			private string _DescContaFinanceiraRecDesp;
			private string _DescOperacaoFinalidadeContaCaixa;
			private int _IdCentroResultado;
			private int _IdContaFinanceira;
			private int _IdContaFinanceiraRecDesp;
			private int _IdContaMov;
			private int _IdDocMovResumo;
			private int _IdFilialPfj;
			private short _IdOperacao;
			private int _IdOperacaoFinalidade;
			private string _NomeFilial;
			/// <summary>
			/// Stored as a byte, so the adjustment type can only hold 0 to 255. TipoQuebraSobraName
			/// turns it into a string key, for example 3 becomes "3", before looking it up.
			/// </summary>
			private byte _TipoQuebraSobra;
			/// <summary>
			/// The only nullable value field, so "no date" can be represented here but not in
			/// _DataMov, which always holds some DateTime.
			/// </summary>
			private DateTime? _DataReferencia;
			private string _Historico;
			private DateTime _DataMov;
			/// <summary>
			/// Debit, credit and ValorMov are stored independently; nothing in this class derives
			/// one of them from the other two or checks that they agree.
			/// </summary>
			private decimal _DebitoMov;
			private decimal _CreditoMov;
			private decimal _ValorMov;
			private int _IdTipoValor;
			private short _IdDocumentoTipo;
			/// <summary>
			/// Holds the copy of the movement id that TemporaryIdContaMov captures on first read.
			/// It is written only by that property's getter and setter, never by the IdContaMov
			/// setter.
			/// </summary>
			private int _TemporaryIdContaMov;
        #endregion // Variables

        /// <summary>
        /// Forwards to the defaulting constructor, so both XmlSerializer and plain new get the
        /// defaults. DataContractSerializer creates instances without running any constructor, so a
        /// data-contract-deserialized ContaMov skips these defaults and gets its values only from
        /// the payload.
        /// </summary>
        public ContaMov() : this(true)
        {}

        public ContaMov(bool setDefaults)
        {
            // With setDefaults false every field keeps its CLR default: TipoQuebraSobra 0, DataMov
            // DateTime.MinValue, IdTipoValor 0 and all strings null. Callers that fill every field
            // themselves can use this form.
            if (setDefaults)
            {
                // The field is already 0, so the setter's inequality check treats this as no
                // change. No validation or change events are raised for it, unlike the two
                // assignments that follow.
                TipoQuebraSobra = 0;
				// DateTime.Now is local time including the time of day, for example 14:37:05, even
				// though DataMov is formatted as dd/MM/yyyy. Because it differs from the MinValue
				// field default, the full validate-and-notify sequence runs during construction.
				DataMov = DateTime.Now;
				// Matches the FunctionalPoint DefaultValue "1" on IdTipoValor. Since the field
				// starts at 0, the setter runs its full sequence. IdTipoValor is a key, so a new
				// entity starts with that key part equal to 1.
				IdTipoValor = 1;
            }
        }
        /// <summary>
        /// Builds a fresh list holding only this instance on every call, so callers can add to or
        /// clear the list without affecting the entity. It is virtual, so a subclass can append its
        /// own child entities after this one.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
			var list = new List<object>();
			list.Add(this);
			return list;
		}

        /// <summary>
        /// Has no detail collections to clear at this level, so the base body does nothing.
        /// Subclasses can override it to reset their own children.
        /// </summary>
        public virtual void ResetDetails()
        {
		}



        #region Properties

        /// <summary>
        /// Shares LookUpName, LookUpQuery and LookUpFinalize with DescCentroResultado and
        /// IdCentroResultado, so a single lookup selection covers all three. The FunctionalPoint
        /// marks it IsEditable "false" while the data-annotation Editable is true. Check which of
        /// the two a given screen reads before changing either.
        /// </summary>
        [BeltaroStringLength(25)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "System.String#CodCentroResultado#false##25:0##Cód. Centro Resultado#0#true##::LookUpCtbCentroResultado##false#false#CTB_CENTRO_RESULTADO#CTB_CENTRO_RESULTADO#Beltaro.Operacional.Loja.Caixa.BV.QuebraSobraCaixa#IQueryable###true#false", EdmKey="FIN_CONTA_MOV.CTB_CENTRO_RESULTADO.COD_CENTRO_RESULTADO")]
        [FunctionalPoint(Precision="25:0", IsEditable="false", CustomMediaTable="", IsAutomaticSequency="false", IsNull="true", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="TextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="false", LookUpName="LookUpCtbCentroResultado", LookUpTitle="Seleção de (Cod Centro Resultado)", LookUpQuery="executeLookUpCtbCentroResultado", LookUpFinalize="finalizeLookUpCtbCentroResultado", LookUpDisplayColumns = "{\"CodCentroResultado\" : \"Cód. Centro Resultado\", \"DescCentroResultado\" : \"Centro Resultado\", \"IdCentroResultado\" : \"Id Centro Resultado\"}", LookUpColumns = "{\"CodCentroResultado\" : true, \"DescCentroResultado\" : true, \"IdCentroResultado\" : false}", FilterDataKey="FIN_CONTA_MOV.CTB_CENTRO_RESULTADO.COD_CENTRO_RESULTADO", IsMeasure="false")]
		[DataMember(Name=@"CodCentroResultado", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Cod Centro Resultado", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
        public string CodCentroResultado
        {
            get
            {
                return _CodCentroResultado;
            }
            set
            {
                // The static object.Equals treats two nulls as equal and a null against a string
                // as unequal, and otherwise compares strings ordinally and case-sensitively. So
                // changing "A01" to "a01" counts as a change and raises both events, while
                // assigning the same text again raises nothing.
                if (!object.Equals(_CodCentroResultado, value))
                {
                    // ValidateProperty gets the incoming value while the old one is still stored,
                    // and RaiseDataMemberChanging also fires before the assignment. Only
                    // RaiseDataMemberChanged runs after the field holds the new value. Reordering
                    // these calls would change what each hook sees.
                    ValidateProperty("CodCentroResultado", value);
                    RaiseDataMemberChanging("CodCentroResultado");
                    _CodCentroResultado = value;
                    RaiseDataMemberChanged("CodCentroResultado");
                }
            }
        }
        /// <summary>
        /// Part of the LookUpFilial group with IdFilialPfj and NomeFilial. All three carry the same
        /// display-column map, in which IdFilialPfj is marked false and so hidden in the lookup
        /// grid. This code field is capped by BeltaroStringLength(18).
        /// </summary>
        [BeltaroStringLength(18)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "System.String#CodigoFilial#false##180##Código da Filial#0#true##::LookUpFilial##false#false#FILIAL#TBC_FILIAL#Beltaro.Operacional.Loja.Caixa.BV.QuebraSobraCaixa#IQueryable###true#false", EdmKey="FIN_CONTA_MOV.FILIAL.CODIGO_FILIAL")]
        [FunctionalPoint(Precision="18:0", IsEditable="true", CustomMediaTable="", IsAutomaticSequency="false", IsNull="true", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="LookUpTextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="false", LookUpName="LookUpFilial", LookUpTitle="Seleção de (Codigo Filial)", LookUpQuery="executeLookUpFilial", LookUpFinalize="finalizeLookUpFilial", LookUpDisplayColumns = "{\"CodigoFilial\" : \"Código da Filial\", \"IndicaMatrizContabil\" : \"Indica Matriz Contabil\", \"NomeFilial\" : \"Filial\", \"IdFilialPfj\" : \"Id Filial Pfj1\"}", LookUpColumns = "{\"CodigoFilial\" : true, \"IndicaMatrizContabil\" : false, \"NomeFilial\" : true, \"IdFilialPfj\" : false}", FilterDataKey="FIN_CONTA_MOV.FILIAL.CODIGO_FILIAL", IsMeasure="false")]
		[DataMember(Name=@"CodigoFilial", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Codigo Filial", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
        public string CodigoFilial
        {
            get
            {
                return _CodigoFilial;
            }
            set
            {
                // An empty string and null are different here, so moving from null to "" still
                // runs validation and raises both change events.
                if (!object.Equals(_CodigoFilial, value))
                {
                    ValidateProperty("CodigoFilial", value);
                    RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
        /// <summary>
        /// DataMember IsRequired=true makes DataContractSerializer reject input that lacks this
        /// element, and FunctionalPoint IsNull is "false". Together with DescContaFinanceira and
        /// IdContaFinanceira it forms the LookUpFinConta group over FIN_CONTA.
        /// </summary>
        [BeltaroStringLength(25)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "System.String#ContaFinanceira#true##250##Código da Conta Caixa#0#true##::LookUpFinConta##false#false#FIN_CONTA#FIN_CONTA#Beltaro.Operacional.Loja.Caixa.BV.QuebraSobraCaixa#IQueryable###true#false", EdmKey="FIN_CONTA_MOV.FIN_CONTA.CONTA_FINANCEIRA")]
        [FunctionalPoint(Precision="25:0", IsEditable="false", CustomMediaTable="", IsAutomaticSequency="false", IsNull="false", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="TextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="false", LookUpName="LookUpFinConta", LookUpTitle="Seleção de (Conta Financeira)", LookUpQuery="executeLookUpFinConta", LookUpFinalize="finalizeLookUpFinConta", LookUpDisplayColumns = "{\"ContaFinanceira\" : \"Código da Conta Caixa\", \"DescContaFinanceira\" : \"Conta Caixa\", \"LxContaTipo\" : \"Lx Conta Tipo\", \"IdContaFinanceira\" : \"Código da Conta Caixa\", \"IdFilialPfjFiltro\" : \"Id Filial Pfj\"}", LookUpColumns = "{\"ContaFinanceira\" : true, \"DescContaFinanceira\" : true, \"LxContaTipo\" : false, \"IdContaFinanceira\" : false, \"IdFilialPfjFiltro\" : false}", FilterDataKey="FIN_CONTA_MOV.FIN_CONTA.CONTA_FINANCEIRA", IsMeasure="false")]
		[DataMember(IsRequired=true, Name=@"ContaFinanceira", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Conta Financeira", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
        public string ContaFinanceira
        {
            get
            {
                return _ContaFinanceira;
            }
            set
            {
                // The same null-aware ordinal comparison as the other string setters, so only a
                // real text change reaches ValidateProperty.
                if (!object.Equals(_ContaFinanceira, value))
                {
                    ValidateProperty("ContaFinanceira", value);
                    RaiseDataMemberChanging("ContaFinanceira");
                    _ContaFinanceira = value;
                    RaiseDataMemberChanged("ContaFinanceira");
                }
            }
        }
        /// <summary>
        /// A second account slot on the same FIN_CONTA table, reached through the
        /// NTS_CONTA_DESPESA_RECEITA path. Its lookup columns are named ContaFinanceira,
        /// DescContaFinanceira and IdContaFinanceira rather than this property's RecDesp names.
        /// Unlike ContaFinanceira, it is optional both in the DataMember and in IsNull.
        /// </summary>
        [BeltaroStringLength(25)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "System.String#ContaFinanceira#false##25:0##Cód. Conta Receita ou Despesa#0#true##::LookUpFinContaReceitaDespesa##false#false#NTS_CONTA_DESPESA_RECEITA#FIN_CONTA#Beltaro.Operacional.Loja.Caixa.BV.QuebraSobraCaixa#IQueryable###true#false", EdmKey="FIN_CONTA_MOV.NTS_CONTA_DESPESA_RECEITA.CONTA_FINANCEIRA")]
        [FunctionalPoint(Precision="25:0", IsEditable="false", CustomMediaTable="", IsAutomaticSequency="false", IsNull="true", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="LookUpTextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="false", LookUpName="LookUpFinContaReceitaDespesa", LookUpTitle="Seleção de (Conta Financeira1)", LookUpQuery="executeLookUpFinContaReceitaDespesa", LookUpFinalize="finalizeLookUpFinContaReceitaDespesa", LookUpDisplayColumns = "{\"ContaFinanceira\" : \"Cód. Conta Receita ou Despesa\", \"DescContaFinanceira\" : \"Conta Receita ou Despesa\", \"IdContaFinanceira\" : \"Id Conta Financeira1\"}", LookUpColumns = "{\"ContaFinanceira\" : true, \"DescContaFinanceira\" : true, \"IdContaFinanceira\" : false}", FilterDataKey="FIN_CONTA_MOV.NTS_CONTA_DESPESA_RECEITA.CONTA_FINANCEIRA", IsMeasure="false")]
		[DataMember(Name=@"ContaFinanceiraRecDesp", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Conta Financeira1", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
        public string ContaFinanceiraRecDesp
        {
            get
            {
                return _ContaFinanceiraRecDesp;
            }
            set
            {
                if (!object.Equals(_ContaFinanceiraRecDesp, value))
                {
                    ValidateProperty("ContaFinanceiraRecDesp", value);
                    RaiseDataMemberChanging("ContaFinanceiraRecDesp");
                    _ContaFinanceiraRecDesp = value;
                    RaiseDataMemberChanged("ContaFinanceiraRecDesp");
                }
            }
        }
        /// <summary>
        /// Marked IsEditable "true", unlike CodCentroResultado, so the description box is the one a
        /// user can type into. It belongs to the same centro-resultado lookup group and shares its
        /// query and finalize names.
        /// </summary>
        [BeltaroStringLength(90)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "System.String#DescCentroResultado#false##90:0##Centro Resultado#1#true##::LookUpCtbCentroResultado##false#false#CTB_CENTRO_RESULTADO#CTB_CENTRO_RESULTADO#Beltaro.Operacional.Loja.Caixa.BV.QuebraSobraCaixa#IQueryable###true#false", EdmKey="FIN_CONTA_MOV.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO")]
        [FunctionalPoint(Precision="90:0", IsEditable="true", CustomMediaTable="", IsAutomaticSequency="false", IsNull="true", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="LookUpTextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="false", LookUpName="LookUpCtbCentroResultado", LookUpTitle="Seleção de (Centro de Resultado)", LookUpQuery="executeLookUpCtbCentroResultado", LookUpFinalize="finalizeLookUpCtbCentroResultado", LookUpDisplayColumns = "{\"CodCentroResultado\" : \"Cód. Centro Resultado\", \"DescCentroResultado\" : \"Centro Resultado\", \"IdCentroResultado\" : \"Id Centro Resultado\"}", LookUpColumns = "{\"CodCentroResultado\" : true, \"DescCentroResultado\" : true, \"IdCentroResultado\" : false}", FilterDataKey="FIN_CONTA_MOV.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO", IsMeasure="false")]
		[DataMember(Name=@"DescCentroResultado", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Centro de Resultado", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
        public string DescCentroResultado
        {
            get
            {
                return _DescCentroResultado;
            }
            set
            {
                if (!object.Equals(_DescCentroResultado, value))
                {
                    ValidateProperty("DescCentroResultado", value);
                    RaiseDataMemberChanging("DescCentroResultado");
                    _DescCentroResultado = value;
                    RaiseDataMemberChanged("DescCentroResultado");
                }
            }
        }
        /// <summary>
        /// Required in both the DataMember and IsNull, like its code companion ContaFinanceira. A
        /// payload carrying the account code but no description fails data-contract
        /// deserialization.
        /// </summary>
        [BeltaroStringLength(90)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "System.String#DescContaFinanceira#false##900##Conta Caixa#1#true##::LookUpFinConta##false#false#FIN_CONTA#FIN_CONTA#Beltaro.Operacional.Loja.Caixa.BV.QuebraSobraCaixa#IQueryable###true#false", EdmKey="FIN_CONTA_MOV.FIN_CONTA.DESC_CONTA_FINANCEIRA")]
        [FunctionalPoint(Precision="90:0", IsEditable="true", CustomMediaTable="", IsAutomaticSequency="false", IsNull="false", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="LookUpTextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="false", LookUpName="LookUpFinConta", LookUpTitle="Seleção de (Conta Caixa)", LookUpQuery="executeLookUpFinConta", LookUpFinalize="finalizeLookUpFinConta", LookUpDisplayColumns = "{\"ContaFinanceira\" : \"Código da Conta Caixa\", \"DescContaFinanceira\" : \"Conta Caixa\", \"LxContaTipo\" : \"Lx Conta Tipo\", \"IdContaFinanceira\" : \"Código da Conta Caixa\", \"IdFilialPfjFiltro\" : \"Id Filial Pfj\"}", LookUpColumns = "{\"ContaFinanceira\" : true, \"DescContaFinanceira\" : true, \"LxContaTipo\" : false, \"IdContaFinanceira\" : false, \"IdFilialPfjFiltro\" : false}", FilterDataKey="FIN_CONTA_MOV.FIN_CONTA.DESC_CONTA_FINANCEIRA", IsMeasure="false")]
		[DataMember(IsRequired=true, Name=@"DescContaFinanceira", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Conta Caixa", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
        public string DescContaFinanceira
        {
            get
            {
                return _DescContaFinanceira;
            }
            set
            {
                if (!object.Equals(_DescContaFinanceira, value))
                {
                    ValidateProperty("DescContaFinanceira", value);
                    RaiseDataMemberChanging("DescContaFinanceira");
                    _DescContaFinanceira = value;
                    RaiseDataMemberChanged("DescContaFinanceira");
                }
            }
        }
        /// <summary>
        /// The description half of the receita/despesa account slot. It is optional and is filled
        /// by the LookUpFinContaReceitaDespesa group alongside ContaFinanceiraRecDesp and
        /// IdContaFinanceiraRecDesp.
        /// </summary>
        [BeltaroStringLength(90)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "System.String#DescContaFinanceira#false##90:0##Conta Receita ou Despesa#1#true##::LookUpFinContaReceitaDespesa##false#false#NTS_CONTA_DESPESA_RECEITA#FIN_CONTA#Beltaro.Operacional.Loja.Caixa.BV.QuebraSobraCaixa#IQueryable###true#false", EdmKey="FIN_CONTA_MOV.NTS_CONTA_DESPESA_RECEITA.DESC_CONTA_FINANCEIRA")]
        [FunctionalPoint(Precision="90:0", IsEditable="true", CustomMediaTable="", IsAutomaticSequency="false", IsNull="true", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="LookUpTextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="false", LookUpName="LookUpFinContaReceitaDespesa", LookUpTitle="Seleção de (Conta Receita ou Despesa)", LookUpQuery="executeLookUpFinContaReceitaDespesa", LookUpFinalize="finalizeLookUpFinContaReceitaDespesa", LookUpDisplayColumns = "{\"ContaFinanceira\" : \"Cód. Conta Receita ou Despesa\", \"DescContaFinanceira\" : \"Conta Receita ou Despesa\", \"IdContaFinanceira\" : \"Id Conta Financeira1\"}", LookUpColumns = "{\"ContaFinanceira\" : true, \"DescContaFinanceira\" : true, \"IdContaFinanceira\" : false}", FilterDataKey="FIN_CONTA_MOV.NTS_CONTA_DESPESA_RECEITA.DESC_CONTA_FINANCEIRA", IsMeasure="false")]
		[DataMember(Name=@"DescContaFinanceiraRecDesp", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Conta Receita ou Despesa", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
        public string DescContaFinanceiraRecDesp
        {
            get
            {
                return _DescContaFinanceiraRecDesp;
            }
            set
            {
                if (!object.Equals(_DescContaFinanceiraRecDesp, value))
                {
                    ValidateProperty("DescContaFinanceiraRecDesp", value);
                    RaiseDataMemberChanging("DescContaFinanceiraRecDesp");
                    _DescContaFinanceiraRecDesp = value;
                    RaiseDataMemberChanged("DescContaFinanceiraRecDesp");
                }
            }
        }
        /// <summary>
        /// Its EdmKey path runs through MVD_DOCUMENTO_MOV_RESUMO and LCF_OPERACAO_FINALIDADE, the
        /// same prefix as IdOperacaoFinalidade. It has its own lookup group,
        /// LookUpLcfOperacaoFinalidadeContaCaixa, and is flagged IsEditable "false".
        /// </summary>
        [BeltaroStringLength(90)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "System.String#DescOperacaoFinalidadeContaCaixa#false##600##Operação Finalidade#0#true##::LookUpLcfOperacaoFinalidadeContaCaixa##false#false##LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.Loja.Caixa.BV.QuebraSobraCaixa#IQueryable###false#false", EdmKey="FIN_CONTA_MOV.MVD_DOCUMENTO_MOV_RESUMO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
        [FunctionalPoint(Precision="90:0", IsEditable="false", CustomMediaTable="", IsAutomaticSequency="false", IsNull="true", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="TextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="false", LookUpName="LookUpLcfOperacaoFinalidadeContaCaixa", LookUpTitle="Seleção de (Operação Finalidade)", LookUpQuery="executeLookUpLcfOperacaoFinalidadeContaCaixa", LookUpFinalize="finalizeLookUpLcfOperacaoFinalidadeContaCaixa", LookUpDisplayColumns = "{\"DescOperacaoFinalidadeContaCaixa\" : \"Operação Finalidade\", \"IdOperacaoFinalidadeContaCaixa\" : \"Id Operacao Finalidade\"}", LookUpColumns = "{\"DescOperacaoFinalidadeContaCaixa\" : true, \"IdOperacaoFinalidadeContaCaixa\" : false}", FilterDataKey="FIN_CONTA_MOV.MVD_DOCUMENTO_MOV_RESUMO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE", IsMeasure="false")]
		[DataMember(Name=@"DescOperacaoFinalidadeContaCaixa", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Operação Finalidade", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
        public string DescOperacaoFinalidadeContaCaixa
        {
            get
            {
                return _DescOperacaoFinalidadeContaCaixa;
            }
            set
            {
                if (!object.Equals(_DescOperacaoFinalidadeContaCaixa, value))
                {
                    ValidateProperty("DescOperacaoFinalidadeContaCaixa", value);
                    RaiseDataMemberChanging("DescOperacaoFinalidadeContaCaixa");
                    _DescOperacaoFinalidadeContaCaixa = value;
                    RaiseDataMemberChanged("DescOperacaoFinalidadeContaCaixa");
                }
            }
        }
        /// <summary>
        /// One of the four key parts. A change here changes the entity's identity, not just a
        /// value, so anything keyed on the old combination no longer matches. It is a non-nullable
        /// int, so an unset instance carries 0.
        /// </summary>
        [DataMember(IsRequired=true, Name=@"IdCentroResultado", EmitDefaultValue=true)]
        [Editable(true)]
        [Key]
        [Display(Name="Id Centro Resultado", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "System.Nullable<Int32>#IdCentroResultado#true##12:0##Id Centro Resultado#2#false##::LookUpCtbCentroResultado##false#false#CTB_CENTRO_RESULTADO#CTB_CENTRO_RESULTADO#Beltaro.Operacional.Loja.Caixa.BV.QuebraSobraCaixa#IQueryable###true#false", EdmKey="FIN_CONTA_MOV.CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO")]
        [FunctionalPoint(Precision="12:0", IsEditable="true", CustomMediaTable="", IsAutomaticSequency="false", IsNull="false", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="LookUpTextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="false", LookUpName="LookUpCtbCentroResultado", LookUpTitle="Seleção de (Id Centro Resultado)", LookUpQuery="executeLookUpCtbCentroResultado", LookUpFinalize="finalizeLookUpCtbCentroResultado", LookUpDisplayColumns = "{\"CodCentroResultado\" : \"Cód. Centro Resultado\", \"DescCentroResultado\" : \"Centro Resultado\", \"IdCentroResultado\" : \"Id Centro Resultado\"}", LookUpColumns = "{\"CodCentroResultado\" : true, \"DescCentroResultado\" : true, \"IdCentroResultado\" : false}", FilterDataKey="FIN_CONTA_MOV.CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO", IsMeasure="false")]
		[XmlAttribute()]
        public int IdCentroResultado
        {
            get
            {
                return _IdCentroResultado;
            }
            set
            {
                // Plain int inequality. Reassigning the current id, for example 42 to 42, skips
                // validation and both events, while 42 to 43 runs the full sequence.
                if (_IdCentroResultado != value)
                {
                    ValidateProperty("IdCentroResultado", value);
                    RaiseDataMemberChanging("IdCentroResultado");
                    _IdCentroResultado = value;
                    RaiseDataMemberChanged("IdCentroResultado");
                }
            }
        }
        /// <summary>
        /// The id half of the LookUpFinConta group. Its display-column map labels both
        /// ContaFinanceira and IdContaFinanceira as the account code, but LookUpColumns hides
        /// IdContaFinanceira, so users see the code while this id is what gets stored.
        /// </summary>
        [DataMember(IsRequired=true, Name=@"IdContaFinanceira", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Id Conta Financeira", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "Int32#IdContaFinanceira#true##12:0##Código da Conta Caixa#3#false##::LookUpFinConta##false#false#FIN_CONTA#FIN_CONTA#Beltaro.Operacional.Loja.Caixa.BV.QuebraSobraCaixa#IQueryable###true#false", EdmKey="FIN_CONTA_MOV.FIN_CONTA.ID_CONTA_FINANCEIRA")]
        [FunctionalPoint(Precision="12:0", IsEditable="true", CustomMediaTable="", IsAutomaticSequency="false", IsNull="false", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="LookUpTextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="false", LookUpName="LookUpFinConta", LookUpTitle="Seleção de (Id Conta Financeira)", LookUpQuery="executeLookUpFinConta", LookUpFinalize="finalizeLookUpFinConta", LookUpDisplayColumns = "{\"ContaFinanceira\" : \"Código da Conta Caixa\", \"DescContaFinanceira\" : \"Conta Caixa\", \"LxContaTipo\" : \"Lx Conta Tipo\", \"IdContaFinanceira\" : \"Código da Conta Caixa\", \"IdFilialPfjFiltro\" : \"Id Filial Pfj\"}", LookUpColumns = "{\"ContaFinanceira\" : true, \"DescContaFinanceira\" : true, \"LxContaTipo\" : false, \"IdContaFinanceira\" : false, \"IdFilialPfjFiltro\" : false}", FilterDataKey="FIN_CONTA_MOV.FIN_CONTA.ID_CONTA_FINANCEIRA", IsMeasure="false")]
		[XmlAttribute()]
        public int IdContaFinanceira
        {
            get
            {
                return _IdContaFinanceira;
            }
            set
            {
                if (_IdContaFinanceira != value)
                {
                    ValidateProperty("IdContaFinanceira", value);
                    RaiseDataMemberChanging("IdContaFinanceira");
                    _IdContaFinanceira = value;
                    RaiseDataMemberChanged("IdContaFinanceira");
                }
            }
        }
        /// <summary>
        /// The code and description companions accept null, but this id is a non-nullable int with
        /// IsRequired=true. It is therefore always serialized with some number, 0 when never
        /// assigned.
        /// </summary>
        [DataMember(IsRequired=true, Name=@"IdContaFinanceiraRecDesp", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Id Conta Financeira1", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "Int32#IdContaFinanceira#true##12:0##Id Conta Financeira1#2#false##::LookUpFinContaReceitaDespesa##false#false#NTS_CONTA_DESPESA_RECEITA#FIN_CONTA#Beltaro.Operacional.Loja.Caixa.BV.QuebraSobraCaixa#IQueryable###true#false", EdmKey="FIN_CONTA_MOV.NTS_CONTA_DESPESA_RECEITA.ID_CONTA_FINANCEIRA")]
        [FunctionalPoint(Precision="12:0", IsEditable="true", CustomMediaTable="", IsAutomaticSequency="false", IsNull="false", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="LookUpTextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="false", LookUpName="LookUpFinContaReceitaDespesa", LookUpTitle="Seleção de (Id Conta Financeira1)", LookUpQuery="executeLookUpFinContaReceitaDespesa", LookUpFinalize="finalizeLookUpFinContaReceitaDespesa", LookUpDisplayColumns = "{\"ContaFinanceira\" : \"Cód. Conta Receita ou Despesa\", \"DescContaFinanceira\" : \"Conta Receita ou Despesa\", \"IdContaFinanceira\" : \"Id Conta Financeira1\"}", LookUpColumns = "{\"ContaFinanceira\" : true, \"DescContaFinanceira\" : true, \"IdContaFinanceira\" : false}", FilterDataKey="FIN_CONTA_MOV.NTS_CONTA_DESPESA_RECEITA.ID_CONTA_FINANCEIRA", IsMeasure="false")]
		[XmlAttribute()]
        public int IdContaFinanceiraRecDesp
        {
            get
            {
                return _IdContaFinanceiraRecDesp;
            }
            set
            {
                if (_IdContaFinanceiraRecDesp != value)
                {
                    ValidateProperty("IdContaFinanceiraRecDesp", value);
                    RaiseDataMemberChanging("IdContaFinanceiraRecDesp");
                    _IdContaFinanceiraRecDesp = value;
                    RaiseDataMemberChanged("IdContaFinanceiraRecDesp");
                }
            }
        }
        /// <summary>
        /// The only property flagged IsAutomaticSequency "true", and the one named by the class's
        /// TemporaryKeyName. It is also a key part. A new instance holds 0 here until something
        /// sets it.
        /// </summary>
        [DataMember(IsRequired=true, Name=@"IdContaMov", EmitDefaultValue=true)]
        [Editable(true)]
        [Key]
        [Display(Name="Id Conta Mov", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="FIN_CONTA_MOV.ID_CONTA_MOV")]
        [FunctionalPoint(Precision="12:0", IsEditable="true", CustomMediaTable="", IsAutomaticSequency="true", IsNull="false", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="NumericTextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="false", FilterDataKey="FIN_CONTA_MOV.ID_CONTA_MOV", IsMeasure="false")]
		[XmlAttribute()]
        public int IdContaMov
        {
            get
            {
                return _IdContaMov;
            }
            set
            {
                // Does not touch _TemporaryIdContaMov. Once TemporaryIdContaMov has captured a
                // value, later changes here do not reach it.
                if (_IdContaMov != value)
                {
                    ValidateProperty("IdContaMov", value);
                    RaiseDataMemberChanging("IdContaMov");
                    _IdContaMov = value;
                    RaiseDataMemberChanged("IdContaMov");
                }
            }
        }
        /// <summary>
        /// LookUpInfo is empty even though the ObjectClass is LookUpTextBox, so no lookup group
        /// feeds this id. Its EdmKey shares the MVD_DOCUMENTO_MOV_RESUMO prefix used by the
        /// operation-purpose fields.
        /// </summary>
        [DataMember(IsRequired=true, Name=@"IdDocMovResumo", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Id Doc Mov Resumo", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="FIN_CONTA_MOV.MVD_DOCUMENTO_MOV_RESUMO.ID_DOC_MOV_RESUMO")]
        [FunctionalPoint(Precision="12:0", IsEditable="true", CustomMediaTable="", IsAutomaticSequency="false", IsNull="false", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="LookUpTextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="false", FilterDataKey="FIN_CONTA_MOV.MVD_DOCUMENTO_MOV_RESUMO.ID_DOC_MOV_RESUMO", IsMeasure="false")]
		[XmlAttribute()]
        public int IdDocMovResumo
        {
            get
            {
                return _IdDocMovResumo;
            }
            set
            {
                if (_IdDocMovResumo != value)
                {
                    ValidateProperty("IdDocMovResumo", value);
                    RaiseDataMemberChanging("IdDocMovResumo");
                    _IdDocMovResumo = value;
                    RaiseDataMemberChanged("IdDocMovResumo");
                }
            }
        }
        /// <summary>
        /// The id half of the LookUpFilial group, hidden in that lookup's grid. It is a required
        /// int, while CodigoFilial and NomeFilial may be null.
        /// </summary>
        [DataMember(IsRequired=true, Name=@"IdFilialPfj", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Id Filial Pfj", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "Int32#IdFilialPfj#true##12:0##Id Filial Pfj1#3#false##::LookUpFilial##false#false#FILIAL#TBC_FILIAL#Beltaro.Operacional.Loja.Caixa.BV.QuebraSobraCaixa#IQueryable###true#false", EdmKey="FIN_CONTA_MOV.FILIAL.ID_FILIAL_PFJ")]
        [FunctionalPoint(Precision="12:0", IsEditable="true", CustomMediaTable="", IsAutomaticSequency="false", IsNull="false", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="LookUpTextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="false", LookUpName="LookUpFilial", LookUpTitle="Seleção de (Id Filial Pfj)", LookUpQuery="executeLookUpFilial", LookUpFinalize="finalizeLookUpFilial", LookUpDisplayColumns = "{\"CodigoFilial\" : \"Código da Filial\", \"IndicaMatrizContabil\" : \"Indica Matriz Contabil\", \"NomeFilial\" : \"Filial\", \"IdFilialPfj\" : \"Id Filial Pfj1\"}", LookUpColumns = "{\"CodigoFilial\" : true, \"IndicaMatrizContabil\" : false, \"NomeFilial\" : true, \"IdFilialPfj\" : false}", FilterDataKey="FIN_CONTA_MOV.FILIAL.ID_FILIAL_PFJ", IsMeasure="false")]
		[XmlAttribute()]
        public int IdFilialPfj
        {
            get
            {
                return _IdFilialPfj;
            }
            set
            {
                if (_IdFilialPfj != value)
                {
                    ValidateProperty("IdFilialPfj", value);
                    RaiseDataMemberChanging("IdFilialPfj");
                    _IdFilialPfj = value;
                    RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }
        /// <summary>
        /// Held as a short, so it can only carry values from -32768 to 32767. Both columns of its
        /// LookUpLcfOperacao map are marked false, so neither is shown as a visible lookup column.
        /// </summary>
        [DataMember(IsRequired=true, Name=@"IdOperacao", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Id Operacao", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "Int16#IdOperacao#true##60##Código#0#false##::LookUpLcfOperacao##false#false#LCF_OPERACAO#LCF_OPERACAO#Beltaro.Operacional.Loja.Caixa.BV.QuebraSobraCaixa#IQueryable###true#false", EdmKey="FIN_CONTA_MOV.LCF_OPERACAO.ID_OPERACAO")]
        [FunctionalPoint(Precision="6:0", IsEditable="true", CustomMediaTable="", IsAutomaticSequency="false", IsNull="false", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="LookUpTextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="false", LookUpName="LookUpLcfOperacao", LookUpTitle="Seleção de (Id Operacao)", LookUpQuery="executeLookUpLcfOperacao", LookUpFinalize="finalizeLookUpLcfOperacao", LookUpDisplayColumns = "{\"IdOperacao\" : \"Código\", \"LxTipoOperacao\" : \"Tipo de Operação\"}", LookUpColumns = "{\"IdOperacao\" : false, \"LxTipoOperacao\" : false}", FilterDataKey="FIN_CONTA_MOV.LCF_OPERACAO.ID_OPERACAO", IsMeasure="false")]
		[XmlAttribute()]
        public short IdOperacao
        {
            get
            {
                return _IdOperacao;
            }
            set
            {
                if (_IdOperacao != value)
                {
                    ValidateProperty("IdOperacao", value);
                    RaiseDataMemberChanging("IdOperacao");
                    _IdOperacao = value;
                    RaiseDataMemberChanged("IdOperacao");
                }
            }
        }
        /// <summary>
        /// An empty LookUpInfo, so no lookup fills it. The DescOperacaoFinalidadeContaCaixa text,
        /// whose EdmKey shares its path prefix, is set separately through its own lookup.
        /// </summary>
        [DataMember(IsRequired=true, Name=@"IdOperacaoFinalidade", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Id Operacao Finalidade", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="FIN_CONTA_MOV.MVD_DOCUMENTO_MOV_RESUMO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
        [FunctionalPoint(Precision="12:0", IsEditable="true", CustomMediaTable="", IsAutomaticSequency="false", IsNull="false", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="LookUpTextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="false", FilterDataKey="FIN_CONTA_MOV.MVD_DOCUMENTO_MOV_RESUMO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", IsMeasure="false")]
		[XmlAttribute()]
        public int IdOperacaoFinalidade
        {
            get
            {
                return _IdOperacaoFinalidade;
            }
            set
            {
                if (_IdOperacaoFinalidade != value)
                {
                    ValidateProperty("IdOperacaoFinalidade", value);
                    RaiseDataMemberChanging("IdOperacaoFinalidade");
                    _IdOperacaoFinalidade = value;
                    RaiseDataMemberChanged("IdOperacaoFinalidade");
                }
            }
        }
        /// <summary>
        /// The name part of the LookUpFilial group, capped by BeltaroStringLength(60). It is
        /// optional, like CodigoFilial.
        /// </summary>
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "System.String#NomeFilial#false##600##Filial#2#true##::LookUpFilial##false#false#FILIAL#TBC_FILIAL#Beltaro.Operacional.Loja.Caixa.BV.QuebraSobraCaixa#IQueryable###true#false", EdmKey="FIN_CONTA_MOV.FILIAL.NOME_FILIAL")]
        [FunctionalPoint(Precision="60:0", IsEditable="true", CustomMediaTable="", IsAutomaticSequency="false", IsNull="true", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="LookUpTextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="false", LookUpName="LookUpFilial", LookUpTitle="Seleção de (Filial)", LookUpQuery="executeLookUpFilial", LookUpFinalize="finalizeLookUpFilial", LookUpDisplayColumns = "{\"CodigoFilial\" : \"Código da Filial\", \"IndicaMatrizContabil\" : \"Indica Matriz Contabil\", \"NomeFilial\" : \"Filial\", \"IdFilialPfj\" : \"Id Filial Pfj1\"}", LookUpColumns = "{\"CodigoFilial\" : true, \"IndicaMatrizContabil\" : false, \"NomeFilial\" : true, \"IdFilialPfj\" : false}", FilterDataKey="FIN_CONTA_MOV.FILIAL.NOME_FILIAL", IsMeasure="false")]
		[DataMember(Name=@"NomeFilial", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Filial", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
        public string NomeFilial
        {
            get
            {
                return _NomeFilial;
            }
            set
            {
                if (!object.Equals(_NomeFilial, value))
                {
                    ValidateProperty("NomeFilial", value);
                    RaiseDataMemberChanging("NomeFilial");
                    _NomeFilial = value;
                    RaiseDataMemberChanged("NomeFilial");
                }
            }
        }
        /// <summary>
        /// Uses DomainName "TipoQuebraSobra" and is shown as a ComboBox. EdmKey and FilterDataKey
        /// are "0" instead of a FIN_CONTA_MOV column path, and ExcludedAsFilter is true.
        /// TipoQuebraSobraName reads this value to produce its label.
        /// </summary>
        [DataMember(IsRequired=true, Name=@"TipoQuebraSobra", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Tipo de Ajuste", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="0")]
        [FunctionalPoint(Precision="0", IsEditable="true", CustomMediaTable="", IsAutomaticSequency="false", IsNull="false", DomainName="TipoQuebraSobra", KpiName="", KpiRelatedAttribute="", DefaultValue="0", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="ComboBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="true", FilterDataKey="0", IsMeasure="false")]
		[XmlAttribute()]
        public byte TipoQuebraSobra
        {
            get
            {
                return _TipoQuebraSobra;
            }
            set
            {
                // Raises change events only for TipoQuebraSobra itself. TipoQuebraSobraName gets
                // no notification, but its getter recomputes from this field on every read, so it
                // returns the new label once read again.
                if (_TipoQuebraSobra != value)
                {
                    ValidateProperty("TipoQuebraSobra", value);
                    RaiseDataMemberChanging("TipoQuebraSobra");
                    _TipoQuebraSobra = value;
                    RaiseDataMemberChanged("TipoQuebraSobra");
                }
            }
        }
        /// <summary>
        /// Nullable, so a record can have no competence date. DataFormatString "d" shows only the
        /// short date part.
        /// </summary>
        [DataMember(Name=@"DataReferencia", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Data de Competência", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="FIN_CONTA_MOV.DATA_REFERENCIA")]
        [FunctionalPoint(Precision="10:0", IsEditable="true", CustomMediaTable="", IsAutomaticSequency="false", IsNull="true", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="d", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="DateTimeTextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="false", FilterDataKey="FIN_CONTA_MOV.DATA_REFERENCIA", IsMeasure="false")]
		[XmlAttribute()]
        public DateTime? DataReferencia
        {
            get
            {
                return _DataReferencia;
            }
            set
            {
                // The lifted != treats two nulls as equal, so null to null raises nothing while
                // null to a date runs the full sequence. Two non-null values compare by ticks
                // only, so values differing just in DateTimeKind count as equal and are not
                // stored.
                if (_DataReferencia != value)
                {
                    ValidateProperty("DataReferencia", value);
                    RaiseDataMemberChanging("DataReferencia");
                    _DataReferencia = value;
                    RaiseDataMemberChanged("DataReferencia");
                }
            }
        }
        /// <summary>
        /// A free-text field shown as an EditBox and capped by BeltaroStringLength(250). It is
        /// optional.
        /// </summary>
        [BeltaroStringLength(250)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="FIN_CONTA_MOV.HISTORICO")]
        [FunctionalPoint(Precision="250:0", IsEditable="true", CustomMediaTable="", IsAutomaticSequency="false", IsNull="true", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="EditBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="false", FilterDataKey="FIN_CONTA_MOV.HISTORICO", IsMeasure="false")]
		[DataMember(Name=@"Historico", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name=" Histórico do Lançamento", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
        public string Historico
        {
            get
            {
                return _Historico;
            }
            set
            {
                if (!object.Equals(_Historico, value))
                {
                    ValidateProperty("Historico", value);
                    RaiseDataMemberChanging("Historico");
                    _Historico = value;
                    RaiseDataMemberChanged("Historico");
                }
            }
        }
        /// <summary>
        /// Formatted as dd/MM/yyyy, but the stored value keeps the time of day, such as the
        /// DateTime.Now set by the constructor. Comparisons and filters on this field therefore see
        /// the full timestamp, not just the displayed date.
        /// </summary>
        [DataMember(IsRequired=true, Name=@"DataMov", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Data Saída/Entrada", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="FIN_CONTA_MOV.DATA_MOV")]
        [FunctionalPoint(Precision="10:0", IsEditable="true", CustomMediaTable="", IsAutomaticSequency="false", IsNull="false", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="System.DateTime.Now", DataFormatString="dd/MM/yyyy", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="DateTimeTextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="false", FilterDataKey="FIN_CONTA_MOV.DATA_MOV", IsMeasure="false")]
		[XmlAttribute()]
        public DateTime DataMov
        {
            get
            {
                return _DataMov;
            }
            set
            {
                // Compares full ticks. Changing 10:00 to 10:05 on the same day counts as a change
                // and raises both events, even though the displayed date looks identical.
                if (_DataMov != value)
                {
                    ValidateProperty("DataMov", value);
                    RaiseDataMemberChanging("DataMov");
                    _DataMov = value;
                    RaiseDataMemberChanged("DataMov");
                }
            }
        }
        /// <summary>
        /// Precision "14:2" and format N2 give a money amount with two decimal places in the UI.
        /// Nothing here rounds the stored decimal to two places.
        /// </summary>
        [DataMember(IsRequired=true, Name=@"DebitoMov", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Valor Debitado", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="FIN_CONTA_MOV.DEBITO_MOV")]
        [FunctionalPoint(Precision="14:2", IsEditable="true", CustomMediaTable="", IsAutomaticSequency="false", IsNull="false", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="N2", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="NumericTextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="false", FilterDataKey="FIN_CONTA_MOV.DEBITO_MOV", IsMeasure="false")]
		[XmlAttribute()]
        public decimal DebitoMov
        {
            get
            {
                return _DebitoMov;
            }
            set
            {
                // Decimal != compares numeric value, not scale. With 1.0m stored, assigning 1.00m
                // is treated as unchanged, so the field keeps 1.0m and no events fire.
                if (_DebitoMov != value)
                {
                    ValidateProperty("DebitoMov", value);
                    RaiseDataMemberChanging("DebitoMov");
                    _DebitoMov = value;
                    RaiseDataMemberChanged("DebitoMov");
                }
            }
        }
        /// <summary>
        /// Same 14:2 precision and N2 format as DebitoMov. The two are stored separately, so
        /// setting one never adjusts the other.
        /// </summary>
        [DataMember(IsRequired=true, Name=@"CreditoMov", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Valor Creditado ", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="FIN_CONTA_MOV.CREDITO_MOV")]
        [FunctionalPoint(Precision="14:2", IsEditable="true", CustomMediaTable="", IsAutomaticSequency="false", IsNull="false", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="N2", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="NumericTextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="false", FilterDataKey="FIN_CONTA_MOV.CREDITO_MOV", IsMeasure="false")]
		[XmlAttribute()]
        public decimal CreditoMov
        {
            get
            {
                return _CreditoMov;
            }
            set
            {
                if (_CreditoMov != value)
                {
                    ValidateProperty("CreditoMov", value);
                    RaiseDataMemberChanging("CreditoMov");
                    _CreditoMov = value;
                    RaiseDataMemberChanged("CreditoMov");
                }
            }
        }
        /// <summary>
        /// Like TipoQuebraSobra, it has "0" as EdmKey and FilterDataKey rather than a FIN_CONTA_MOV
        /// column path. It is still required in the data contract.
        /// </summary>
        [DataMember(IsRequired=true, Name=@"ValorMov", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Valor", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="0")]
        [FunctionalPoint(Precision="14:2", IsEditable="true", CustomMediaTable="", IsAutomaticSequency="false", IsNull="false", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="N2", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="NumericTextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="false", FilterDataKey="0", IsMeasure="false")]
		[XmlAttribute()]
        public decimal ValorMov
        {
            get
            {
                return _ValorMov;
            }
            set
            {
                if (_ValorMov != value)
                {
                    ValidateProperty("ValorMov", value);
                    RaiseDataMemberChanging("ValorMov");
                    _ValorMov = value;
                    RaiseDataMemberChanged("ValorMov");
                }
            }
        }
        /// <summary>
        /// A key part whose FunctionalPoint DefaultValue "1" matches the value the defaulting
        /// constructor assigns. Instances built with setDefaults false start at 0 instead.
        /// </summary>
        [DataMember(IsRequired=true, Name=@"IdTipoValor", EmitDefaultValue=true)]
        [Editable(true)]
        [Key]
        [Display(Name="Tipo de Valor", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="FIN_CONTA_MOV.MVD_TIPO_VALOR.ID_TIPO_VALOR")]
        [FunctionalPoint(Precision="12:0", IsEditable="true", CustomMediaTable="", IsAutomaticSequency="false", IsNull="false", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="1", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="LookUpTextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="false", FilterDataKey="FIN_CONTA_MOV.MVD_TIPO_VALOR.ID_TIPO_VALOR", IsMeasure="false")]
		[XmlAttribute()]
        public int IdTipoValor
        {
            get
            {
                return _IdTipoValor;
            }
            set
            {
                if (_IdTipoValor != value)
                {
                    ValidateProperty("IdTipoValor", value);
                    RaiseDataMemberChanging("IdTipoValor");
                    _IdTipoValor = value;
                    RaiseDataMemberChanged("IdTipoValor");
                }
            }
        }
        /// <summary>
        /// The only key whose EdmKey does not start with FIN_CONTA_MOV: it goes through
        /// MVD_DOCUMENTO_MOV_RESUMO, matching the last entry of the class PrimaryKeys list. It is
        /// held as a short.
        /// </summary>
        [DataMember(IsRequired=true, Name=@"IdDocumentoTipo", EmitDefaultValue=true)]
        [Editable(true)]
        [Key]
        [Display(Name="Código Documento", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="MVD_DOCUMENTO_MOV_RESUMO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO")]
        [FunctionalPoint(Precision="6:0", IsEditable="true", CustomMediaTable="", IsAutomaticSequency="false", IsNull="false", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="LookUpTextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="false", FilterDataKey="MVD_DOCUMENTO_MOV_RESUMO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO", IsMeasure="false")]
		[XmlAttribute()]
        public short IdDocumentoTipo
        {
            get
            {
                return _IdDocumentoTipo;
            }
            set
            {
                if (_IdDocumentoTipo != value)
                {
                    ValidateProperty("IdDocumentoTipo", value);
                    RaiseDataMemberChanging("IdDocumentoTipo");
                    _IdDocumentoTipo = value;
                    RaiseDataMemberChanged("IdDocumentoTipo");
                }
            }
        }
        /// <summary>
        /// Carries no BeltaroPublicationField or FunctionalPoint attributes, and
        /// AutoGenerateField=false keeps it out of generated UI. It is not required in the data
        /// contract.
        /// </summary>
        [DataMember(Name=@"TemporaryIdContaMov", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Id Conta Mov (Tmp)", Description="Temporary Key", Order=11, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[XmlAttribute()]
        public int TemporaryIdContaMov
        {
            get
            {
                // On read, if the extension check reports the stored copy as empty, it is filled
                // from the current _IdContaMov and kept. Once it holds a value the check accepts,
                // later reads return that value even if IdContaMov has changed since.
                if (_TemporaryIdContaMov.IsNullOrEmpty()) 
					_TemporaryIdContaMov = this._IdContaMov;
					
                return _TemporaryIdContaMov;
            }
            set
            {
                // Assigns directly, with no ValidateProperty call and no Changing or Changed
                // events. Listeners that track the other properties are not told when this value
                // changes.
                if (_TemporaryIdContaMov != value) 
					_TemporaryIdContaMov =value;
            }
        }
        
        #endregion // Properties

        #region Domains
        /// <summary>
        /// Holds the last label the TipoQuebraSobraName getter produced, or whatever the setter put
        /// there until the next read replaces it.
        /// </summary>
        private string _tipoQuebraSobraName;
        /// <summary>
        /// Editable(false) but it has a setter, so serializers can write it. The getter always
        /// replaces the stored text with the label derived from TipoQuebraSobra, so an assigned
        /// value does not survive the next read.
        /// </summary>
        [DataMember(IsRequired=false, Name=@"TipoQuebraSobraName", EmitDefaultValue=true)]
        [Editable(false)]
        [Display(Name="Tipo de Ajuste", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="")]
        [FunctionalPoint(Precision="0", IsEditable="true", CustomMediaTable="", IsAutomaticSequency="false", IsNull="false", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="ComboBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="true", FilterDataKey="1")]
		[XmlAttribute()]
        public string TipoQuebraSobraName
        {
            get
            {
				// Which byte values the IsNull extension treats as null is defined outside this
				// class. When it reports true, the label becomes string.Empty without consulting
				// the domain dictionary.
				if (TipoQuebraSobra.IsNull())
				{
					_tipoQuebraSobraName = string.Empty;
				}
				else
				{
					// byte.ToString gives plain decimal digits, for example 2 becomes "2". These
					// are the keys expected in the dictionary returned by
					// GetTipoQuebraSobraValues.
					var v1 = TipoQuebraSobra.ToString(); 
					// The dictionary is fetched again on each read of the property rather than
					// held in a field.
					var d1 = GetTipoQuebraSobraValues();

					// A code the dictionary does not contain yields string.Empty rather than
					// throwing. With a key set of "0" and "1", a TipoQuebraSobra of 5 makes the
					// label empty.
					var v2 = d1.ContainsKey(v1) ? d1[v1] : string.Empty;
				
					// The write is skipped when the label already matches. Either way the returned
					// field equals the freshly derived label.
					if (v2 != _tipoQuebraSobraName)
						_tipoQuebraSobraName = v2;
				}
                // Returns the cached field, which the branches above have just set to the derived
                // label or to empty.
                return _tipoQuebraSobraName;
            }
            set
            {
                // Stores the text unchanged. Because the getter recomputes on every read, this
                // only matters to code that reads _tipoQuebraSobraName before the next getter
                // call.
                _tipoQuebraSobraName = value;
            }
        }

        /// <summary>
        /// Fully qualified because inside this class the simple name TipoQuebraSobra binds to the
        /// byte property, not to the domain type in the Domains namespace. The keys are compared
        /// against byte.ToString output of the stored code.
        /// </summary>
        public Dictionary<string, string> GetTipoQuebraSobraValues()
        {
            return Beltaro.Operacional.Loja.Caixa.BV.Domains.TipoQuebraSobra.GetValues();
        }
        #endregion // Domains

    }
}
