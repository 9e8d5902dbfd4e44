/*
 * Holds one inventory sector row together with a flat copy of values from its parent adjustment
 * manifest and the tables joined to it: the stock manifest, store, deposit, price table, economic
 * group, operation purpose and document type. Every property setter follows the same sequence. It
 * skips unchanged values, calls ValidateProperty, raises the changing notification, stores the
 * field, then raises the changed notification. CreateMetaDataMaps extends the base metadata list
 * so that only the sector's own columns, plus its foreign key to STK_ROMANEIO_AJUSTE, are mapped
 * onto the STK_INVENTARIO_SETOR entity type. The properties ending in Name turn coded short, int
 * or byte values into display text through the dictionaries returned by the matching Get…Values
 * methods.
 */
#pragma warning disable
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using A = Beltaro.Opl.Estoque.Inventario.BV.Domains;

using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Operacional.BM;

namespace Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario
{
	/// <summary>
	/// Setor de um Inventário
	/// </summary>
	[Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[Setores];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdInventarioSetor];ReadOnly[false];Entities[STK_INVENTARIO_SETOR:IdInventarioSetor];SubQueryInfo[Select 1 From #ParentAlias#.STK_INVENTARIO_SETOR_LISTA as #Alias#];EdmEntityName[STK_INVENTARIO_SETOR];EntityRelations[STK_ROMANEIO_AJUSTE(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#TBC_FILIAL(TBC_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA(LJV_LOJA)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#STK_DEPOSITO(STK_DEPOSITO)];EdmParentEntityName[STK_ROMANEIO_AJUSTE];IsIQueryable[true]")]
	[Serializable]
	[DataContract(IsReference = false, Name="StkInventarioSetor")]
	public class StkInventarioSetorParentComposition : Beltaro.Data.Entity
	{
		#region Private Variables
		/// <summary>
		/// Backing fields for the public properties below. Reference-typed fields start as null and
		/// value types start at their defaults (0, false, DateTime.MinValue) until a setter or a
		/// deserializer assigns them. Every setter compares the incoming value against these fields
		/// before it validates or notifies, so they also act as the "previous value" for change
		/// detection.
		/// </summary>
		private string _DescSetor;
		/// <summary>
		/// Backs IdInventarioSetor, the property marked [Key]. The field has no initializer, so it
		/// reads 0 until assigned, and 0 is what the key entry built in CreateMetaDataMaps would
		/// carry for a row whose id was never set.
		/// </summary>
		private int _IdInventarioSetor;
		/// <summary>
		/// Held as a long, matching the Precision[24:0] declared for ID_STK_ROMANEIO. Among all the
		/// fields that come from the parent side, this is the only one CreateMetaDataMaps maps
		/// back, and it is flagged there as a foreign key.
		/// </summary>
		private long _IdStkRomaneioAjuste;
		private short _LxStatusInventarioSetor;
		/// <summary>
		/// Two separate counts share the column name NUMERO_CONTAGENS. _NumeroContagens mirrors the
		/// column on the parent STK_ROMANEIO_AJUSTE, and _NumeroContagensSetor mirrors the sector's
		/// own column. Both are nullable, so null stays distinct from 0.
		/// </summary>
		private Nullable<short> _NumeroContagens;
		private Nullable<short> _NumeroContagensSetor;
		private Nullable<short> _NumeroSetor;
		private string _ObsSetor;
		/// <summary>
		/// From this field down, every field holds a value reached through the parent manifest or
		/// its joins. None of them appears in the property maps that CreateMetaDataMaps adds.
		/// </summary>
		private string _CodDeposito;
		/// <summary>
		/// Fields whose names end in Loja follow the store joined to the stock manifest (the
		/// LJV_LOJA path), and most are nullable, matching IsNull[true] in their attributes. Their
		/// unsuffixed twins follow the manifest's own deposit, branch and economic group. Each pair
		/// can therefore hold different values for the same row.
		/// </summary>
		private string _CodDepositoLoja;
		private string _CodLoja;
		private string _CodTabelaPreco;
		/// <summary>
		/// Both DateTime fields are non-nullable, so a row whose dates were never loaded reports
		/// DateTime.MinValue rather than null.
		/// </summary>
		private DateTime _DataRomaneio;
		private DateTime _DataStkMov;
		private string _DescDeposito;
		private string _DescDepositoLoja;
		private string _DescDocumentoTipo;
		private string _DescFinalidade;
		private string _DescGrupoEconomico;
		private string _DescGrupoEconomicoLoja;
		private string _DescInventario;
		private string _DescLoja;
		private string _DescOperacao;
		private string _DescOperacaoFinalidade;
		private string _DescTabelaPreco;
		/// <summary>
		/// Its attributes give no table path, so no column backs it and CreateMetaDataMaps never
		/// touches it.
		/// </summary>
		private string _DigitacaoSKU;
		private Nullable<int> _IdBandeiraRede;
		private short _IdDocumentoTipo;
		private int _IdFilialPfj;
		private Nullable<int> _IdFilialPfjLoja;
		private short _IdFinalidade;
		private int _IdGpecon;
		private Nullable<int> _IdGpeconLoja;
		private Nullable<int> _IdLjvCanalVenda;
		private Nullable<int> _IdLoja;
		private short _IdOperacao;
		private int _IdOperacaoFinalidade;
		private int _IdStkDeposito;
		private Nullable<int> _IdStkDepositoLoja;
		private Nullable<int> _IdTabPreco;
		private Nullable<Boolean> _Inativo;
		private Boolean _IndicaAjustado;
		private Nullable<Boolean> _IndicaInventarioInicial;
		private short _LxFatorStkMovQtde;
		private short _LxFatorStkMovValor;
		private short _LxMetodoRecontagem;
		private short _LxStatusInventarioDefinicao;
		private int _LxStatusRomaneio;
		private int _LxTipoAjuste;
		/// <summary>
		/// A byte, so this code can only hold 0 to 255. LxTipoOperacaoName turns it into text.
		/// </summary>
		private byte _LxTipoOperacao;
		private string _NomeResponsavel;
		private int _NumeroRomaneio;
		private string _ObsInventario;
		/// <summary>
		/// Its attributes give the EdmKey "0" rather than a table path, and it has no entry in the
		/// property maps built by CreateMetaDataMaps.
		/// </summary>
		private int _QuantidadeSetores;
		private string _ResponsavelAjuste;
		private string _SiglaDocumentoTipo;
		/// <summary>
		/// The entry and exit manifest ids are nullable longs, so null stays distinct from 0.
		/// Neither is written back by CreateMetaDataMaps.
		/// </summary>
		private Nullable<long> _IdStkRomaneioEntrada;
		private Nullable<long> _IdStkRomaneioSaida;
		#endregion
	
		#region Public Properties
		/// <summary>
		/// Descrição Setor
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescSetor", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Descrição do Setor", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.BeltaroStringLength(60)]
		[Tools.FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[NumeroSetor];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_INVENTARIO_SETOR.DESC_SETOR];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_INVENTARIO_SETOR.DESC_SETOR")]
		public string DescSetor
		{
			// The sector description is a column of STK_INVENTARIO_SETOR itself and one of the
			// seven values CreateMetaDataMaps maps back. The attributes cap it at 60 characters.
			// The setter contains no length check of its own, so whether the cap is enforced on
			// assignment depends on ValidateProperty.
			get { return _DescSetor; }
			set
			{
				// String != compares by ordinal value. Assigning "abc" over "abc" does nothing,
				// but assigning "" over null counts as a change and goes through validation and
				// both notifications.
				if (_DescSetor != value)
				{
					// Validation runs before any notification or assignment. If ValidateProperty
					// throws, the exception leaves _DescSetor unchanged and neither the changing
					// nor the changed event is raised.
					ValidateProperty("DescSetor", value);
					// The changing notification is raised while the field still holds the old
					// value, so its handlers can still read the previous description.
					RaiseDataMemberChanging("DescSetor");
					// The assignment sits between the two notifications. Moving it earlier would
					// let changing listeners see the new value; moving it later would let changed
					// listeners see the old one.
					_DescSetor = value;
					// The changed notification fires last, after the field holds the new value.
					// Every other setter in the class repeats this exact order of compare,
					// validate, changing, assign, changed.
					this.RaiseDataMemberChanged("DescSetor");
				}
			}
		}
	
		/// <summary>
		/// Id Inventario Setor
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdInventarioSetor", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Id Inventario Setor", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Key]
		[Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_INVENTARIO_SETOR.ID_INVENTARIO_SETOR];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_INVENTARIO_SETOR.ID_INVENTARIO_SETOR")]
		public int IdInventarioSetor
		{
			// This is the primary key of the sector row. It is marked [Key], its attributes
			// declare it an automatic sequence, and the class-level attribute names it the
			// temporary key. CreateMetaDataMaps maps it onto ID_INVENTARIO_SETOR with IsKey set to
			// true.
			get { return _IdInventarioSetor; }
			set
			{
				// Plain int comparison: assigning 7 and then 7 again raises notifications only on
				// the first assignment.
				if(_IdInventarioSetor != value)
				{
					ValidateProperty("IdInventarioSetor", value);
					RaiseDataMemberChanging("IdInventarioSetor");
					_IdInventarioSetor = value;
					this.RaiseDataMemberChanged("IdInventarioSetor");
				}
			}
		}
	
