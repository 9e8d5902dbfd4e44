/*
 * Models one row of LCF_TIPO_PGTO_OPERACAO_FINALIDADE as a serializable entity exported to MEF.
 * The entity also carries display columns from LCF_OPERACAO_FINALIDADE and LJV_TIPO_PGTO. Every
 * data property uses the same setter sequence: skip when unchanged, validate, raise a changing
 * notification, store, then raise a changed notification. CreateMetaDataMaps tells the data layer
 * which four properties map to columns and which of them are the key or foreign keys.
 * LxTipoAtendimentoIntegracaoName turns the stored code into text through the
 * LX_TIPO_ATENDIMENTO_INTEGRACAO domain, and OnSavingChanges assigns the next key value before an
 * insert is saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Xml;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Adm.Apoio.Federado.BV.Domains;
using Beltaro.Federado.BM;

namespace Beltaro.Adm.Apoio.Federado.BV.TipoPgtoOperacaoFinalidade
{
    // The publication view names ID_TIPO_PGTO_OPERACAO_FINALIDADE as the primary key and sets
    // IsUpdatable to false. The FunctionalPoint string lists the two entities with their key
    // properties, the four related entity sets, and IdTipoPgtoOperacaoFinalidade as the temporary
    // key name, which TemporaryIdTipoPgtoOperacaoFinalidade mirrors. Export(typeof(object)) puts
    // the type under the plain object contract, so a consumer can tell it apart from other exports
    // only by the ImplementationName metadata value.
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = @"LCF_TIPO_PGTO_OPERACAO_FINALIDADE.ID_TIPO_PGTO_OPERACAO_FINALIDADE",
        IsUpdatable = false,
    EdmName = "Beltaro.Federado.BM.BeltaroFederado")]
    [FunctionalPoint(FunctionalPointKeys.ClassDescription + "[ ];"
		         + FunctionalPointKeys.DisplayName + "[];"
		         + FunctionalPointKeys.SizeGridConfigurations + "[];"
		         + FunctionalPointKeys.ReplicationKey + "[];"
		         + FunctionalPointKeys.CompositionHierarchy + "[LcfTipoPgtoOperacaoFinalidade];"
		         + FunctionalPointKeys.IsOlap + "[false];"
		         + FunctionalPointKeys.OlapCatalogName + "[];"
		         + FunctionalPointKeys.CubeName + "[];"
		         + FunctionalPointKeys.IsAggregationView + "[false];"
		         + FunctionalPointKeys.ForceAggregationPaging + "[false];"
		         + FunctionalPointKeys.HasLocalResultEntityAdapters + "[false];"
		         + FunctionalPointKeys.TemporaryKeyName + "[IdTipoPgtoOperacaoFinalidade];"
		         + FunctionalPointKeys.ReadOnly + "[false];"
		         + FunctionalPointKeys.Entities + "[LCF_TIPO_PGTO_OPERACAO_FINALIDADE:IdTipoPgtoOperacaoFinalidade"
		         + "|LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade];"
		         + FunctionalPointKeys.SubQueryInfo + "[];"
                 + FunctionalPointKeys.EdmEntityName + "[LCF_TIPO_PGTO_OPERACAO_FINALIDADE];"
                 + FunctionalPointKeys.EntityRelations + "[LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#" +
                "LCF_FINALIDADE(LCF_FINALIDADE)#"+
                "LCF_OPERACAO(LCF_OPERACAO)#" +
                "LJV_TIPO_PGTO(LJV_TIPO_PGTO)];"
                 + FunctionalPointKeys.EdmParentEntityName + "[];"
                 + FunctionalPointKeys.IsIQueryable + "[true]")]
	  [DataContract(Name="LcfTipoPgtoOperacaoFinalidade", IsReference=false)]
	  [Export(typeof(object))]
	  [ExportMetadata(@"ImplementationName", @"Beltaro.Adm.Apoio.Federado.BV.TipoPgtoOperacaoFinalidade.LcfTipoPgtoOperacaoFinalidade")]
	  public class LcfTipoPgtoOperacaoFinalidade : Entity
	  {
		// Backing fields for the public properties. Each setter compares against its field before
		// doing anything, so writing the same value twice raises no notifications. The
		// description, sigla and flag fields hold values whose EdmKey paths run through the joined
		// tables, not through columns of LCF_TIPO_PGTO_OPERACAO_FINALIDADE itself.
		private string _DescOperacaoFinalidade;
		private string _DescTipoPgto;
		private int _IdOperacaoFinalidade;
		private int _IdTipoPgtoOperacaoFinalidade;
		private bool _Inativo;
		// Both codes are bytes, so they can only hold 0 through 255, which matches the 3:0
		// precision declared for them.
		private byte _LxIdTipoPgto;
		private byte _LxTipoAtendimentoIntegracao;
		private bool _PermiteDevolucao;
		private bool _PossuiTef;
		private string _SiglaTipoPgto;
		private bool _TipoAVista;
		// Holds the temporary key. Its getter fills it lazily from _IdTipoPgtoOperacaoFinalidade,
		// and no other member writes to it apart from its own setter.
		private int _TemporaryIdTipoPgtoOperacaoFinalidade;
		// Caches the last text computed for LxTipoAtendimentoIntegracao. The getter of
		// LxTipoAtendimentoIntegracaoName rewrites it on every read, so it is never read stale
		// through the property.
		private string _lxTipoAtendimentoIntegracaoName;
		// Returns a new list each call, so a caller may add to or clear it without touching the
		// entity.
		public virtual List<object> GetFlatEntities()
		{
			// The list holds only this instance. No related LCF_OPERACAO_FINALIDADE or
			// LJV_TIPO_PGTO objects are added, because the entity keeps their columns as its own
			// flat properties.
			List<object> flatEntities =	new List<object>()
			{
				this};
			return flatEntities;
		}
		// Has an empty body, since none of the fields is a detail collection; calling it leaves
		// every value unchanged.
		public virtual void ResetDetails()
		{
		}  
		  
		// Required description of the linked operação finalidade, limited to 60 characters. Its
		// EdmKey path reaches DESC_OPERACAO_FINALIDADE through LCF_OPERACAO_FINALIDADE. It shares
		// the LookUpLcfOperacaoFinalidade lookup with IdOperacaoFinalidade; that lookup shows the
		// code and this description as its two columns.
		[DataMember(Name="DescOperacaoFinalidade", EmitDefaultValue=true, IsRequired=true)]
		[XmlAttribute]
		[Editable(true)]
		[DisplayAttribute(Name = "Operação Finalidade", Description = "", AutoGenerateField = true, Order = 1, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint(FunctionalPointKeys.Precision + "[60:0];"
			+ FunctionalPointKeys.IsEditable + "[true];"
			+ FunctionalPointKeys.CustomMediaTable + "[];"
			+ FunctionalPointKeys.IsAutomaticSequency + "[false];"
			+ FunctionalPointKeys.IsNull + "[false];"
			+ FunctionalPointKeys.DomainName + "[];"
			+ FunctionalPointKeys.KpiName + "[];"
			+ FunctionalPointKeys.KpiRelatedAttribute + "[];"
			+ FunctionalPointKeys.DefaultValue + "[];"
			+ FunctionalPointKeys.DataFormatString + "[];"
			+ FunctionalPointKeys.OrderByOrientation + "[Ascending];"
			+ FunctionalPointKeys.OrderBySequence + "[-1];"
			+ FunctionalPointKeys.AggregationFunction + "[None];"
			+ FunctionalPointKeys.ObjectClass + "[LookUpTextBox];"
			+ FunctionalPointKeys.ConnectedField + "[];"
			+ FunctionalPointKeys.Mask + "[];"
			+ FunctionalPointKeys.MaskType + "[];"
			+ FunctionalPointKeys.ExcludedAsFilter + "[false];"
			+ FunctionalPointKeys.LookUpName + "[LookUpLcfOperacaoFinalidade];"
			+ FunctionalPointKeys.LookUpTitle + "[Seleção de (Operação Finalidade)];"
			+ FunctionalPointKeys.LookUpQuery + "[executeLookUpLcfOperacaoFinalidade];"
			+ FunctionalPointKeys.LookUpFinalize + "[finalizeLookUpLcfOperacaoFinalidade];"
			+ FunctionalPointKeys.LookUpDisplayColumns + "[{\"IdOperacaoFinalidade\" : \"Código\", \"DescOperacaoFinalidade\" : \"Operação Finalidade\"}];"
			+ FunctionalPointKeys.LookUpColumns + "[{\"IdOperacaoFinalidade\" : true, \"DescOperacaoFinalidade\" : true}];"
		   	+ FunctionalPointKeys.FilterDataKey + "[LCF_TIPO_PGTO_OPERACAO_FINALIDADE.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];"
			+ FunctionalPointKeys.IsMeasure + "[false]")]
		[BeltaroPublicationField(
			IsSuggestion = false, 
			LookUpInfo = "System.String#DescOperacaoFinalidade#false##60:0##Operação Finalidade#1#true##::LookUpLcfOperacaoFinalidade##false#false#" +
			"LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Adm.Apoio.Federado.BV.TipoPgtoOperacaoFinalidade#IQueryable###true#false", 
		    EdmKey = @"LCF_TIPO_PGTO_OPERACAO_FINALIDADE.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
		public string DescOperacaoFinalidade
		{
			get
			{
				// Returns the stored field as it is; reading runs no query and no lookup.
				return _DescOperacaoFinalidade;
			}
			set
			{
				// String inequality compares contents, so assigning an equal string from another
				// source does nothing. Switching between null and an empty string does count as a
				// change and runs the full sequence.
				if(_DescOperacaoFinalidade != value)
				{
					// Validation runs before the changing notification and before the field is
					// written. The order matters: checks see the proposed value while the field
					// still holds the old one.
					ValidateProperty("DescOperacaoFinalidade", value);
					// The changing notification fires while the old value is still stored, and the
					// changed notification fires only after the assignment. Handlers of the first
					// therefore see the before state, and handlers of the second see the after
					// state.
					RaiseDataMemberChanging("DescOperacaoFinalidade");
					_DescOperacaoFinalidade = value;
					RaiseDataMemberChanged("DescOperacaoFinalidade");
				}
			}
		}
		  
		// Optional description of the payment type: IsRequired is false and IsNull is true. It is
		// the only one of the LJV_TIPO_PGTO lookup columns declared nullable. Its lookup shows
		// seven columns, and only LxIdTipoPgto and this one are flagged true in LookUpColumns.
		[DataMember(Name="DescTipoPgto", EmitDefaultValue=true, IsRequired=false)]
		[XmlAttribute]
		[Editable(true)]
		[DisplayAttribute(Name = "Tipo de Pagamento", Description = "", AutoGenerateField = true, Order = 1, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint(FunctionalPointKeys.Precision + "[60:0];"
			+ FunctionalPointKeys.IsEditable + "[true];"
			+ FunctionalPointKeys.CustomMediaTable + "[];"
			+ FunctionalPointKeys.IsAutomaticSequency + "[false];"
			+ FunctionalPointKeys.IsNull + "[true];"
			+ FunctionalPointKeys.DomainName + "[];"
			+ FunctionalPointKeys.KpiName + "[];"
			+ FunctionalPointKeys.KpiRelatedAttribute + "[];"
			+ FunctionalPointKeys.DefaultValue + "[];"
			+ FunctionalPointKeys.DataFormatString + "[];"
			+ FunctionalPointKeys.OrderByOrientation + "[Ascending];"
			+ FunctionalPointKeys.OrderBySequence + "[-1];"
			+ FunctionalPointKeys.AggregationFunction + "[None];"
			+ FunctionalPointKeys.ObjectClass + "[LookUpTextBox];"
			+ FunctionalPointKeys.ConnectedField + "[];"
			+ FunctionalPointKeys.Mask + "[];"
			+ FunctionalPointKeys.MaskType + "[];"
			+ FunctionalPointKeys.ExcludedAsFilter + "[false];"
			+ FunctionalPointKeys.LookUpName + "[LookUpLjvTipoPgto];"
			+ FunctionalPointKeys.LookUpTitle + "[Seleção de (Tipo de Pagamento)];"
			+ FunctionalPointKeys.LookUpQuery + "[executeLookUpLjvTipoPgto];"
			+ FunctionalPointKeys.LookUpFinalize + "[finalizeLookUpLjvTipoPgto];"
			+ FunctionalPointKeys.LookUpDisplayColumns + "[{\"LxIdTipoPgto\" : \"Código de Tipo Pagto\", \"DescTipoPgto\" : \"Tipo de Pagamento\", \"SiglaTipoPgto\" : \"Sigla do Tipo Pgto\", \"TipoAVista\" : \"Tipo à Vista \", \"PossuiTef\" : \"Possui TEF\", \"PermiteDevolucao\" : \"Permite Devolução\", \"Inativo\" : \"Inativo\"}];"
			+ FunctionalPointKeys.LookUpColumns + "[{\"LxIdTipoPgto\" : true, \"DescTipoPgto\" : true, \"SiglaTipoPgto\" : false, \"TipoAVista\" : false, \"PossuiTef\" : false, \"PermiteDevolucao\" : false, \"Inativo\" : false}];"
		   	+ FunctionalPointKeys.FilterDataKey + "[LCF_TIPO_PGTO_OPERACAO_FINALIDADE.LJV_TIPO_PGTO.DESC_TIPO_PGTO];"
			+ FunctionalPointKeys.IsMeasure + "[false]")]
		[BeltaroPublicationField(
			IsSuggestion = false, 
			LookUpInfo = "System.String#DescTipoPgto#false##60:0##Tipo de Pagamento#1#true##::LookUpLjvTipoPgto##false#false#" +
			"LJV_TIPO_PGTO#LJV_TIPO_PGTO#Beltaro.Adm.Apoio.Federado.BV.TipoPgtoOperacaoFinalidade#IQueryable###true#false", 
		    EdmKey = @"LCF_TIPO_PGTO_OPERACAO_FINALIDADE.LJV_TIPO_PGTO.DESC_TIPO_PGTO")]
		public string DescTipoPgto
		{
			get
			{
				return _DescTipoPgto;
			}
			set
			{
				// Same change guard as DescOperacaoFinalidade; a null description is stored and
				// notified like any other value.
				if(_DescTipoPgto != value)
				{
					ValidateProperty("DescTipoPgto", value);
					RaiseDataMemberChanging("DescTipoPgto");
					_DescTipoPgto = value;
					RaiseDataMemberChanged("DescTipoPgto");
				}
			}
		}
		  
		// Foreign key to LCF_OPERACAO_FINALIDADE with precision 12:0, chosen through the
		// LookUpLcfOperacaoFinalidade lookup it shares with DescOperacaoFinalidade.
		// CreateMetaDataMaps maps it to ID_OPERACAO_FINALIDADE with IsFK set.
		[DataMember(Name="IdOperacaoFinalidade", EmitDefaultValue=true, IsRequired=true)]
		[XmlAttribute]
		[Editable(true)]
		[DisplayAttribute(Name = "Cód. Operação Finalidade", Description = "", AutoGenerateField = true, Order = 2, GroupName = "", ResourceType = null)]
		[FunctionalPoint(FunctionalPointKeys.Precision + "[12:0];"
			+ FunctionalPointKeys.IsEditable + "[true];"
			+ FunctionalPointKeys.CustomMediaTable + "[];"
			+ FunctionalPointKeys.IsAutomaticSequency + "[false];"
			+ FunctionalPointKeys.IsNull + "[false];"
			+ FunctionalPointKeys.DomainName + "[];"
			+ FunctionalPointKeys.KpiName + "[];"
			+ FunctionalPointKeys.KpiRelatedAttribute + "[];"
			+ FunctionalPointKeys.DefaultValue + "[];"
			+ FunctionalPointKeys.DataFormatString + "[];"
			+ FunctionalPointKeys.OrderByOrientation + "[Ascending];"
			+ FunctionalPointKeys.OrderBySequence + "[-1];"
			+ FunctionalPointKeys.AggregationFunction + "[None];"
			+ FunctionalPointKeys.ObjectClass + "[LookUpTextBox];"
			+ FunctionalPointKeys.ConnectedField + "[];"
			+ FunctionalPointKeys.Mask + "[];"
			+ FunctionalPointKeys.MaskType + "[];"
			+ FunctionalPointKeys.ExcludedAsFilter + "[false];"
			+ FunctionalPointKeys.LookUpName + "[LookUpLcfOperacaoFinalidade];"
			+ FunctionalPointKeys.LookUpTitle + "[Seleção de (Cód. Operação Finalidade)];"
			+ FunctionalPointKeys.LookUpQuery + "[executeLookUpLcfOperacaoFinalidade];"
			+ FunctionalPointKeys.LookUpFinalize + "[finalizeLookUpLcfOperacaoFinalidade];"
			+ FunctionalPointKeys.LookUpDisplayColumns + "[{\"IdOperacaoFinalidade\" : \"Código\", \"DescOperacaoFinalidade\" : \"Operação Finalidade\"}];"
			+ FunctionalPointKeys.LookUpColumns + "[{\"IdOperacaoFinalidade\" : true, \"DescOperacaoFinalidade\" : true}];"
		   	+ FunctionalPointKeys.FilterDataKey + "[LCF_TIPO_PGTO_OPERACAO_FINALIDADE.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];"
			+ FunctionalPointKeys.IsMeasure + "[false]")]
		[BeltaroPublicationField(
			IsSuggestion = false, 
			LookUpInfo = "Int32#IdOperacaoFinalidade#true##12:0##Código#0#true##::LookUpLcfOperacaoFinalidade##" +
			"false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Adm.Apoio.Federado.BV.TipoPgtoOperacaoFinalidade#IQueryable###true#false", 
		    EdmKey = @"LCF_TIPO_PGTO_OPERACAO_FINALIDADE.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
		public int IdOperacaoFinalidade
		{
			get
			{
				return _IdOperacaoFinalidade;
			}
			set
			{
				// The field starts at 0 on a new instance, so assigning 0 to a fresh entity is
				// treated as no change and raises nothing.
				if(_IdOperacaoFinalidade != value)
				{
					ValidateProperty("IdOperacaoFinalidade", value);
					RaiseDataMemberChanging("IdOperacaoFinalidade");
					_IdOperacaoFinalidade = value;
					RaiseDataMemberChanged("IdOperacaoFinalidade");
				}
			}
		}
		  
		// Primary key, marked with [Key] and flagged IsAutomaticSequency. On insert,
		// OnSavingChanges overwrites whatever value it held with the current maximum plus one, so
		// a value set before saving does not survive an insert.
		[DataMember(Name="IdTipoPgtoOperacaoFinalidade", EmitDefaultValue=true, IsRequired=true)]
		[XmlAttribute]
		[Editable(true)]
		[DisplayAttribute(Name = "Id Tipo Pgto Operacao Finalidade", Description = "", AutoGenerateField = true, Order = 1, GroupName = "", ResourceType = null)]
		[FunctionalPoint(FunctionalPointKeys.Precision + "[12:0];"
			+ FunctionalPointKeys.IsEditable + "[true];"
			+ FunctionalPointKeys.CustomMediaTable + "[];"
			+ FunctionalPointKeys.IsAutomaticSequency + "[true];"
			+ FunctionalPointKeys.IsNull + "[false];"
			+ FunctionalPointKeys.DomainName + "[];"
			+ FunctionalPointKeys.KpiName + "[];"
			+ FunctionalPointKeys.KpiRelatedAttribute + "[];"
			+ FunctionalPointKeys.DefaultValue + "[];"
			+ FunctionalPointKeys.DataFormatString + "[];"
			+ FunctionalPointKeys.OrderByOrientation + "[Ascending];"
			+ FunctionalPointKeys.OrderBySequence + "[-1];"
			+ FunctionalPointKeys.AggregationFunction + "[None];"
			+ FunctionalPointKeys.ObjectClass + "[NumericTextBox];"
			+ FunctionalPointKeys.ConnectedField + "[];"
			+ FunctionalPointKeys.Mask + "[];"
			+ FunctionalPointKeys.MaskType + "[];"
			+ FunctionalPointKeys.ExcludedAsFilter + "[false];"
		   	+ FunctionalPointKeys.FilterDataKey + "[LCF_TIPO_PGTO_OPERACAO_FINALIDADE.ID_TIPO_PGTO_OPERACAO_FINALIDADE];"
			+ FunctionalPointKeys.IsMeasure + "[false]")]
		[BeltaroPublicationField(
			IsSuggestion = false, 
			LookUpInfo = "", 
		    EdmKey = @"LCF_TIPO_PGTO_OPERACAO_FINALIDADE.ID_TIPO_PGTO_OPERACAO_FINALIDADE")]
		[Key()]
		public int IdTipoPgtoOperacaoFinalidade
		{
			get
			{
				return _IdTipoPgtoOperacaoFinalidade;
			}
			set
			{
				if(_IdTipoPgtoOperacaoFinalidade != value)
				{
					// OnSavingChanges also goes through this setter, so a generated key is
					// validated and notified exactly like an edit made in a form.
					ValidateProperty("IdTipoPgtoOperacaoFinalidade", value);
					RaiseDataMemberChanging("IdTipoPgtoOperacaoFinalidade");
					_IdTipoPgtoOperacaoFinalidade = value;
					RaiseDataMemberChanged("IdTipoPgtoOperacaoFinalidade");
				}
			}
		}
		  
		// Flag whose EdmKey reads LJV_TIPO_PGTO.INATIVO through the payment-type lookup, shown as
		// a CheckBox. It describes the chosen payment type, not this link row.
		[DataMember(Name="Inativo", EmitDefaultValue=true, IsRequired=true)]
		[XmlAttribute]
		[Editable(true)]
		[DisplayAttribute(Name = "Inativo", Description = "", AutoGenerateField = true, Order = 2, GroupName = "", ResourceType = null)]
		[FunctionalPoint(FunctionalPointKeys.Precision + "[0:0];"
			+ FunctionalPointKeys.IsEditable + "[true];"
			+ FunctionalPointKeys.CustomMediaTable + "[];"
			+ FunctionalPointKeys.IsAutomaticSequency + "[false];"
			+ FunctionalPointKeys.IsNull + "[false];"
			+ FunctionalPointKeys.DomainName + "[];"
			+ FunctionalPointKeys.KpiName + "[];"
			+ FunctionalPointKeys.KpiRelatedAttribute + "[];"
			+ FunctionalPointKeys.DefaultValue + "[];"
			+ FunctionalPointKeys.DataFormatString + "[];"
			+ FunctionalPointKeys.OrderByOrientation + "[Ascending];"
			+ FunctionalPointKeys.OrderBySequence + "[-1];"
			+ FunctionalPointKeys.AggregationFunction + "[None];"
			+ FunctionalPointKeys.ObjectClass + "[CheckBox];"
			+ FunctionalPointKeys.ConnectedField + "[];"
			+ FunctionalPointKeys.Mask + "[];"
			+ FunctionalPointKeys.MaskType + "[];"
			+ FunctionalPointKeys.ExcludedAsFilter + "[false];"
			+ FunctionalPointKeys.LookUpName + "[LookUpLjvTipoPgto];"
			+ FunctionalPointKeys.LookUpTitle + "[Seleção de (Inativo)];"
			+ FunctionalPointKeys.LookUpQuery + "[executeLookUpLjvTipoPgto];"
			+ FunctionalPointKeys.LookUpFinalize + "[finalizeLookUpLjvTipoPgto];"
			+ FunctionalPointKeys.LookUpDisplayColumns + "[{\"LxIdTipoPgto\" : \"Código de Tipo Pagto\", \"DescTipoPgto\" : \"Tipo de Pagamento\", \"SiglaTipoPgto\" : \"Sigla do Tipo Pgto\", \"TipoAVista\" : \"Tipo à Vista \", \"PossuiTef\" : \"Possui TEF\", \"PermiteDevolucao\" : \"Permite Devolução\", \"Inativo\" : \"Inativo\"}];"
			+ FunctionalPointKeys.LookUpColumns + "[{\"LxIdTipoPgto\" : true, \"DescTipoPgto\" : true, \"SiglaTipoPgto\" : false, \"TipoAVista\" : false, \"PossuiTef\" : false, \"PermiteDevolucao\" : false, \"Inativo\" : false}];"
		   	+ FunctionalPointKeys.FilterDataKey + "[LCF_TIPO_PGTO_OPERACAO_FINALIDADE.LJV_TIPO_PGTO.INATIVO];"
			+ FunctionalPointKeys.IsMeasure + "[false]")]
		[BeltaroPublicationField(
			IsSuggestion = false, 
			LookUpInfo = "Boolean#Inativo#false##0:0##Inativo#6#false##::LookUpLjvTipoPgto##false#false#" +
			"LJV_TIPO_PGTO#LJV_TIPO_PGTO#Beltaro.Adm.Apoio.Federado.BV.TipoPgtoOperacaoFinalidade#IQueryable###true#false", 
		    EdmKey = @"LCF_TIPO_PGTO_OPERACAO_FINALIDADE.LJV_TIPO_PGTO.INATIVO")]
		public bool Inativo
		{
			get
			{
				return _Inativo;
			}
			set
			{
				// A plain bool comparison; toggling twice raises two full notification sequences,
				// one per actual change.
				if(_Inativo != value)
				{
					ValidateProperty("Inativo", value);
					RaiseDataMemberChanging("Inativo");
					_Inativo = value;
					RaiseDataMemberChanged("Inativo");
				}
			}
		}
		  
		// Foreign key to LJV_TIPO_PGTO, stored as a byte. It drives the LookUpLjvTipoPgto lookup,
		// whose display columns carry the same names as DescTipoPgto, SiglaTipoPgto, TipoAVista,
		// PossuiTef, PermiteDevolucao and Inativo. CreateMetaDataMaps maps it to LX_ID_TIPO_PGTO
		// as a foreign key.
		[DataMember(Name="LxIdTipoPgto", EmitDefaultValue=true, IsRequired=true)]
		[XmlAttribute]
		[Editable(true)]
		[DisplayAttribute(Name = "Código / Descrição do Tipo de Pagamento", Description = "", AutoGenerateField = true, Order = 3, GroupName = "", ResourceType = null)]
		[FunctionalPoint(FunctionalPointKeys.Precision + "[3:0];"
			+ FunctionalPointKeys.IsEditable + "[true];"
			+ FunctionalPointKeys.CustomMediaTable + "[];"
			+ FunctionalPointKeys.IsAutomaticSequency + "[false];"
			+ FunctionalPointKeys.IsNull + "[false];"
			+ FunctionalPointKeys.DomainName + "[];"
			+ FunctionalPointKeys.KpiName + "[];"
			+ FunctionalPointKeys.KpiRelatedAttribute + "[];"
			+ FunctionalPointKeys.DefaultValue + "[];"
			+ FunctionalPointKeys.DataFormatString + "[];"
			+ FunctionalPointKeys.OrderByOrientation + "[Ascending];"
			+ FunctionalPointKeys.OrderBySequence + "[-1];"
			+ FunctionalPointKeys.AggregationFunction + "[None];"
			+ FunctionalPointKeys.ObjectClass + "[LookUpTextBox];"
			+ FunctionalPointKeys.ConnectedField + "[];"
			+ FunctionalPointKeys.Mask + "[];"
			+ FunctionalPointKeys.MaskType + "[];"
			+ FunctionalPointKeys.ExcludedAsFilter + "[false];"
			+ FunctionalPointKeys.LookUpName + "[LookUpLjvTipoPgto];"
			+ FunctionalPointKeys.LookUpTitle + "[Seleção de (Código / Descrição do Tipo de Pagamento)];"
			+ FunctionalPointKeys.LookUpQuery + "[executeLookUpLjvTipoPgto];"
			+ FunctionalPointKeys.LookUpFinalize + "[finalizeLookUpLjvTipoPgto];"
			+ FunctionalPointKeys.LookUpDisplayColumns + "[{\"LxIdTipoPgto\" : \"Código de Tipo Pagto\", \"DescTipoPgto\" : \"Tipo de Pagamento\", \"SiglaTipoPgto\" : \"Sigla do Tipo Pgto\", \"TipoAVista\" : \"Tipo à Vista \", \"PossuiTef\" : \"Possui TEF\", \"PermiteDevolucao\" : \"Permite Devolução\", \"Inativo\" : \"Inativo\"}];"
			+ FunctionalPointKeys.LookUpColumns + "[{\"LxIdTipoPgto\" : true, \"DescTipoPgto\" : true, \"SiglaTipoPgto\" : false, \"TipoAVista\" : false, \"PossuiTef\" : false, \"PermiteDevolucao\" : false, \"Inativo\" : false}];"
		   	+ FunctionalPointKeys.FilterDataKey + "[LCF_TIPO_PGTO_OPERACAO_FINALIDADE.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO];"
			+ FunctionalPointKeys.IsMeasure + "[false]")]
		[BeltaroPublicationField(
			IsSuggestion = false, 
			LookUpInfo = "Byte#LxIdTipoPgto#true##3:0##Código de Tipo Pagto#0#true##::LookUpLjvTipoPgto##false#false#" +
			"LJV_TIPO_PGTO#LJV_TIPO_PGTO#Beltaro.Adm.Apoio.Federado.BV.TipoPgtoOperacaoFinalidade#IQueryable###true#false", 
		    EdmKey = @"LCF_TIPO_PGTO_OPERACAO_FINALIDADE.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO")]
		public byte LxIdTipoPgto
		{
			get
			{
				return _LxIdTipoPgto;
			}
			set
			{
				if(_LxIdTipoPgto != value)
				{
					// Because the type is byte, nothing outside 0 to 255 reaches this setter. A
					// caller converting from int must range-check first; for example, 300 cast in
					// an unchecked context arrives here as 44.
					ValidateProperty("LxIdTipoPgto", value);
					RaiseDataMemberChanging("LxIdTipoPgto");
					_LxIdTipoPgto = value;
					RaiseDataMemberChanged("LxIdTipoPgto");
				}
			}
		}
		  
		// A column of this table itself, holding a byte code of the LX_TIPO_ATENDIMENTO_INTEGRACAO
		// domain and shown as a ComboBox. LxTipoAtendimentoIntegracaoName reads it to produce the
		// matching text.
		[DataMember(Name="LxTipoAtendimentoIntegracao", EmitDefaultValue=true, IsRequired=true)]
		[XmlAttribute]
		[Editable(true)]
		[DisplayAttribute(Name = "Tipo de Atendimento na Integração", Description = "", AutoGenerateField = true, Order = 2, GroupName = "", ResourceType = null)]
		[FunctionalPoint(FunctionalPointKeys.Precision + "[3:0];"
			+ FunctionalPointKeys.IsEditable + "[true];"
			+ FunctionalPointKeys.CustomMediaTable + "[];"
			+ FunctionalPointKeys.IsAutomaticSequency + "[false];"
			+ FunctionalPointKeys.IsNull + "[false];"
			+ FunctionalPointKeys.DomainName + "[LX_TIPO_ATENDIMENTO_INTEGRACAO];"
			+ FunctionalPointKeys.KpiName + "[];"
			+ FunctionalPointKeys.KpiRelatedAttribute + "[];"
			+ FunctionalPointKeys.DefaultValue + "[];"
			+ FunctionalPointKeys.DataFormatString + "[];"
			+ FunctionalPointKeys.OrderByOrientation + "[Ascending];"
			+ FunctionalPointKeys.OrderBySequence + "[-1];"
			+ FunctionalPointKeys.AggregationFunction + "[None];"
			+ FunctionalPointKeys.ObjectClass + "[ComboBox];"
			+ FunctionalPointKeys.ConnectedField + "[];"
			+ FunctionalPointKeys.Mask + "[];"
			+ FunctionalPointKeys.MaskType + "[];"
			+ FunctionalPointKeys.ExcludedAsFilter + "[false];"
		   	+ FunctionalPointKeys.FilterDataKey + "[LCF_TIPO_PGTO_OPERACAO_FINALIDADE.LX_TIPO_ATENDIMENTO_INTEGRACAO];"
			+ FunctionalPointKeys.IsMeasure + "[false]")]
		[BeltaroPublicationField(
			IsSuggestion = false, 
			LookUpInfo = "", 
		    EdmKey = @"LCF_TIPO_PGTO_OPERACAO_FINALIDADE.LX_TIPO_ATENDIMENTO_INTEGRACAO")]
		public byte LxTipoAtendimentoIntegracao
		{
			get
			{
				return _LxTipoAtendimentoIntegracao;
			}
			set
			{
				if(_LxTipoAtendimentoIntegracao != value)
				{
					ValidateProperty("LxTipoAtendimentoIntegracao", value);
					RaiseDataMemberChanging("LxTipoAtendimentoIntegracao");
					_LxTipoAtendimentoIntegracao = value;
					// Changing the code raises notifications only for LxTipoAtendimentoIntegracao.
					// The derived name picks up the new text on its next read, without an event of
					// its own.
					RaiseDataMemberChanged("LxTipoAtendimentoIntegracao");
				}
			}
		}
		  
		// Flag whose EdmKey reads LJV_TIPO_PGTO.PERMITE_DEVOLUCAO. The FunctionalPoint metadata
		// marks it IsEditable false, and its LookUpColumns entry is false, so it travels with the
		// chosen payment type rather than being picked on its own.
		[DataMember(Name="PermiteDevolucao", EmitDefaultValue=true, IsRequired=true)]
		[XmlAttribute]
		[Editable(true)]
		[DisplayAttribute(Name = "Permite Devolução", Description = "", AutoGenerateField = true, Order = 4, GroupName = "", ResourceType = null)]
		[FunctionalPoint(FunctionalPointKeys.Precision + "[0:0];"
			+ FunctionalPointKeys.IsEditable + "[false];"
			+ FunctionalPointKeys.CustomMediaTable + "[];"
			+ FunctionalPointKeys.IsAutomaticSequency + "[false];"
			+ FunctionalPointKeys.IsNull + "[false];"
			+ FunctionalPointKeys.DomainName + "[];"
			+ FunctionalPointKeys.KpiName + "[];"
			+ FunctionalPointKeys.KpiRelatedAttribute + "[];"
			+ FunctionalPointKeys.DefaultValue + "[];"
			+ FunctionalPointKeys.DataFormatString + "[];"
			+ FunctionalPointKeys.OrderByOrientation + "[Ascending];"
			+ FunctionalPointKeys.OrderBySequence + "[-1];"
			+ FunctionalPointKeys.AggregationFunction + "[None];"
			+ FunctionalPointKeys.ObjectClass + "[CheckBox];"
			+ FunctionalPointKeys.ConnectedField + "[];"
			+ FunctionalPointKeys.Mask + "[];"
			+ FunctionalPointKeys.MaskType + "[];"
			+ FunctionalPointKeys.ExcludedAsFilter + "[false];"
			+ FunctionalPointKeys.LookUpName + "[LookUpLjvTipoPgto];"
			+ FunctionalPointKeys.LookUpTitle + "[Seleção de (Permite Devolução)];"
			+ FunctionalPointKeys.LookUpQuery + "[executeLookUpLjvTipoPgto];"
			+ FunctionalPointKeys.LookUpFinalize + "[finalizeLookUpLjvTipoPgto];"
			+ FunctionalPointKeys.LookUpDisplayColumns + "[{\"LxIdTipoPgto\" : \"Código de Tipo Pagto\", \"DescTipoPgto\" : \"Tipo de Pagamento\", \"SiglaTipoPgto\" : \"Sigla do Tipo Pgto\", \"TipoAVista\" : \"Tipo à Vista \", \"PossuiTef\" : \"Possui TEF\", \"PermiteDevolucao\" : \"Permite Devolução\", \"Inativo\" : \"Inativo\"}];"
			+ FunctionalPointKeys.LookUpColumns + "[{\"LxIdTipoPgto\" : true, \"DescTipoPgto\" : true, \"SiglaTipoPgto\" : false, \"TipoAVista\" : false, \"PossuiTef\" : false, \"PermiteDevolucao\" : false, \"Inativo\" : false}];"
		   	+ FunctionalPointKeys.FilterDataKey + "[LCF_TIPO_PGTO_OPERACAO_FINALIDADE.LJV_TIPO_PGTO.PERMITE_DEVOLUCAO];"
			+ FunctionalPointKeys.IsMeasure + "[false]")]
		[BeltaroPublicationField(
			IsSuggestion = false, 
			LookUpInfo = "Boolean#PermiteDevolucao#false##0:0##Permite Devolução#5#false##::LookUpLjvTipoPgto##false#false#" +
			"LJV_TIPO_PGTO#LJV_TIPO_PGTO#Beltaro.Adm.Apoio.Federado.BV.TipoPgtoOperacaoFinalidade#IQueryable###true#false", 
		    EdmKey = @"LCF_TIPO_PGTO_OPERACAO_FINALIDADE.LJV_TIPO_PGTO.PERMITE_DEVOLUCAO")]
		public bool PermiteDevolucao
		{
			get
			{
				return _PermiteDevolucao;
			}
			set
			{
				if(_PermiteDevolucao != value)
				{
					// Same validate, notify, store, notify order as the other data properties.
					ValidateProperty("PermiteDevolucao", value);
					RaiseDataMemberChanging("PermiteDevolucao");
					_PermiteDevolucao = value;
					RaiseDataMemberChanged("PermiteDevolucao");
				}
			}
		}
		  
		// Flag whose EdmKey reads LJV_TIPO_PGTO.POSSUI_TEF, marked IsEditable false and shown as a
		// CheckBox in the payment-type lookup.
		[DataMember(Name="PossuiTef", EmitDefaultValue=true, IsRequired=true)]
		[XmlAttribute]
		[Editable(true)]
		[DisplayAttribute(Name = "Possui TEF", Description = "", AutoGenerateField = true, Order = 5, GroupName = "", ResourceType = null)]
		[FunctionalPoint(FunctionalPointKeys.Precision + "[0:0];"
			+ FunctionalPointKeys.IsEditable + "[false];"
			+ FunctionalPointKeys.CustomMediaTable + "[];"
			+ FunctionalPointKeys.IsAutomaticSequency + "[false];"
			+ FunctionalPointKeys.IsNull + "[false];"
			+ FunctionalPointKeys.DomainName + "[];"
			+ FunctionalPointKeys.KpiName + "[];"
			+ FunctionalPointKeys.KpiRelatedAttribute + "[];"
			+ FunctionalPointKeys.DefaultValue + "[];"
			+ FunctionalPointKeys.DataFormatString + "[];"
			+ FunctionalPointKeys.OrderByOrientation + "[Ascending];"
			+ FunctionalPointKeys.OrderBySequence + "[-1];"
			+ FunctionalPointKeys.AggregationFunction + "[None];"
			+ FunctionalPointKeys.ObjectClass + "[CheckBox];"
			+ FunctionalPointKeys.ConnectedField + "[];"
			+ FunctionalPointKeys.Mask + "[];"
			+ FunctionalPointKeys.MaskType + "[];"
			+ FunctionalPointKeys.ExcludedAsFilter + "[false];"
			+ FunctionalPointKeys.LookUpName + "[LookUpLjvTipoPgto];"
			+ FunctionalPointKeys.LookUpTitle + "[Seleção de (Possui TEF)];"
			+ FunctionalPointKeys.LookUpQuery + "[executeLookUpLjvTipoPgto];"
			+ FunctionalPointKeys.LookUpFinalize + "[finalizeLookUpLjvTipoPgto];"
			+ FunctionalPointKeys.LookUpDisplayColumns + "[{\"LxIdTipoPgto\" : \"Código de Tipo Pagto\", \"DescTipoPgto\" : \"Tipo de Pagamento\", \"SiglaTipoPgto\" : \"Sigla do Tipo Pgto\", \"TipoAVista\" : \"Tipo à Vista \", \"PossuiTef\" : \"Possui TEF\", \"PermiteDevolucao\" : \"Permite Devolução\", \"Inativo\" : \"Inativo\"}];"
			+ FunctionalPointKeys.LookUpColumns + "[{\"LxIdTipoPgto\" : true, \"DescTipoPgto\" : true, \"SiglaTipoPgto\" : false, \"TipoAVista\" : false, \"PossuiTef\" : false, \"PermiteDevolucao\" : false, \"Inativo\" : false}];"
		   	+ FunctionalPointKeys.FilterDataKey + "[LCF_TIPO_PGTO_OPERACAO_FINALIDADE.LJV_TIPO_PGTO.POSSUI_TEF];"
			+ FunctionalPointKeys.IsMeasure + "[false]")]
		[BeltaroPublicationField(
			IsSuggestion = false, 
			LookUpInfo = "Boolean#PossuiTef#false##0:0##Possui TEF#4#false##::LookUpLjvTipoPgto##false#false#" +
			"LJV_TIPO_PGTO#LJV_TIPO_PGTO#Beltaro.Adm.Apoio.Federado.BV.TipoPgtoOperacaoFinalidade#IQueryable###true#false", 
		    EdmKey = @"LCF_TIPO_PGTO_OPERACAO_FINALIDADE.LJV_TIPO_PGTO.POSSUI_TEF")]
		public bool PossuiTef
		{
			get
			{
				return _PossuiTef;
			}
			set
			{
				if(_PossuiTef != value)
				{
					ValidateProperty("PossuiTef", value);
					RaiseDataMemberChanging("PossuiTef");
					_PossuiTef = value;
					RaiseDataMemberChanged("PossuiTef");
				}
			}
		}
		  
		// Limited to two characters by BeltaroStringLength(2) and precision 2:0. It is read from
		// LJV_TIPO_PGTO through the lookup.
		[DataMember(Name="SiglaTipoPgto", EmitDefaultValue=true, IsRequired=true)]
		[XmlAttribute]
		[Editable(true)]
		[DisplayAttribute(Name = "Sigla do Tipo Pagto", Description = "", AutoGenerateField = true, Order = 6, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(2)]
		[FunctionalPoint(FunctionalPointKeys.Precision + "[2:0];"
			+ FunctionalPointKeys.IsEditable + "[true];"
			+ FunctionalPointKeys.CustomMediaTable + "[];"
			+ FunctionalPointKeys.IsAutomaticSequency + "[false];"
			+ FunctionalPointKeys.IsNull + "[false];"
			+ FunctionalPointKeys.DomainName + "[];"
			+ FunctionalPointKeys.KpiName + "[];"
			+ FunctionalPointKeys.KpiRelatedAttribute + "[];"
			+ FunctionalPointKeys.DefaultValue + "[];"
			+ FunctionalPointKeys.DataFormatString + "[];"
			+ FunctionalPointKeys.OrderByOrientation + "[Ascending];"
			+ FunctionalPointKeys.OrderBySequence + "[-1];"
			+ FunctionalPointKeys.AggregationFunction + "[None];"
			+ FunctionalPointKeys.ObjectClass + "[LookUpTextBox];"
			+ FunctionalPointKeys.ConnectedField + "[];"
			+ FunctionalPointKeys.Mask + "[];"
			+ FunctionalPointKeys.MaskType + "[];"
			+ FunctionalPointKeys.ExcludedAsFilter + "[false];"
			+ FunctionalPointKeys.LookUpName + "[LookUpLjvTipoPgto];"
			+ FunctionalPointKeys.LookUpTitle + "[Seleção de (Sigla do Tipo Pagto)];"
			+ FunctionalPointKeys.LookUpQuery + "[executeLookUpLjvTipoPgto];"
			+ FunctionalPointKeys.LookUpFinalize + "[finalizeLookUpLjvTipoPgto];"
			+ FunctionalPointKeys.LookUpDisplayColumns + "[{\"LxIdTipoPgto\" : \"Código de Tipo Pagto\", \"DescTipoPgto\" : \"Tipo de Pagamento\", \"SiglaTipoPgto\" : \"Sigla do Tipo Pgto\", \"TipoAVista\" : \"Tipo à Vista \", \"PossuiTef\" : \"Possui TEF\", \"PermiteDevolucao\" : \"Permite Devolução\", \"Inativo\" : \"Inativo\"}];"
			+ FunctionalPointKeys.LookUpColumns + "[{\"LxIdTipoPgto\" : true, \"DescTipoPgto\" : true, \"SiglaTipoPgto\" : false, \"TipoAVista\" : false, \"PossuiTef\" : false, \"PermiteDevolucao\" : false, \"Inativo\" : false}];"
		   	+ FunctionalPointKeys.FilterDataKey + "[LCF_TIPO_PGTO_OPERACAO_FINALIDADE.LJV_TIPO_PGTO.SIGLA_TIPO_PGTO];"
			+ FunctionalPointKeys.IsMeasure + "[false]")]
		[BeltaroPublicationField(
			IsSuggestion = false, 
			LookUpInfo = "System.String#SiglaTipoPgto#false##2:0##Sigla do Tipo Pgto#2#false##::LookUpLjvTipoPgto##false#false#" +
			"LJV_TIPO_PGTO#LJV_TIPO_PGTO#Beltaro.Adm.Apoio.Federado.BV.TipoPgtoOperacaoFinalidade#IQueryable###true#false", 
		    EdmKey = @"LCF_TIPO_PGTO_OPERACAO_FINALIDADE.LJV_TIPO_PGTO.SIGLA_TIPO_PGTO")]
		public string SiglaTipoPgto
		{
			get
			{
				return _SiglaTipoPgto;
			}
			set
			{
				// The guard only compares contents; any length rule is left to the
				// ValidateProperty call on the next line.
				if(_SiglaTipoPgto != value)
				{
					ValidateProperty("SiglaTipoPgto", value);
					RaiseDataMemberChanging("SiglaTipoPgto");
					_SiglaTipoPgto = value;
					RaiseDataMemberChanged("SiglaTipoPgto");
				}
			}
		}
		  
		// Flag whose EdmKey reads LJV_TIPO_PGTO.TIPO_A_VISTA, marked IsEditable false. Its display
		// name and lookup header both keep the trailing space, so text that matches on the name
		// must include it.
		[DataMember(Name="TipoAVista", EmitDefaultValue=true, IsRequired=true)]
		[XmlAttribute]
		[Editable(true)]
		[DisplayAttribute(Name = "Tipo à Vista ", Description = "", AutoGenerateField = true, Order = 7, GroupName = "", ResourceType = null)]
		[FunctionalPoint(FunctionalPointKeys.Precision + "[0:0];"
			+ FunctionalPointKeys.IsEditable + "[false];"
			+ FunctionalPointKeys.CustomMediaTable + "[];"
			+ FunctionalPointKeys.IsAutomaticSequency + "[false];"
			+ FunctionalPointKeys.IsNull + "[false];"
			+ FunctionalPointKeys.DomainName + "[];"
			+ FunctionalPointKeys.KpiName + "[];"
			+ FunctionalPointKeys.KpiRelatedAttribute + "[];"
			+ FunctionalPointKeys.DefaultValue + "[];"
			+ FunctionalPointKeys.DataFormatString + "[];"
			+ FunctionalPointKeys.OrderByOrientation + "[Ascending];"
			+ FunctionalPointKeys.OrderBySequence + "[-1];"
			+ FunctionalPointKeys.AggregationFunction + "[None];"
			+ FunctionalPointKeys.ObjectClass + "[CheckBox];"
			+ FunctionalPointKeys.ConnectedField + "[];"
			+ FunctionalPointKeys.Mask + "[];"
			+ FunctionalPointKeys.MaskType + "[];"
			+ FunctionalPointKeys.ExcludedAsFilter + "[false];"
			+ FunctionalPointKeys.LookUpName + "[LookUpLjvTipoPgto];"
			+ FunctionalPointKeys.LookUpTitle + "[Seleção de (Tipo à Vista )];"
			+ FunctionalPointKeys.LookUpQuery + "[executeLookUpLjvTipoPgto];"
			+ FunctionalPointKeys.LookUpFinalize + "[finalizeLookUpLjvTipoPgto];"
			+ FunctionalPointKeys.LookUpDisplayColumns + "[{\"LxIdTipoPgto\" : \"Código de Tipo Pagto\", \"DescTipoPgto\" : \"Tipo de Pagamento\", \"SiglaTipoPgto\" : \"Sigla do Tipo Pgto\", \"TipoAVista\" : \"Tipo à Vista \", \"PossuiTef\" : \"Possui TEF\", \"PermiteDevolucao\" : \"Permite Devolução\", \"Inativo\" : \"Inativo\"}];"
			+ FunctionalPointKeys.LookUpColumns + "[{\"LxIdTipoPgto\" : true, \"DescTipoPgto\" : true, \"SiglaTipoPgto\" : false, \"TipoAVista\" : false, \"PossuiTef\" : false, \"PermiteDevolucao\" : false, \"Inativo\" : false}];"
		   	+ FunctionalPointKeys.FilterDataKey + "[LCF_TIPO_PGTO_OPERACAO_FINALIDADE.LJV_TIPO_PGTO.TIPO_A_VISTA];"
			+ FunctionalPointKeys.IsMeasure + "[false]")]
		[BeltaroPublicationField(
			IsSuggestion = false, 
			LookUpInfo = "Boolean#TipoAVista#false##0:0##Tipo à Vista #3#false##::LookUpLjvTipoPgto##false#false#" +
			"LJV_TIPO_PGTO#LJV_TIPO_PGTO#Beltaro.Adm.Apoio.Federado.BV.TipoPgtoOperacaoFinalidade#IQueryable###true#false", 
		    EdmKey = @"LCF_TIPO_PGTO_OPERACAO_FINALIDADE.LJV_TIPO_PGTO.TIPO_A_VISTA")]
		public bool TipoAVista
		{
			get
			{
				return _TipoAVista;
			}
			set
			{
				if(_TipoAVista != value)
				{
					ValidateProperty("TipoAVista", value);
					RaiseDataMemberChanging("TipoAVista");
					_TipoAVista = value;
					RaiseDataMemberChanged("TipoAVista");
				}
			}
		}
		// Copy of the key hidden from generated forms by AutoGenerateField false and not required
		// in the data contract. It has no FunctionalPoint or publication attributes and no entry
		// in CreateMetaDataMaps, so it never maps to a column.
		[DataMember(Name="TemporaryIdTipoPgtoOperacaoFinalidade", EmitDefaultValue=true, IsRequired=false)]
		[XmlAttribute]
		[Editable(true)]
		[DisplayAttribute(Name = "Id Tipo Pgto Operacao Finalidade (Tmp)", Description = "Temporary Key", AutoGenerateField = false, Order = 1, GroupName = "", ResourceType = null)]
		public int TemporaryIdTipoPgtoOperacaoFinalidade
		{
			get
			{
				// When IsNullOrEmpty reports the field as empty, the current real key is copied
				// in. Once a copied value is no longer reported empty, later key changes do not
				// reach it: copied as 5, it stays 5 after the key becomes 9.
				if (_TemporaryIdTipoPgtoOperacaoFinalidade.IsNullOrEmpty())
					_TemporaryIdTipoPgtoOperacaoFinalidade = _IdTipoPgtoOperacaoFinalidade;
				return _TemporaryIdTipoPgtoOperacaoFinalidade;
			}
			set
			{
				// Unlike the data properties, this setter neither validates nor raises
				// notifications; the guard only skips redundant writes.
				if (_TemporaryIdTipoPgtoOperacaoFinalidade != value)
					_TemporaryIdTipoPgtoOperacaoFinalidade = value;
			}
		}
		// Builds on the base mapping list. It finds the entry for
		// BeltaroFederado.LCF_TIPO_PGTO_OPERACAO_FINALIDADE, creates one if the base supplied
		// none, then appends property maps for exactly four properties. Properties without an
		// entry here, such as the descriptions, the sigla and the LJV_TIPO_PGTO flags, get no
		// column map from this method.
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
		    List<EdmEntityMetaData> metadatas = base.CreateMetaDataMaps();
		    // FirstOrDefault yields null when no entry has the qualified name, which is the case
		    // handled right below.
		    EdmEntityMetaData metadataLCF_TIPO_PGTO_OPERACAO_FINALIDADE =
		     metadatas.Where(e => e.QualifiedEntitySetName == "BeltaroFederado.LCF_TIPO_PGTO_OPERACAO_FINALIDADE").FirstOrDefault();
		if (metadataLCF_TIPO_PGTO_OPERACAO_FINALIDADE == null)
		{
		    // The new entry sets CheckExistence to false and points EdmEntityType at the EDM type
		    // LCF_TIPO_PGTO_OPERACAO_FINALIDADE.
		    metadataLCF_TIPO_PGTO_OPERACAO_FINALIDADE = new EdmEntityMetaData
		    {
		        CheckExistence = false,
		        EdmEntityType = typeof(LCF_TIPO_PGTO_OPERACAO_FINALIDADE),
		        QualifiedEntitySetName = "BeltaroFederado.LCF_TIPO_PGTO_OPERACAO_FINALIDADE"
		    };
		    // Adding the created entry to the list is what makes the property maps appended below
		    // part of the returned result.
		    metadatas.Add(metadataLCF_TIPO_PGTO_OPERACAO_FINALIDADE);
		}
  // LxIdTipoPgto maps to LX_ID_TIPO_PGTO as a foreign key. Its QualifiedEntitySetName and
  // RelationPropertyName name the related LJV_TIPO_PGTO set, not this one.
  metadataLCF_TIPO_PGTO_OPERACAO_FINALIDADE.PropertiesMap.Add(new EdmEntityPropertydMap()
        { EdmKey = @"LCF_TIPO_PGTO_OPERACAO_FINALIDADE.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO", Source="LxIdTipoPgto", Target = "LX_ID_TIPO_PGTO", TargetKeyName = "", NoUpdatable = false,      IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroFederado.LJV_TIPO_PGTO",RelationPropertyName="LJV_TIPO_PGTO" });
             
  // The only mapped column that is neither key nor foreign key; it belongs to this entity set
  // itself.
  metadataLCF_TIPO_PGTO_OPERACAO_FINALIDADE.PropertiesMap.Add(new EdmEntityPropertydMap()
        { EdmKey = @"LCF_TIPO_PGTO_OPERACAO_FINALIDADE.LX_TIPO_ATENDIMENTO_INTEGRACAO", Source="LxTipoAtendimentoIntegracao", Target = "LX_TIPO_ATENDIMENTO_INTEGRACAO", NoUpdatable = false,       IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_TIPO_PGTO_OPERACAO_FINALIDADE",RelationPropertyName="LCF_TIPO_PGTO_OPERACAO_FINALIDADE"     });

  // The key mapping: IsKey ties IdTipoPgtoOperacaoFinalidade to ID_TIPO_PGTO_OPERACAO_FINALIDADE,
  // the same column the class-level publication view names as primary key.
  metadataLCF_TIPO_PGTO_OPERACAO_FINALIDADE.PropertiesMap.Add(new EdmEntityPropertydMap()
        { EdmKey = @"LCF_TIPO_PGTO_OPERACAO_FINALIDADE.ID_TIPO_PGTO_OPERACAO_FINALIDADE", Source="IdTipoPgtoOperacaoFinalidade", Target = "ID_TIPO_PGTO_OPERACAO_FINALIDADE", TargetKeyName = "", NoUpdatable = false,       IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_TIPO_PGTO_OPERACAO_FINALIDADE",RelationPropertyName="LCF_TIPO_PGTO_OPERACAO_FINALIDADE"     });

  // IdOperacaoFinalidade maps to ID_OPERACAO_FINALIDADE as a foreign key into the
  // LCF_OPERACAO_FINALIDADE set.
  metadataLCF_TIPO_PGTO_OPERACAO_FINALIDADE.PropertiesMap.Add(new EdmEntityPropertydMap()
        { EdmKey = @"LCF_TIPO_PGTO_OPERACAO_FINALIDADE.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", Source="IdOperacaoFinalidade", Target = "ID_OPERACAO_FINALIDADE", TargetKeyName = "", NoUpdatable = false,      IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroFederado.LCF_OPERACAO_FINALIDADE",RelationPropertyName="LCF_OPERACAO_FINALIDADE" });
			// Returns the list obtained from the base, now holding the entry for this set with its
			// appended maps.
			return metadatas;
		}
    // Delegates to the LX_TIPO_ATENDIMENTO_INTEGRACAO domain type and returns a dictionary keyed
    // by text. That is why the name getter converts the byte code with ToString before looking it
    // up. It is called again on every read of the name.
    public Dictionary<string, string> GetLxTipoAtendimentoIntegracaoValues()
    {
        return LX_TIPO_ATENDIMENTO_INTEGRACAO.GetValues();
    }

		// Derived display text for LxTipoAtendimentoIntegracao. Editable(false), ExcludedAsFilter
		// true and an empty EdmKey keep it out of editing, out of filtering and out of the column
		// maps.
		[DataMember(Name = "LxTipoAtendimentoIntegracaoName", IsRequired = false)]
		[XmlAttribute]
		[Editable(false)]
		[DisplayAttribute(Name="Tipo de Atendimento na Integração" , AutoGenerateField = true, ResourceType = null, GroupName = "", Order = 0, Description = "")]
		[FunctionalPoint(FunctionalPointKeys.Precision + "[0];" +
			FunctionalPointKeys.IsEditable + "[true];"
			+ FunctionalPointKeys.CustomMediaTable + "[];"
			+ FunctionalPointKeys.IsAutomaticSequency + "[false];"
			+ FunctionalPointKeys.IsNull         + "[false];"
			+ FunctionalPointKeys.DomainName     + "[];"
			+ FunctionalPointKeys.KpiName        + "[];"
			+ FunctionalPointKeys.KpiRelatedAttribute	 + "[];"
			+ FunctionalPointKeys.DefaultValue   + "[];"
			+ FunctionalPointKeys.DataFormatString    + "[];"
			+ FunctionalPointKeys.OrderByOrientation    + "[Ascending];"
			+ FunctionalPointKeys.OrderBySequence    + "[-1];"
			+ FunctionalPointKeys.AggregationFunction    + "[None];"
			+ FunctionalPointKeys.ObjectClass    + "[ComboBox];"
			+ FunctionalPointKeys.ConnectedField + "[];"
			+ FunctionalPointKeys.Mask			 + "[];"
			+ FunctionalPointKeys.MaskType		 + "[];"
			+ FunctionalPointKeys.ExcludedAsFilter + "[true];"
			+ FunctionalPointKeys.FilterDataKey	 + "[1]")]
		[BeltaroPublicationField(
			IsSuggestion = false,
			LookUpInfo = "",
			EdmKey = "")]
		public string LxTipoAtendimentoIntegracaoName
		{
			get
			{
				// IsNull is an extension call on the byte code; when it reports the code as null,
				// the cached text is reset to the empty string.
				if (LxTipoAtendimentoIntegracao.IsNull())
				{
					_lxTipoAtendimentoIntegracaoName = string.Empty;
				}
				else
				{
					// Example: code 2 becomes key "2". If the domain dictionary contains "2", its
					// text is returned; otherwise ContainsKey steers to the empty string, so an
					// unknown code never throws here.
					var key = LxTipoAtendimentoIntegracao.ToString();
					var values = GetLxTipoAtendimentoIntegracaoValues();
					var value = values.ContainsKey(key) ? values[key] : string.Empty;
					// Writes the cache only when the text differs; no notification is raised
					// either way.
					if (value != _lxTipoAtendimentoIntegracaoName)
						_lxTipoAtendimentoIntegracaoName = value;

				}
				return _lxTipoAtendimentoIntegracaoName;
			}
			set
			{
				// Stores the value, but each branch of the getter overwrites the field on the next
				// read with either the empty string or the domain text. A name assigned here, for
				// example during deserialization, therefore never comes back out of the property.
				_lxTipoAtendimentoIntegracaoName = value;
			}
		}
		// Save hook receiving the domain service and the pending operation. Only an insert changes
		// the entity; for updates and deletes the key stays as loaded.
		public void OnSavingChanges(TipoPgtoOperacaoFinalidadeDomainService context, ChangeOperation changeOperation)
		{
			if (changeOperation == ChangeOperation.Insert)
			{
				// Casting each id to int? makes Max return null on an empty set instead of
				// throwing, and ?? 0 turns that into 0, so the first row gets key 1. With existing
				// keys 3, 7 and 12, the new key is 13. The maximum is taken over whatever
				// context.GetLcfTipoPgtoOperacaoFinalidade returns.
				IdTipoPgtoOperacaoFinalidade = (context.GetLcfTipoPgtoOperacaoFinalidade().Select(t => (int?)t.IdTipoPgtoOperacaoFinalidade).Max() ?? 0) + 1;
			}
		}
    }
}