		/// <summary>
		/// Id Stk Romaneio Ajuste ID_STK_ROMANEIO
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdStkRomaneioAjuste", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Id Stk Romaneio", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.FunctionalPoint(@"Precision[24:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO")]
		public long IdStkRomaneioAjuste
		{
			// This is the foreign key to the parent adjustment manifest, held as a long.
			// CreateMetaDataMaps maps it onto ID_STK_ROMANEIO with IsFK true under the
			// STK_ROMANEIO_AJUSTE entity set. The attributes mark it not editable, but the setter
			// applies no such rule itself beyond whatever ValidateProperty checks.
			get { return _IdStkRomaneioAjuste; }
			set
			{
				if(_IdStkRomaneioAjuste != value)
				{
					ValidateProperty("IdStkRomaneioAjuste", value);
					RaiseDataMemberChanging("IdStkRomaneioAjuste");
					_IdStkRomaneioAjuste = value;
					this.RaiseDataMemberChanged("IdStkRomaneioAjuste");
				}
			}
		}
	
		/// <summary>
		/// Status do Inventário Setor LX_STATUS_INVENTARIO_SETOR
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxStatusInventarioSetor", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Status", Description = @"", Order = 3, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
		[Tools.FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_INVENTARIO_SETOR];KpiName[];KpiRelatedAttribute[];DefaultValue[1];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.LX_STATUS_INVENTARIO_SETOR];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_INVENTARIO_SETOR.LX_STATUS_INVENTARIO_SETOR")]
		public short LxStatusInventarioSetor
		{
			// The sector status code is mapped back to LX_STATUS_INVENTARIO_SETOR, and
			// LxStatusInventarioSetorName translates it through A.LX_STATUS_INVENTARIO_SETOR. The
			// default declared in the attribute text is metadata only: the backing field has no
			// initializer, so a new instance reads 0 until something assigns it.
			get { return _LxStatusInventarioSetor; }
			set
			{
				if(_LxStatusInventarioSetor != value)
				{
					ValidateProperty("LxStatusInventarioSetor", value);
					RaiseDataMemberChanging("LxStatusInventarioSetor");
					_LxStatusInventarioSetor = value;
					this.RaiseDataMemberChanged("LxStatusInventarioSetor");
				}
			}
		}
	
		/// <summary>
		/// Tipo de Contagem NUMERO_CONTAGENS
		/// </summary>
		[DataMember(Name="NumeroContagens", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Tipo de Contagem", Description = @"", Order = 8, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
		[Tools.FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.NUMERO_CONTAGENS];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.NUMERO_CONTAGENS")]
		public Nullable<short> NumeroContagens
		{
			// Nullable count read from the parent's NUMERO_CONTAGENS column. It has no entry in
			// the property maps, so changing it here does not feed the metadata that
			// CreateMetaDataMaps returns.
			get { return _NumeroContagens; }
			set
			{
				// The comparison on Nullable<short> is lifted: null to 2 and 2 to null both count
				// as changes, while null to null does not.
				if(_NumeroContagens != value)
				{
					ValidateProperty("NumeroContagens", value);
					RaiseDataMemberChanging("NumeroContagens");
					_NumeroContagens = value;
					this.RaiseDataMemberChanged("NumeroContagens");
				}
			}
		}
	
		/// <summary>
		/// Tipo de Contagens NUMERO_CONTAGENS
		/// </summary>
		[DataMember(Name="NumeroContagensSetor", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Tipo de Contagens", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_INVENTARIO_SETOR.NUMERO_CONTAGENS];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_INVENTARIO_SETOR.NUMERO_CONTAGENS")]
		public Nullable<short> NumeroContagensSetor
		{
			// The sector's own NUMERO_CONTAGENS value. Unlike NumeroContagens, this one is mapped
			// by CreateMetaDataMaps with the literal Source "NumeroContagensSetor" and Target
			// "NUMERO_CONTAGENS". Renaming the property means editing that string too.
			get { return _NumeroContagensSetor; }
			set
			{
				if(_NumeroContagensSetor != value)
				{
					ValidateProperty("NumeroContagensSetor", value);
					RaiseDataMemberChanging("NumeroContagensSetor");
					_NumeroContagensSetor = value;
					this.RaiseDataMemberChanged("NumeroContagensSetor");
				}
			}
		}
	
		/// <summary>
		/// Nº do Setor
		/// </summary>
		[DataMember(IsRequired = true, Name = "NumeroSetor", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Nº do Setor", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.FunctionalPoint(@"Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_INVENTARIO_SETOR.NUMERO_SETOR];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_INVENTARIO_SETOR.NUMERO_SETOR")]
		public Nullable<short> NumeroSetor
		{
			// Sector number, a nullable short mapped back to NUMERO_SETOR. It is the only property
			// here whose OrderBySequence in the attribute text is other than -1.
			get { return _NumeroSetor; }
			set
			{
				if(_NumeroSetor != value)
				{
					ValidateProperty("NumeroSetor", value);
					RaiseDataMemberChanging("NumeroSetor");
					_NumeroSetor = value;
					this.RaiseDataMemberChanged("NumeroSetor");
				}
			}
		}
	
		/// <summary>
		/// Observação OBS_SETOR
		/// </summary>
		[DataMember(Name="ObsSetor", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Observação", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_INVENTARIO_SETOR.OBS_SETOR];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_INVENTARIO_SETOR.OBS_SETOR")]
		public string ObsSetor
		{
			// Free-text sector note with no declared length (Precision[0:0]). It is mapped back to
			// OBS_SETOR and is the first entry CreateMetaDataMaps adds.
			get { return _ObsSetor; }
			set
			{
				if (_ObsSetor != value)
				{
					ValidateProperty("ObsSetor", value);
					RaiseDataMemberChanging("ObsSetor");
					_ObsSetor = value;
					this.RaiseDataMemberChanged("ObsSetor");
				}
			}
		}
	
		/// <summary>
		/// Código do Depósito COD_DEPOSITO
		/// </summary>
		[DataMember(IsRequired = true, Name = "CodDeposito", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Código do Depósito", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.BeltaroStringLength(6)]
		[Tools.FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.STK_DEPOSITO.COD_DEPOSITO];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_AJUSTE.STK_DEPOSITO.COD_DEPOSITO")]
		public string CodDeposito
		{
			// Deposit code of the parent manifest's own deposit (the
			// STK_ROMANEIO_AJUSTE.STK_DEPOSITO path), up to 6 characters. DescDeposito names it as
			// its connected field. It has no property-map entry, so it is carried for display and
			// filtering only.
			get { return _CodDeposito; }
			set
			{
				if (_CodDeposito != value)
				{
					ValidateProperty("CodDeposito", value);
					RaiseDataMemberChanging("CodDeposito");
					_CodDeposito = value;
					this.RaiseDataMemberChanged("CodDeposito");
				}
			}
		}
	
		/// <summary>
		/// Cod Deposito COD_DEPOSITO
		/// </summary>
		[DataMember(Name="CodDepositoLoja", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Cod Deposito", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.BeltaroStringLength(6)]
		[Tools.FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO")]
		public string CodDepositoLoja
		{
			// The same kind of deposit code, taken instead from the deposit of the store linked to
			// the stock manifest. The two codes can differ for one row, for example "01" on the
			// manifest and "02" for the store, and this one may be null.
			get { return _CodDepositoLoja; }
			set
			{
				if (_CodDepositoLoja != value)
				{
					ValidateProperty("CodDepositoLoja", value);
					RaiseDataMemberChanging("CodDepositoLoja");
					_CodDepositoLoja = value;
					this.RaiseDataMemberChanged("CodDepositoLoja");
				}
			}
		}
	
		/// <summary>
		/// Código da Loja COD_LOJA
		/// </summary>
		[DataMember(Name="CodLoja", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Código da Loja", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.BeltaroStringLength(20)]
		[Tools.FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.COD_LOJA")]
		public string CodLoja
		{
			// Store code reached through the stock manifest's LJV_LOJA join, up to 20 characters.
			// DescLoja lists it as its connected field.
			get { return _CodLoja; }
			set
			{
				if (_CodLoja != value)
				{
					ValidateProperty("CodLoja", value);
					RaiseDataMemberChanging("CodLoja");
					_CodLoja = value;
					this.RaiseDataMemberChanged("CodLoja");
				}
			}
		}
	
		/// <summary>
		/// Código / Descrição da Tabela Preço  COD_TABELA_PRECO
		/// </summary>
		[DataMember(Name="CodTabelaPreco", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Código / Descrição da Tabela Preço ", Description = @"", Order = 2, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
		[Tools.BeltaroStringLength(15)]
		[Tools.FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.PRD_TABELA_PRECO.COD_TABELA_PRECO];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_AJUSTE.STK_ROMANEIO.PRD_TABELA_PRECO.COD_TABELA_PRECO")]
		public string CodTabelaPreco
		{
			// Price table code from the stock manifest's PRD_TABELA_PRECO join, up to 15
			// characters. AutoGenerateField is false, so it is left out of generated field sets
			// even though the attributes mark it editable. No map entry writes it back.
			get { return _CodTabelaPreco; }
			set
			{
				if (_CodTabelaPreco != value)
				{
					ValidateProperty("CodTabelaPreco", value);
					RaiseDataMemberChanging("CodTabelaPreco");
					_CodTabelaPreco = value;
					this.RaiseDataMemberChanged("CodTabelaPreco");
				}
			}
		}
	
		/// <summary>
		/// Data de Criação DATA_ROMANEIO
		/// </summary>
		[DataMember(IsRequired = true, Name = "DataRomaneio", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Data da Criação", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.DATA_ROMANEIO];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_AJUSTE.STK_ROMANEIO.DATA_ROMANEIO")]
		public DateTime DataRomaneio
		{
			// Creation date of the stock manifest. Because it is non-nullable, an unset row reads
			// DateTime.MinValue. DateTime != compares ticks only, so a new value that differs only
			// in Kind raises no notifications.
			get { return _DataRomaneio; }
			set
			{
				if(_DataRomaneio != value)
				{
					ValidateProperty("DataRomaneio", value);
					RaiseDataMemberChanging("DataRomaneio");
					_DataRomaneio = value;
					this.RaiseDataMemberChanged("DataRomaneio");
				}
			}
		}
	
		/// <summary>
		/// Considerar Ajuste para DATA_STK_MOV
		/// </summary>
		[DataMember(IsRequired = true, Name = "DataStkMov", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Considerar Ajuste para", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.DATA_STK_MOV];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_AJUSTE.STK_ROMANEIO.DATA_STK_MOV")]
		public DateTime DataStkMov
		{
			// Date that the adjustment applies to (DATA_STK_MOV on the stock manifest). It uses
			// the same tick-only comparison as DataRomaneio. It is editable in the attributes but
			// has no entry in the property maps.
			get { return _DataStkMov; }
			set
			{
				if(_DataStkMov != value)
				{
					ValidateProperty("DataStkMov", value);
					RaiseDataMemberChanging("DataStkMov");
					_DataStkMov = value;
					this.RaiseDataMemberChanged("DataStkMov");
				}
			}
		}
	
		/// <summary>
		/// Depósito DESC_DEPOSITO
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescDeposito", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Depósito", Description = @"", Order = 8, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.BeltaroStringLength(60)]
		[Tools.FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodDeposito];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.STK_DEPOSITO.DESC_DEPOSITO];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_AJUSTE.STK_DEPOSITO.DESC_DEPOSITO")]
		public string DescDeposito
		{
			// Description of the parent manifest's deposit, 60 characters, connected to
			// CodDeposito. It is declared non-null in its attributes, while the field itself can
			// still hold null until loaded.
			get { return _DescDeposito; }
			set
			{
				if (_DescDeposito != value)
				{
					ValidateProperty("DescDeposito", value);
					RaiseDataMemberChanging("DescDeposito");
					_DescDeposito = value;
					this.RaiseDataMemberChanged("DescDeposito");
				}
			}
		}
	
		/// <summary>
		/// Desc Deposito DESC_DEPOSITO
		/// </summary>
		[DataMember(Name="DescDepositoLoja", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Desc Deposito", Description = @"", Order = 8, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.BeltaroStringLength(60)]
		[Tools.FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO")]
		public string DescDepositoLoja
		{
			// Description of the store's deposit, nullable in its attributes. It pairs with
			// CodDepositoLoja the same way DescDeposito pairs with CodDeposito.
			get { return _DescDepositoLoja; }
			set
			{
				if (_DescDepositoLoja != value)
				{
					ValidateProperty("DescDepositoLoja", value);
					RaiseDataMemberChanging("DescDepositoLoja");
					_DescDepositoLoja = value;
					this.RaiseDataMemberChanged("DescDepositoLoja");
				}
			}
		}
	
		/// <summary>
		/// Descrição do Tipo de Documento DESC_DOCUMENTO_TIPO
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescDocumentoTipo", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Descrição do Tipo de Documento", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.BeltaroStringLength(40)]
		[Tools.FunctionalPoint(@"Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[""Romaneio de Ajuste de Inventário""];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[SiglaDocumentoTipo];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_AJUSTE.STK_ROMANEIO.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO")]
		public string DescDocumentoTipo
		{
			// Document type description from MVD_DOCUMENTO_TIPO on the stock manifest, up to 40
			// characters, connected to SiglaDocumentoTipo. The text default in its attributes is
			// not assigned anywhere in this class.
			get { return _DescDocumentoTipo; }
			set
			{
				if (_DescDocumentoTipo != value)
				{
					ValidateProperty("DescDocumentoTipo", value);
					RaiseDataMemberChanging("DescDocumentoTipo");
					_DescDocumentoTipo = value;
					this.RaiseDataMemberChanged("DescDocumentoTipo");
				}
			}
		}
	
		/// <summary>
		/// Desc Finalidade DESC_FINALIDADE
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescFinalidade", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Desc Finalidade", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.BeltaroStringLength(40)]
		[Tools.FunctionalPoint(@"Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.DESC_FINALIDADE];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.DESC_FINALIDADE")]
		public string DescFinalidade
		{
			// Purpose description reached two joins deep, through LCF_OPERACAO_FINALIDADE and then
			// LCF_FINALIDADE. IdFinalidade carries the matching id from the same row.
			get { return _DescFinalidade; }
			set
			{
				if (_DescFinalidade != value)
				{
					ValidateProperty("DescFinalidade", value);
					RaiseDataMemberChanging("DescFinalidade");
					_DescFinalidade = value;
					this.RaiseDataMemberChanged("DescFinalidade");
				}
			}
		}
	
		/// <summary>
		/// Desc Grupo Economico DESC_GRUPO_ECONOMICO
		/// </summary>
		[DataMember(Name="DescGrupoEconomico", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Desc Grupo Economico", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdGpecon];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_AJUSTE.STK_ROMANEIO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
		public string DescGrupoEconomico
		{
			// Economic group description of the stock manifest, connected to IdGpecon. Unlike most
			// string properties here, it carries no string-length attribute.
			get { return _DescGrupoEconomico; }
			set
			{
				if (_DescGrupoEconomico != value)
				{
					ValidateProperty("DescGrupoEconomico", value);
					RaiseDataMemberChanging("DescGrupoEconomico");
					_DescGrupoEconomico = value;
					this.RaiseDataMemberChanged("DescGrupoEconomico");
				}
			}
		}
	
		/// <summary>
		/// Desc Grupo Economico DESC_GRUPO_ECONOMICO
		/// </summary>
		[DataMember(Name="DescGrupoEconomicoLoja", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Desc Grupo Economico", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
		public string DescGrupoEconomicoLoja
		{
			// Economic group description of the store's group rather than the manifest's. It is
			// nullable in its attributes and also has no string-length attribute.
			get { return _DescGrupoEconomicoLoja; }
			set
			{
				if (_DescGrupoEconomicoLoja != value)
				{
					ValidateProperty("DescGrupoEconomicoLoja", value);
					RaiseDataMemberChanging("DescGrupoEconomicoLoja");
					_DescGrupoEconomicoLoja = value;
					this.RaiseDataMemberChanged("DescGrupoEconomicoLoja");
				}
			}
		}
	
		/// <summary>
		/// Descrição do Inventário DESC_INVENTARIO
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescInventario", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Descrição do Inventário", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.BeltaroStringLength(60)]
		[Tools.FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[NumeroRomaneio];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.DESC_INVENTARIO];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_AJUSTE.DESC_INVENTARIO")]
		public string DescInventario
		{
			// Inventory description from the parent STK_ROMANEIO_AJUSTE, connected to
			// NumeroRomaneio. It is editable in the attributes but is not among the columns
			// CreateMetaDataMaps maps.
			get { return _DescInventario; }
			set
			{
				if (_DescInventario != value)
				{
					ValidateProperty("DescInventario", value);
					RaiseDataMemberChanging("DescInventario");
					_DescInventario = value;
					this.RaiseDataMemberChanged("DescInventario");
				}
			}
		}
	
		/// <summary>
		/// Loja DESC_LOJA
		/// </summary>
		[DataMember(Name="DescLoja", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Loja", Description = @"", Order = 14, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.BeltaroStringLength(60)]
		[Tools.FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodLoja];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.DESC_LOJA")]
		public string DescLoja
		{
			// Store name reached through the stock manifest's LJV_LOJA join, connected to CodLoja.
			// Display Order 14 places it after most other fields in generated layouts.
			get { return _DescLoja; }
			set
			{
				if (_DescLoja != value)
				{
					ValidateProperty("DescLoja", value);
					RaiseDataMemberChanging("DescLoja");
					_DescLoja = value;
					this.RaiseDataMemberChanged("DescLoja");
				}
			}
		}
	
		/// <summary>
		/// Desc Operacao DESC_OPERACAO
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescOperacao", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Desc Operacao", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.BeltaroStringLength(20)]
		[Tools.FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.DESC_OPERACAO];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.DESC_OPERACAO")]
		public string DescOperacao
		{
			// Operation description reached through LCF_OPERACAO_FINALIDADE and then LCF_OPERACAO,
			// up to 20 characters. IdOperacao holds the id from the same row.
			get { return _DescOperacao; }
			set
			{
				if (_DescOperacao != value)
				{
					ValidateProperty("DescOperacao", value);
					RaiseDataMemberChanging("DescOperacao");
					_DescOperacao = value;
					this.RaiseDataMemberChanged("DescOperacao");
				}
			}
		}
	
		/// <summary>
		/// Operação Finalidade DESC_OPERACAO_FINALIDADE
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescOperacaoFinalidade", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Operação Finalidade", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.BeltaroStringLength(60)]
		[Tools.FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
		public string DescOperacaoFinalidade
		{
			// Description stored on LCF_OPERACAO_FINALIDADE itself, the row that joins operation
			// and purpose. IdOperacaoFinalidade is its id.
			get { return _DescOperacaoFinalidade; }
			set
			{
				if (_DescOperacaoFinalidade != value)
				{
					ValidateProperty("DescOperacaoFinalidade", value);
					RaiseDataMemberChanging("DescOperacaoFinalidade");
					_DescOperacaoFinalidade = value;
					this.RaiseDataMemberChanged("DescOperacaoFinalidade");
				}
			}
		}
	
		/// <summary>
		/// Desc Tabela Preco DESC_TABELA_PRECO
		/// </summary>
		[DataMember(Name="DescTabelaPreco", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Desc Tabela Preco", Description = @"", Order = 4, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
		[Tools.BeltaroStringLength(25)]
		[Tools.FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodTabelaPreco];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.PRD_TABELA_PRECO.DESC_TABELA_PRECO];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_AJUSTE.STK_ROMANEIO.PRD_TABELA_PRECO.DESC_TABELA_PRECO")]
		public string DescTabelaPreco
		{
			// Price table description, 25 characters, connected to CodTabelaPreco. Like its code,
			// it is hidden from generated field sets.
			get { return _DescTabelaPreco; }
			set
			{
				if (_DescTabelaPreco != value)
				{
					ValidateProperty("DescTabelaPreco", value);
					RaiseDataMemberChanging("DescTabelaPreco");
					_DescTabelaPreco = value;
					this.RaiseDataMemberChanged("DescTabelaPreco");
				}
			}
		}
	
		/// <summary>
		/// SKU DignacaoSKU
		/// </summary>
		[DataMember(Name="DigitacaoSKU", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"SKU", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"""""")]
		public string DigitacaoSKU
		{
			// Nothing maps this value to or from a column. It carries whatever a caller or
			// deserializer assigns, and setting it still goes through validation and both
			// notifications.
			get { return _DigitacaoSKU; }
			set
			{
				if (_DigitacaoSKU != value)
				{
					ValidateProperty("DigitacaoSKU", value);
					RaiseDataMemberChanging("DigitacaoSKU");
					_DigitacaoSKU = value;
					this.RaiseDataMemberChanged("DigitacaoSKU");
				}
			}
		}
	
		/// <summary>
		/// Id Bandeira Rede ID_BANDEIRA_REDE
		/// </summary>
		[DataMember(Name="IdBandeiraRede", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Id Bandeira Rede", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
		public Nullable<int> IdBandeiraRede
		{
			// Id from TBC_BANDEIRA_REDE reached through the store join, held as int?. Moving from
			// null to 0 counts as a change because the lifted comparison treats the two as
			// different.
			get { return _IdBandeiraRede; }
			set
			{
				if(_IdBandeiraRede != value)
				{
					ValidateProperty("IdBandeiraRede", value);
					RaiseDataMemberChanging("IdBandeiraRede");
					_IdBandeiraRede = value;
					this.RaiseDataMemberChanged("IdBandeiraRede");
				}
			}
		}
	
		/// <summary>
		/// Tipo de Documento ID_DOCUMENTO_TIPO
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdDocumentoTipo", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Tipo de Documento", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[4029];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_AJUSTE.STK_ROMANEIO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO")]
		public short IdDocumentoTipo
		{
			// Document type id from MVD_DOCUMENTO_TIPO, held as a short. The number given as a
			// default in its attributes is metadata only; the field itself starts at 0.
			get { return _IdDocumentoTipo; }
			set
			{
				if(_IdDocumentoTipo != value)
				{
					ValidateProperty("IdDocumentoTipo", value);
					RaiseDataMemberChanging("IdDocumentoTipo");
					_IdDocumentoTipo = value;
					this.RaiseDataMemberChanged("IdDocumentoTipo");
				}
			}
		}
	
		/// <summary>
		/// Id Filial Pfj ID_FILIAL_PFJ
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdFilialPfj", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Id Filial Pfj", Description = @"", Order = 2, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
		[Tools.FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_AJUSTE.STK_ROMANEIO.TBC_FILIAL.ID_FILIAL_PFJ")]
		public int IdFilialPfj
		{
			// Branch id from the stock manifest's TBC_FILIAL join. It is a non-nullable int marked
			// required in its DataMember and hidden from generated field sets.
			get { return _IdFilialPfj; }
			set
			{
				if(_IdFilialPfj != value)
				{
					ValidateProperty("IdFilialPfj", value);
					RaiseDataMemberChanging("IdFilialPfj");
					_IdFilialPfj = value;
					this.RaiseDataMemberChanged("IdFilialPfj");
				}
			}
		}
	
		/// <summary>
		/// Id Filial Pfj ID_FILIAL_PFJ
		/// </summary>
		[DataMember(Name="IdFilialPfjLoja", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Id Filial Pfj", Description = @"", Order = 2, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
		[Tools.FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.TBC_FILIAL.ID_FILIAL_PFJ")]
		public Nullable<int> IdFilialPfjLoja
		{
			// Branch id from the store's TBC_FILIAL instead, nullable. Because it follows a
			// different join, it can differ from IdFilialPfj, for example 12 on the manifest and
			// 15 for the store.
			get { return _IdFilialPfjLoja; }
			set
			{
				if(_IdFilialPfjLoja != value)
				{
					ValidateProperty("IdFilialPfjLoja", value);
					RaiseDataMemberChanging("IdFilialPfjLoja");
					_IdFilialPfjLoja = value;
					this.RaiseDataMemberChanged("IdFilialPfjLoja");
				}
			}
		}
	
		/// <summary>
		/// Id Finalidade ID_FINALIDADE
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdFinalidade", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Id Finalidade", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.ID_FINALIDADE];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.ID_FINALIDADE")]
		public short IdFinalidade
		{
			// Purpose id held as a short, reached two joins deep like DescFinalidade.
			get { return _IdFinalidade; }
			set
			{
				if(_IdFinalidade != value)
				{
					ValidateProperty("IdFinalidade", value);
					RaiseDataMemberChanging("IdFinalidade");
					_IdFinalidade = value;
					this.RaiseDataMemberChanged("IdFinalidade");
				}
			}
		}
	
		/// <summary>
		/// Id / Descrição do Grupo Econômico ID_GPECON
		/// </summary>
		[DataMember(Name="IdGpecon", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Id / Descrição do Grupo Econômico", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_AJUSTE.STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON")]
		public int IdGpecon
		{
			// Economic group id of the manifest, a non-nullable int. Its DataMember omits
			// IsRequired, so a data-contract payload lacking it deserializes without error and
			// leaves 0.
			get { return _IdGpecon; }
			set
			{
				if(_IdGpecon != value)
				{
					ValidateProperty("IdGpecon", value);
					RaiseDataMemberChanging("IdGpecon");
					_IdGpecon = value;
					this.RaiseDataMemberChanged("IdGpecon");
				}
			}
		}
	
		/// <summary>
		/// Id Gpecon ID_GPECON
		/// </summary>
		[DataMember(Name="IdGpeconLoja", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Id Gpecon", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON")]
		public Nullable<int> IdGpeconLoja
		{
			// Economic group id of the store, nullable. DescGrupoEconomicoLoja carries the
			// matching description.
			get { return _IdGpeconLoja; }
			set
			{
				if(_IdGpeconLoja != value)
				{
					ValidateProperty("IdGpeconLoja", value);
					RaiseDataMemberChanging("IdGpeconLoja");
					_IdGpeconLoja = value;
					this.RaiseDataMemberChanged("IdGpeconLoja");
				}
			}
		}
	
		/// <summary>
		/// Id Ljv Canal Venda ID_LJV_CANAL_VENDA
		/// </summary>
		[DataMember(Name="IdLjvCanalVenda", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Id Ljv Canal Venda", Description = @"", Order = 3, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
		[Tools.FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA")]
		public Nullable<int> IdLjvCanalVenda
		{
			// Id from LJV_CANAL_VENDA reached through the store join. It is nullable and hidden
			// from generated field sets.
			get { return _IdLjvCanalVenda; }
			set
			{
				if(_IdLjvCanalVenda != value)
				{
					ValidateProperty("IdLjvCanalVenda", value);
					RaiseDataMemberChanging("IdLjvCanalVenda");
					_IdLjvCanalVenda = value;
					this.RaiseDataMemberChanged("IdLjvCanalVenda");
				}
			}
		}
	
		/// <summary>
		/// Id Loja ID_LOJA
		/// </summary>
		[DataMember(Name="IdLoja", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Id Loja", Description = @"", Order = 24, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.ID_LOJA")]
		public Nullable<int> IdLoja
		{
			// Store id, nullable. Display Order 24 puts it near the end of generated layouts.
			get { return _IdLoja; }
			set
			{
				if(_IdLoja != value)
				{
					ValidateProperty("IdLoja", value);
					RaiseDataMemberChanging("IdLoja");
					_IdLoja = value;
					this.RaiseDataMemberChanged("IdLoja");
				}
			}
		}
	
		/// <summary>
		/// Id Operacao ID_OPERACAO
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdOperacao", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Id Operacao", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO")]
		public short IdOperacao
		{
			// Operation id held as a short, taken from LCF_OPERACAO under LCF_OPERACAO_FINALIDADE.
			get { return _IdOperacao; }
			set
			{
				if(_IdOperacao != value)
				{
					ValidateProperty("IdOperacao", value);
					RaiseDataMemberChanging("IdOperacao");
					_IdOperacao = value;
					this.RaiseDataMemberChanged("IdOperacao");
				}
			}
		}
	
		/// <summary>
		/// Id Operacao Finalidade ID_OPERACAO_FINALIDADE
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdOperacaoFinalidade", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Id Operacao Finalidade", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
		public int IdOperacaoFinalidade
		{
			// Id of the operation-purpose row itself, held as an int while the ids of its two
			// halves are shorts.
			get { return _IdOperacaoFinalidade; }
			set
			{
				if(_IdOperacaoFinalidade != value)
				{
					ValidateProperty("IdOperacaoFinalidade", value);
					RaiseDataMemberChanging("IdOperacaoFinalidade");
					_IdOperacaoFinalidade = value;
					this.RaiseDataMemberChanged("IdOperacaoFinalidade");
				}
			}
		}
	
		/// <summary>
		/// Id Stk Deposito ID_STK_DEPOSITO
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdStkDeposito", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Id Stk Deposito", Description = @"", Order = 9, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.STK_DEPOSITO.ID_STK_DEPOSITO];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_AJUSTE.STK_DEPOSITO.ID_STK_DEPOSITO")]
		public int IdStkDeposito
		{
			// Deposit id of the parent manifest, a non-nullable int. It is editable in the
			// attributes but is not among the mapped columns.
			get { return _IdStkDeposito; }
			set
			{
				if(_IdStkDeposito != value)
				{
					ValidateProperty("IdStkDeposito", value);
					RaiseDataMemberChanging("IdStkDeposito");
					_IdStkDeposito = value;
					this.RaiseDataMemberChanged("IdStkDeposito");
				}
			}
		}
	
		/// <summary>
		/// Id Stk Deposito ID_STK_DEPOSITO
		/// </summary>
		[DataMember(Name="IdStkDepositoLoja", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Id Stk Deposito", Description = @"", Order = 9, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO")]
		public Nullable<int> IdStkDepositoLoja
		{
			// Deposit id of the store's deposit, nullable. The int? comparison treats null and 0
			// as different, so going from unset to 0 still fires both notifications.
			get { return _IdStkDepositoLoja; }
			set
			{
				if(_IdStkDepositoLoja != value)
				{
					ValidateProperty("IdStkDepositoLoja", value);
					RaiseDataMemberChanging("IdStkDepositoLoja");
					_IdStkDepositoLoja = value;
					this.RaiseDataMemberChanged("IdStkDepositoLoja");
				}
			}
		}
	
		/// <summary>
		/// Id Tab Preco ID_TAB_PRECO
		/// </summary>
		[DataMember(Name="IdTabPreco", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Id Tab Preco", Description = @"", Order = 7, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
		[Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.PRD_TABELA_PRECO.ID_TAB_PRECO];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_AJUSTE.STK_ROMANEIO.PRD_TABELA_PRECO.ID_TAB_PRECO")]
		public Nullable<int> IdTabPreco
		{
			// Price table id, nullable and hidden from generated field sets. It is editable in the
			// attributes but is not in the property maps.
			get { return _IdTabPreco; }
			set
			{
				if(_IdTabPreco != value)
				{
					ValidateProperty("IdTabPreco", value);
					RaiseDataMemberChanging("IdTabPreco");
					_IdTabPreco = value;
					this.RaiseDataMemberChanged("IdTabPreco");
				}
			}
		}
	
		/// <summary>
		/// Inativo INATIVO
		/// </summary>
		[DataMember(Name="Inativo", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Inativo", Description = @"", Order = 25, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
		[Tools.FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.INATIVO];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.INATIVO")]
		public Nullable<Boolean> Inativo
		{
			// Inactive flag of the store, held as bool?. With three states, null to false is a
			// change just as false to true is.
			get { return _Inativo; }
			set
			{
				if(_Inativo != value)
				{
					ValidateProperty("Inativo", value);
					RaiseDataMemberChanging("Inativo");
					_Inativo = value;
					this.RaiseDataMemberChanged("Inativo");
				}
			}
		}
	
		/// <summary>
		/// Indica Ajustado INDICA_AJUSTADO
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaAjustado", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Indica Ajustado", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.INDICA_AJUSTADO];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_AJUSTE.INDICA_AJUSTADO")]
		public Boolean IndicaAjustado
		{
			// Adjusted flag of the parent STK_ROMANEIO_AJUSTE, a plain bool that starts false.
			// Only a true/false flip passes the setter's guard.
			get { return _IndicaAjustado; }
			set
			{
				if(_IndicaAjustado != value)
				{
					ValidateProperty("IndicaAjustado", value);
					RaiseDataMemberChanging("IndicaAjustado");
					_IndicaAjustado = value;
					this.RaiseDataMemberChanged("IndicaAjustado");
				}
			}
		}
	
		/// <summary>
		/// Inventário Inicial INDICA_INVENTARIO_INICIAL
		/// </summary>
		[DataMember(Name="IndicaInventarioInicial", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Inventário Inicial", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.INDICA_INVENTARIO_INICIAL];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_AJUSTE.INDICA_INVENTARIO_INICIAL")]
		public Nullable<Boolean> IndicaInventarioInicial
		{
			// Initial-inventory flag of the parent. Held as bool?, so unset stays distinct from
			// false.
			get { return _IndicaInventarioInicial; }
			set
			{
				if(_IndicaInventarioInicial != value)
				{
					ValidateProperty("IndicaInventarioInicial", value);
					RaiseDataMemberChanging("IndicaInventarioInicial");
					_IndicaInventarioInicial = value;
					this.RaiseDataMemberChanged("IndicaInventarioInicial");
				}
			}
		}
	
		/// <summary>
		/// Lx Fator Stk Mov Qtde LX_FATOR_STK_MOV_QTDE
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxFatorStkMovQtde", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Lx Fator Stk Mov Qtde", Description = @"", Order = 9, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
		[Tools.FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_FATOR_STK_MOV];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE")]
		public short LxFatorStkMovQtde
		{
			// Quantity factor code from LCF_OPERACAO_FINALIDADE, held as a short.
			// LxFatorStkMovQtdeName translates it with the LX_FATOR_STK_MOV dictionary.
			get { return _LxFatorStkMovQtde; }
			set
			{
				if(_LxFatorStkMovQtde != value)
				{
					ValidateProperty("LxFatorStkMovQtde", value);
					RaiseDataMemberChanging("LxFatorStkMovQtde");
					_LxFatorStkMovQtde = value;
					this.RaiseDataMemberChanged("LxFatorStkMovQtde");
				}
			}
		}
	
		/// <summary>
		/// Lx Fator Stk Mov Valor LX_FATOR_STK_MOV_VALOR
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxFatorStkMovValor", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Lx Fator Stk Mov Valor", Description = @"", Order = 10, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
		[Tools.FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_FATOR_STK_MOV];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR")]
		public short LxFatorStkMovValor
		{
			// Value factor code from the same row. It shares the LX_FATOR_STK_MOV dictionary with
			// LxFatorStkMovQtde, so equal codes in both produce the same name text.
			get { return _LxFatorStkMovValor; }
			set
			{
				if(_LxFatorStkMovValor != value)
				{
					ValidateProperty("LxFatorStkMovValor", value);
					RaiseDataMemberChanging("LxFatorStkMovValor");
					_LxFatorStkMovValor = value;
					this.RaiseDataMemberChanged("LxFatorStkMovValor");
				}
			}
		}
	
		/// <summary>
		/// Método de Recontagem LX_METODO_RECONTAGEM
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxMetodoRecontagem", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Método de Recontagem", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_TIPO_AJUSTE];KpiName[];KpiRelatedAttribute[];DefaultValue[1];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.LX_METODO_RECONTAGEM];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_AJUSTE.LX_METODO_RECONTAGEM")]
		public short LxMetodoRecontagem
		{
			// Recount method code of the parent, held as a short. LxMetodoRecontagemName looks it
			// up in A.LX_METODO_RECONTAGEM.
			get { return _LxMetodoRecontagem; }
			set
			{
				if(_LxMetodoRecontagem != value)
				{
					ValidateProperty("LxMetodoRecontagem", value);
					RaiseDataMemberChanging("LxMetodoRecontagem");
					_LxMetodoRecontagem = value;
					this.RaiseDataMemberChanged("LxMetodoRecontagem");
				}
			}
		}
	
		/// <summary>
		/// Status do Inventário LX_STATUS_INVENTARIO
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxStatusInventarioDefinicao", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Status do Inventário", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_INVENTARIO];KpiName[];KpiRelatedAttribute[];DefaultValue[1];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.LX_STATUS_INVENTARIO];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_AJUSTE.LX_STATUS_INVENTARIO")]
		public short LxStatusInventarioDefinicao
		{
			// Inventory status of the parent STK_ROMANEIO_AJUSTE (LX_STATUS_INVENTARIO). It is
			// separate from the sector's own LxStatusInventarioSetor, and its name comes from
			// A.LX_STATUS_INVENTARIO.
			get { return _LxStatusInventarioDefinicao; }
			set
			{
				if(_LxStatusInventarioDefinicao != value)
				{
					ValidateProperty("LxStatusInventarioDefinicao", value);
					RaiseDataMemberChanging("LxStatusInventarioDefinicao");
					_LxStatusInventarioDefinicao = value;
					this.RaiseDataMemberChanged("LxStatusInventarioDefinicao");
				}
			}
		}
	
		/// <summary>
		/// Lx Status Romaneio LX_STATUS_ROMANEIO
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxStatusRomaneio", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Lx Status Romaneio", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_ROMANEIO];KpiName[];KpiRelatedAttribute[];DefaultValue[1];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LX_STATUS_ROMANEIO];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LX_STATUS_ROMANEIO")]
		public int LxStatusRomaneio
		{
			// Stock manifest status held as an int. LxStatusRomaneioName formats it with ToString
			// before the dictionary lookup.
			get { return _LxStatusRomaneio; }
			set
			{
				if(_LxStatusRomaneio != value)
				{
					ValidateProperty("LxStatusRomaneio", value);
					RaiseDataMemberChanging("LxStatusRomaneio");
					_LxStatusRomaneio = value;
					this.RaiseDataMemberChanged("LxStatusRomaneio");
				}
			}
		}
	
		/// <summary>
		/// Tipo de Ajuste LX_TIPO_AJUSTE
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxTipoAjuste", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Tipo de Ajuste", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_TIPO_AJUSTE];KpiName[];KpiRelatedAttribute[];DefaultValue[2];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.LX_TIPO_AJUSTE];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_AJUSTE.LX_TIPO_AJUSTE")]
		public int LxTipoAjuste
		{
			// Adjustment type code of the parent, an int, translated by LxTipoAjusteName through
			// A.LX_TIPO_AJUSTE.
			get { return _LxTipoAjuste; }
			set
			{
				if(_LxTipoAjuste != value)
				{
					ValidateProperty("LxTipoAjuste", value);
					RaiseDataMemberChanging("LxTipoAjuste");
					_LxTipoAjuste = value;
					this.RaiseDataMemberChanged("LxTipoAjuste");
				}
			}
		}
	
		/// <summary>
		/// Operacão Finalidade LX_TIPO_OPERACAO
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxTipoOperacao", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Operacão Finalidade", Description = @"", Order = 14, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.FunctionalPoint(@"Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_TIPO_OPERACAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO")]
		public byte LxTipoOperacao
		{
			// Operation type code held as a byte. Any value loaded from a wider numeric type has
			// to fit 0 to 255 before it can be assigned here.
			get { return _LxTipoOperacao; }
			set
			{
				if(_LxTipoOperacao != value)
				{
					ValidateProperty("LxTipoOperacao", value);
					RaiseDataMemberChanging("LxTipoOperacao");
					_LxTipoOperacao = value;
					this.RaiseDataMemberChanged("LxTipoOperacao");
				}
			}
		}
	
		/// <summary>
		/// Nome do Responsável NOME_RESPONSAVEL
		/// </summary>
		[DataMember(Name="NomeResponsavel", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Nome do Responsável", Description = @"", Order = 7, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.BeltaroStringLength(60)]
		[Tools.FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.NOME_RESPONSAVEL];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_AJUSTE.NOME_RESPONSAVEL")]
		public string NomeResponsavel
		{
			// Responsible name recorded on the parent manifest, up to 60 characters. It is
			// nullable in its attributes.
			get { return _NomeResponsavel; }
			set
			{
				if (_NomeResponsavel != value)
				{
					ValidateProperty("NomeResponsavel", value);
					RaiseDataMemberChanging("NomeResponsavel");
					_NomeResponsavel = value;
					this.RaiseDataMemberChanged("NomeResponsavel");
				}
			}
		}
	
		/// <summary>
		/// Nº do Inventário NUMERO_ROMANEIO
		/// </summary>
		[DataMember(IsRequired = true, Name = "NumeroRomaneio", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Nº do Inventário", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.FunctionalPoint(@"Precision[8:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.NUMERO_ROMANEIO];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_AJUSTE.STK_ROMANEIO.NUMERO_ROMANEIO")]
		public int NumeroRomaneio
		{
			// Manifest number as an int. DescInventario lists it as its connected field.
			get { return _NumeroRomaneio; }
			set
			{
				if(_NumeroRomaneio != value)
				{
					ValidateProperty("NumeroRomaneio", value);
					RaiseDataMemberChanging("NumeroRomaneio");
					_NumeroRomaneio = value;
					this.RaiseDataMemberChanged("NumeroRomaneio");
				}
			}
		}
	
		/// <summary>
		/// Observações OBS_INVENTARIO
		/// </summary>
		[DataMember(Name="ObsInventario", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Observações", Description = @"", Order = 9, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.OBS_INVENTARIO];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_AJUSTE.OBS_INVENTARIO")]
		public string ObsInventario
		{
			// Inventory note on the parent, with no declared length.
			get { return _ObsInventario; }
			set
			{
				if (_ObsInventario != value)
				{
					ValidateProperty("ObsInventario", value);
					RaiseDataMemberChanging("ObsInventario");
					_ObsInventario = value;
					this.RaiseDataMemberChanged("ObsInventario");
				}
			}
		}
	
		/// <summary>
		/// Qtde. de Setores QUANTIDADE_SETORES
		/// </summary>
		[DataMember(IsRequired = true, Name = "QuantidadeSetores", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Qtde. de Setores", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"0")]
		public int QuantidadeSetores
		{
			// Sector count whose EdmKey is "0", so no column backs it. Its DataMember has
			// IsRequired true, so the data contract serializer rejects a payload that lacks it.
			get { return _QuantidadeSetores; }
			set
			{
				if(_QuantidadeSetores != value)
				{
					ValidateProperty("QuantidadeSetores", value);
					RaiseDataMemberChanging("QuantidadeSetores");
					_QuantidadeSetores = value;
					this.RaiseDataMemberChanged("QuantidadeSetores");
				}
			}
		}
	
		/// <summary>
		/// Nome Responsável Ajuste RESPONSAVEL_AJUSTE
		/// </summary>
		[DataMember(Name="ResponsavelAjuste", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Nome Responsável Ajuste", Description = @"", Order = 10, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.BeltaroStringLength(60)]
		[Tools.FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.RESPONSAVEL_AJUSTE];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_AJUSTE.RESPONSAVEL_AJUSTE")]
		public string ResponsavelAjuste
		{
			// Name responsible for the adjustment, up to 60 characters. It is marked non-editable
			// and nullable in its attributes.
			get { return _ResponsavelAjuste; }
			set
			{
				if (_ResponsavelAjuste != value)
				{
					ValidateProperty("ResponsavelAjuste", value);
					RaiseDataMemberChanging("ResponsavelAjuste");
					_ResponsavelAjuste = value;
					this.RaiseDataMemberChanged("ResponsavelAjuste");
				}
			}
		}
	
		/// <summary>
		/// Sigla do Tipo de Documento SIGLA_DOCUMENTO_TIPO
		/// </summary>
		[DataMember(IsRequired = true, Name = "SiglaDocumentoTipo", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Sigla do Tipo de Documento", Description = @"", Order = 9, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.BeltaroStringLength(10)]
		[Tools.FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[""RAI""];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_AJUSTE.STK_ROMANEIO.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO")]
		public string SiglaDocumentoTipo
		{
			// Document type abbreviation, up to 10 characters. DescDocumentoTipo names it as its
			// connected field.
			get { return _SiglaDocumentoTipo; }
			set
			{
				if (_SiglaDocumentoTipo != value)
				{
					ValidateProperty("SiglaDocumentoTipo", value);
					RaiseDataMemberChanging("SiglaDocumentoTipo");
					_SiglaDocumentoTipo = value;
					this.RaiseDataMemberChanged("SiglaDocumentoTipo");
				}
			}
		}
	
		/// <summary>
		/// Id Romaneio Entrada ID_STK_ROMANEIO
		/// </summary>
		[DataMember(Name="IdStkRomaneioEntrada", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Id Romaneio Entrada", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.STK_ROMANEIO_ENTRADA.ID_STK_ROMANEIO];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_AJUSTE.STK_ROMANEIO_ENTRADA.ID_STK_ROMANEIO")]
		public Nullable<long> IdStkRomaneioEntrada
		{
			// Id of the entry manifest reached through STK_ROMANEIO_ENTRADA, a nullable long like
			// the parent key.
			get { return _IdStkRomaneioEntrada; }
			set
			{
				if(_IdStkRomaneioEntrada != value)
				{
					ValidateProperty("IdStkRomaneioEntrada", value);
					RaiseDataMemberChanging("IdStkRomaneioEntrada");
					_IdStkRomaneioEntrada = value;
					this.RaiseDataMemberChanged("IdStkRomaneioEntrada");
				}
			}
		}
	
		/// <summary>
		/// Id Romaneio Saida ID_STK_ROMANEIO
		/// </summary>
		[DataMember(Name="IdStkRomaneioSaida", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Id Romaneio Saida", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.STK_ROMANEIO_SAIDA.ID_STK_ROMANEIO];IsMeasure[false]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_AJUSTE.STK_ROMANEIO_SAIDA.ID_STK_ROMANEIO")]
		public Nullable<long> IdStkRomaneioSaida
		{
			// Exit manifest counterpart of IdStkRomaneioEntrada, reached through
			// STK_ROMANEIO_SAIDA and also a nullable long.
			get { return _IdStkRomaneioSaida; }
			set
			{
				if(_IdStkRomaneioSaida != value)
				{
					ValidateProperty("IdStkRomaneioSaida", value);
					RaiseDataMemberChanging("IdStkRomaneioSaida");
					_IdStkRomaneioSaida = value;
					this.RaiseDataMemberChanged("IdStkRomaneioSaida");
				}
			}
		}
		#endregion
	

		/// <summary>
		/// Creates the metadata maps and return it with all EdmMetaDataMaps needed to transform one object by another
		/// </summary>
		/// <returns>EdmMetaDataMaps</returns>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// The base list is reused rather than copied. Entries added below land in the same
			// list object that the method returns.
			var parentMetaData = base.CreateMetaDataMaps();
			// Looks for an existing entry for the STK_INVENTARIO_SETOR entity set. FirstOrDefault
			// takes the first match if the base produced several, and null if none.
			var metaDataMap = parentMetaData.Where(e=>e.QualifiedEntitySetName == "BeltaroOperacional.STK_INVENTARIO_SETOR").FirstOrDefault();
			// With no entry in the base list, a new one is created. Otherwise the maps below are
			// appended to the existing entry, and nothing checks for maps already present with the
			// same Source.
			if(metaDataMap == null)
			{
				// The new entry names STK_INVENTARIO_SETOR as its entity type and sets
				// CheckExistence to false. PropertiesMap is used below without being assigned
				// here, so the code relies on EdmEntityMetaData creating it.
				metaDataMap = new EdmEntityMetaData 
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.Operacional.BM.STK_INVENTARIO_SETOR),
					QualifiedEntitySetName = "BeltaroOperacional.STK_INVENTARIO_SETOR"
				};
				// Adding the entry to the list is what makes it visible to the caller. Without
				// this step, the property maps below would hang off an entry the returned list
				// never contains.
				parentMetaData.Add(metaDataMap);
			}
			
			// Seven maps follow, one per sector column this entity carries. Source is a property
			// name of this class and Target a column name, both as plain strings, so renaming a
			// property requires editing the matching Source here. Every entry has NoUpdatable set
			// to false.
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				EdmKey = "STK_INVENTARIO_SETOR.OBS_SETOR",
				Source = "ObsSetor", 
				Target = "OBS_SETOR", 
				NoUpdatable = false,
				IsKey = false, 
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_INVENTARIO_SETOR",
				RelationPropertyName = "STK_INVENTARIO_SETOR"
			});
			
			// DescSetor maps onto DESC_SETOR. Like most entries it is neither a key nor a foreign
			// key.
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				EdmKey = "STK_INVENTARIO_SETOR.DESC_SETOR",
				Source = "DescSetor", 
				Target = "DESC_SETOR", 
				NoUpdatable = false,
				IsKey = false, 
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_INVENTARIO_SETOR",
				RelationPropertyName = "STK_INVENTARIO_SETOR"
			});
			
			// NumeroSetor maps onto NUMERO_SETOR, taking the nullable short as it stands.
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				EdmKey = "STK_INVENTARIO_SETOR.NUMERO_SETOR",
				Source = "NumeroSetor", 
				Target = "NUMERO_SETOR", 
				NoUpdatable = false,
				IsKey = false, 
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_INVENTARIO_SETOR",
				RelationPropertyName = "STK_INVENTARIO_SETOR"
			});
			
			// Source and Target names differ here: the property NumeroContagensSetor feeds the
			// column NUMERO_CONTAGENS, while the similarly named NumeroContagens has no map at
			// all.
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				EdmKey = "STK_INVENTARIO_SETOR.NUMERO_CONTAGENS",
				Source = "NumeroContagensSetor", 
				Target = "NUMERO_CONTAGENS", 
				NoUpdatable = false,
				IsKey = false, 
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_INVENTARIO_SETOR",
				RelationPropertyName = "STK_INVENTARIO_SETOR"
			});
			
			// The only entry flagged IsKey. TargetKeyName is set explicitly here and on the
			// foreign-key entry, and left at its default on the others.
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				EdmKey = "STK_INVENTARIO_SETOR.ID_INVENTARIO_SETOR",
				Source = "IdInventarioSetor", 
				Target = "ID_INVENTARIO_SETOR", 
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = true, 
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_INVENTARIO_SETOR",
				RelationPropertyName = "STK_INVENTARIO_SETOR"
			});
			
			// The status code is mapped as a plain column. Its display text,
			// LxStatusInventarioSetorName, has no map.
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				EdmKey = "STK_INVENTARIO_SETOR.LX_STATUS_INVENTARIO_SETOR",
				Source = "LxStatusInventarioSetor", 
				Target = "LX_STATUS_INVENTARIO_SETOR", 
				NoUpdatable = false,
				IsKey = false, 
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_INVENTARIO_SETOR",
				RelationPropertyName = "STK_INVENTARIO_SETOR"
			});
			
			// This foreign-key entry carries the STK_ROMANEIO_AJUSTE entity set and relation
			// names, yet it is added to the sector's entry. That way the sector's map holds the
			// link to the parent's ID_STK_ROMANEIO column.
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				EdmKey = "STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO",
				Source = "IdStkRomaneioAjuste",
				Target = "ID_STK_ROMANEIO", 
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false, 
				IsFK = true,
				QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE",
				RelationPropertyName = "STK_ROMANEIO_AJUSTE"
			});
			
			// Returns the base list, now including the new or extended sector entry.
			return parentMetaData;
		}
		
		/// <summary>
		/// Retorna um dicionário com os possíveis valores da propriedade LxStatusInventarioSetor
		/// </summary>
		public Dictionary<string, string> GetLxStatusInventarioSetorValues()
		{
			// Returns whatever dictionary the domain type A.LX_STATUS_INVENTARIO_SETOR supplies,
			// keyed by code text. LxStatusInventarioSetorName calls it on every read, and this
			// class keeps no cache of it.
			return A.LX_STATUS_INVENTARIO_SETOR.GetValues();
		}
		
		/// <summary>
		/// Descrição do valor da propriedade LxStatusInventarioSetor
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxStatusInventarioSetorName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = @"Status", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"")]
		public string LxStatusInventarioSetorName 
		{
			// The name is recomputed on every read. Both branches overwrite the backing field from
			// LxStatusInventarioSetor, so the field only holds the latest result. It never keeps
			// an older name after the status changes.
			get
			{
				// IsNull is an extension applied to the short status code. When it reports true,
				// the name becomes empty and no lookup happens.
				if (this.LxStatusInventarioSetor.IsNull())
				{
					_lxStatusInventarioSetorName = String.Empty;
				}
				else
				{
					// The short becomes its decimal text, for example 2 becomes "2", and that text
					// is the key searched in the domain dictionary.
					var _itemValue = this.LxStatusInventarioSetor.ToString();
					var domainValues = GetLxStatusInventarioSetorValues();
					// A code missing from the dictionary gives an empty name rather than an
					// exception. For example, status 9 against keys "1" to "3" reads as empty.
					var _itemName = domainValues.ContainsKey(_itemValue) ? domainValues[_itemValue] : String.Empty;
					// This comparison only skips a redundant assignment; the result matches an
					// unconditional assignment.
					if (_itemName != _lxStatusInventarioSetorName)
					    _lxStatusInventarioSetorName = _itemName;
				}	
				
				return _lxStatusInventarioSetorName;
			}
			// The setter stores the given text, but the next read replaces it with the looked-up
			// name. A value arriving through deserialization is therefore overwritten as soon as
			// the property is read.
			set
			{
				_lxStatusInventarioSetorName = value;
			}
		}
		/// <summary>
		/// Holds the last status name either computed by the getter or assigned through the setter.
		/// </summary>
		private string _lxStatusInventarioSetorName;
		
		/// <summary>
		/// Retorna um dicionário com os possíveis valores da propriedade LxFatorStkMovQtde
		/// </summary>
		public Dictionary<string, string> GetLxFatorStkMovQtdeValues()
		{
			// Reads the LX_FATOR_STK_MOV domain. GetLxFatorStkMovValorValues returns from the same
			// domain type.
			return A.LX_FATOR_STK_MOV.GetValues();
		}
		
		/// <summary>
		/// Descrição do valor da propriedade LxFatorStkMovQtde
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxFatorStkMovQtdeName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = @"Lx Fator Stk Mov Qtde", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"")]
		public string LxFatorStkMovQtdeName 
		{
			// Same lookup sequence as LxStatusInventarioSetorName, applied to LxFatorStkMovQtde.
			// The backing field is overwritten on every read.
			get
			{
				if (this.LxFatorStkMovQtde.IsNull())
				{
					_lxFatorStkMovQtdeName = String.Empty;
				}
				else
				{
					var _itemValue = this.LxFatorStkMovQtde.ToString();
					var domainValues = GetLxFatorStkMovQtdeValues();
					// For example, a factor of 1 becomes key "1". If the dictionary lacks that
					// key, the name is empty.
					var _itemName = domainValues.ContainsKey(_itemValue) ? domainValues[_itemValue] : String.Empty;
					if (_itemName != _lxFatorStkMovQtdeName)
					    _lxFatorStkMovQtdeName = _itemName;
				}	
				
				return _lxFatorStkMovQtdeName;
			}
			// Assigned text lasts only until the next read, which recomputes it from
			// LxFatorStkMovQtde.
			set
			{
				_lxFatorStkMovQtdeName = value;
			}
		}
		/// <summary>
		/// Holds the latest quantity factor name.
		/// </summary>
		private string _lxFatorStkMovQtdeName;
		
		/// <summary>
		/// Retorna um dicionário com os possíveis valores da propriedade LxFatorStkMovValor
		/// </summary>
		public Dictionary<string, string> GetLxFatorStkMovValorValues()
		{
			// The same LX_FATOR_STK_MOV domain as the quantity factor, so both name properties
			// draw on one code table.
			return A.LX_FATOR_STK_MOV.GetValues();
		}
		
		/// <summary>
		/// Descrição do valor da propriedade LxFatorStkMovValor
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxFatorStkMovValorName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = @"Lx Fator Stk Mov Valor", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"")]
		public string LxFatorStkMovValorName 
		{
			// Recomputed from LxFatorStkMovValor on every read, in the same sequence as the other
			// Name properties.
			get
			{
				if (this.LxFatorStkMovValor.IsNull())
				{
					_lxFatorStkMovValorName = String.Empty;
				}
				else
				{
					var _itemValue = this.LxFatorStkMovValor.ToString();
					var domainValues = GetLxFatorStkMovValorValues();
					// Only the numeric text of the short is searched. A code of 1 looks up "1",
					// and a missing key yields an empty name.
					var _itemName = domainValues.ContainsKey(_itemValue) ? domainValues[_itemValue] : String.Empty;
					if (_itemName != _lxFatorStkMovValorName)
					    _lxFatorStkMovValorName = _itemName;
				}	
				
				return _lxFatorStkMovValorName;
			}
			// Text stored here is replaced on the next read, including text that arrives through
			// deserialization.
			set
			{
				_lxFatorStkMovValorName = value;
			}
		}
		/// <summary>
		/// Holds the latest value factor name.
		/// </summary>
		private string _lxFatorStkMovValorName;
		
		/// <summary>
		/// Retorna um dicionário com os possíveis valores da propriedade LxMetodoRecontagem
		/// </summary>
		public Dictionary<string, string> GetLxMetodoRecontagemValues()
		{
			// Returns the A.LX_METODO_RECONTAGEM dictionary that LxMetodoRecontagemName searches.
			return A.LX_METODO_RECONTAGEM.GetValues();
		}
		
		/// <summary>
		/// Descrição do valor da propriedade LxMetodoRecontagem
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxMetodoRecontagemName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = @"Método de Recontagem", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"")]
		public string LxMetodoRecontagemName 
		{
			// Recomputed from LxMetodoRecontagem on every read. The backing field never outlives a
			// read.
			get
			{
				if (this.LxMetodoRecontagem.IsNull())
				{
					_lxMetodoRecontagemName = String.Empty;
				}
				else
				{
					var _itemValue = this.LxMetodoRecontagem.ToString();
					var domainValues = GetLxMetodoRecontagemValues();
					// The key is the short's decimal text. A recount code with no dictionary entry
					// reads as empty rather than failing.
					var _itemName = domainValues.ContainsKey(_itemValue) ? domainValues[_itemValue] : String.Empty;
					if (_itemName != _lxMetodoRecontagemName)
					    _lxMetodoRecontagemName = _itemName;
				}	
				
				return _lxMetodoRecontagemName;
			}
			// Assigned text is replaced the next time the property is read.
			set
			{
				_lxMetodoRecontagemName = value;
			}
		}
		/// <summary>
		/// Holds the latest recount method name.
		/// </summary>
		private string _lxMetodoRecontagemName;
		
		/// <summary>
		/// Retorna um dicionário com os possíveis valores da propriedade LxStatusInventarioDefinicao
		/// </summary>
		public Dictionary<string, string> GetLxStatusInventarioDefinicaoValues()
		{
			// Returns the A.LX_STATUS_INVENTARIO dictionary, which is separate from the
			// sector-status domain used by LxStatusInventarioSetorName.
			return A.LX_STATUS_INVENTARIO.GetValues();
		}
		
		/// <summary>
		/// Descrição do valor da propriedade LxStatusInventarioDefinicao
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxStatusInventarioDefinicaoName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = @"Status do Inventário", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"")]
		public string LxStatusInventarioDefinicaoName 
		{
			// Recomputed from the parent's status code on every read, in the same sequence as the
			// sector status name.
			get
			{
				if (this.LxStatusInventarioDefinicao.IsNull())
				{
					_lxStatusInventarioDefinicaoName = String.Empty;
				}
				else
				{
					var _itemValue = this.LxStatusInventarioDefinicao.ToString();
					var domainValues = GetLxStatusInventarioDefinicaoValues();
					// For example, status 3 looks up key "3". An absent key gives an empty name.
					var _itemName = domainValues.ContainsKey(_itemValue) ? domainValues[_itemValue] : String.Empty;
					if (_itemName != _lxStatusInventarioDefinicaoName)
					    _lxStatusInventarioDefinicaoName = _itemName;
				}	
				
				return _lxStatusInventarioDefinicaoName;
			}
			// Assigned text lasts only until the next read.
			set
			{
				_lxStatusInventarioDefinicaoName = value;
			}
		}
		/// <summary>
		/// Holds the latest parent inventory status name.
		/// </summary>
		private string _lxStatusInventarioDefinicaoName;
		
		/// <summary>
		/// Retorna um dicionário com os possíveis valores da propriedade LxStatusRomaneio
		/// </summary>
		public Dictionary<string, string> GetLxStatusRomaneioValues()
		{
			// Returns the A.LX_STATUS_ROMANEIO dictionary for the stock manifest status.
			return A.LX_STATUS_ROMANEIO.GetValues();
		}
		
		/// <summary>
		/// Descrição do valor da propriedade LxStatusRomaneio
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxStatusRomaneioName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = @"Lx Status Romaneio", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"")]
		public string LxStatusRomaneioName 
		{
			// Recomputed from the int LxStatusRomaneio on every read. The field is overwritten in
			// both branches.
			get
			{
				if (this.LxStatusRomaneio.IsNull())
				{
					_lxStatusRomaneioName = String.Empty;
				}
				else
				{
					// The int formats as plain decimal digits, for example 12 becomes "12",
					// matching the string keys of the dictionary.
					var _itemValue = this.LxStatusRomaneio.ToString();
					var domainValues = GetLxStatusRomaneioValues();
					var _itemName = domainValues.ContainsKey(_itemValue) ? domainValues[_itemValue] : String.Empty;
					if (_itemName != _lxStatusRomaneioName)
					    _lxStatusRomaneioName = _itemName;
				}	
				
				return _lxStatusRomaneioName;
			}
			// Assigned text is replaced on the next read.
			set
			{
				_lxStatusRomaneioName = value;
			}
		}
		/// <summary>
		/// Holds the latest manifest status name.
		/// </summary>
		private string _lxStatusRomaneioName;
		
		/// <summary>
		/// Retorna um dicionário com os possíveis valores da propriedade LxTipoAjuste
		/// </summary>
		public Dictionary<string, string> GetLxTipoAjusteValues()
		{
			// Returns the A.LX_TIPO_AJUSTE dictionary for the adjustment type.
			return A.LX_TIPO_AJUSTE.GetValues();
		}
		
		/// <summary>
		/// Descrição do valor da propriedade LxTipoAjuste
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxTipoAjusteName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = @"Tipo de Ajuste", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"")]
		public string LxTipoAjusteName 
		{
			// Recomputed from LxTipoAjuste on every read, following the same sequence as the other
			// Name properties.
			get
			{
				if (this.LxTipoAjuste.IsNull())
				{
					_lxTipoAjusteName = String.Empty;
				}
				else
				{
					var _itemValue = this.LxTipoAjuste.ToString();
					var domainValues = GetLxTipoAjusteValues();
					// A code with no matching key, for example 7 when only "1" and "2" exist,
					// gives an empty name.
					var _itemName = domainValues.ContainsKey(_itemValue) ? domainValues[_itemValue] : String.Empty;
					if (_itemName != _lxTipoAjusteName)
					    _lxTipoAjusteName = _itemName;
				}	
				
				return _lxTipoAjusteName;
			}
			// Assigned text lasts only until the next read.
			set
			{
				_lxTipoAjusteName = value;
			}
		}
		/// <summary>
		/// Holds the latest adjustment type name.
		/// </summary>
		private string _lxTipoAjusteName;
		
		/// <summary>
		/// Retorna um dicionário com os possíveis valores da propriedade LxTipoOperacao
		/// </summary>
		public Dictionary<string, string> GetLxTipoOperacaoValues()
		{
			// Returns the A.LX_TIPO_OPERACAO dictionary for the byte operation type.
			return A.LX_TIPO_OPERACAO.GetValues();
		}
		
		/// <summary>
		/// Descrição do valor da propriedade LxTipoOperacao
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxTipoOperacaoName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = @"Operacão Finalidade", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Tools.FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"")]
		public string LxTipoOperacaoName 
		{
			// Recomputed from the byte LxTipoOperacao on every read, as in the other Name
			// properties.
			get
			{
				if (this.LxTipoOperacao.IsNull())
				{
					_lxTipoOperacaoName = String.Empty;
				}
				else
				{
					// A byte formats as "0" through "255". For example, 4 looks up key "4".
					var _itemValue = this.LxTipoOperacao.ToString();
					var domainValues = GetLxTipoOperacaoValues();
					var _itemName = domainValues.ContainsKey(_itemValue) ? domainValues[_itemValue] : String.Empty;
					if (_itemName != _lxTipoOperacaoName)
					    _lxTipoOperacaoName = _itemName;
				}	
				
				return _lxTipoOperacaoName;
			}
			// Text stored here is replaced on the next read.
			set
			{
				_lxTipoOperacaoName = value;
			}
		}
		/// <summary>
		/// Holds the latest operation type name.
		/// </summary>
		private string _lxTipoOperacaoName;
		
		
	}
}
