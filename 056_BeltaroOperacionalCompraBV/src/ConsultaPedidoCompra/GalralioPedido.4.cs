/*
 * Maps the GALRALIO_PEDIDO entity to its table columns, links attached media when the record is
 * saved, and derives display names for three domain-coded fields. CreateMetaDataMaps takes the
 * base metadata list, finds or creates the entry for this entity set, and appends one property map
 * per column. Plain columns go through OwnField, foreign keys go through ForeignKey, and the id
 * column is written inline as the only key. SaveMedia parses TableMedia according to the domain
 * operation. Each Name property recomputes its text from its matching code on every read.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.Administrativo.BM;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Documento.BM;
using Beltaro.Operacional.ArtigoPreco.BV;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Compra.BV.Domains;
using Beltaro.Tools;
#endregion

namespace Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra
{
	public partial class GalralioPedido : Entity
	{
		/// <summary>
		/// Used both to find the existing metadata entry and as the qualified set of the plain and
		/// key column maps; foreign-key maps use the related table's set instead.
		/// </summary>
		private const string EntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO";

		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<EdmEntityMetaData> list = base.CreateMetaDataMaps();
			// If the base list already holds an entry for this set, the column maps below are
			// appended to that entry rather than to a new one.
			EdmEntityMetaData metaData = list.Where(e => e.QualifiedEntitySetName == EntitySetName).FirstOrDefault();
			// Only when the base has no entry is one created here, with CheckExistence off, and
			// added to the list so the caller receives it.
			if (metaData == null)
			{
				metaData = new EdmEntityMetaData
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.Operacional.BM.GALRALIO_PEDIDO),
					QualifiedEntitySetName = EntitySetName
				};
				list.Add(metaData);
			}

			// The maps are added in this exact order to PropertiesMap, and this code does not
			// check for an existing map on the same column.
			metaData.PropertiesMap.Add(OwnField("OBS", "Obs"));
			metaData.PropertiesMap.Add(OwnField("VALOR_FRETE", "ValorFrete"));
			metaData.PropertiesMap.Add(OwnField("DATA_EMISSAO", "DataEmissao"));
			metaData.PropertiesMap.Add(OwnField("VALOR_SEGURO", "ValorSeguro"));
			// Written out in full because it is the only map with IsKey true; like the foreign
			// keys it sets TargetKeyName to "", while OwnField leaves it unset.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO", Source = "IdGalralioPedido", Target = "ID_GALRALIO_PEDIDO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = EntitySetName, RelationPropertyName = "GALRALIO_PEDIDO" });
			metaData.PropertiesMap.Add(OwnField("NUMERO_PEDIDO", "NumeroPedido"));
			metaData.PropertiesMap.Add(OwnField("VALOR_DESPESA", "ValorDespesa"));
			// Foreign-key maps point at the related table. For example, this one gets
			// QualifiedEntitySetName "BeltaroOperacional.LJV_LOJA" and RelationPropertyName
			// "LJV_LOJA", not the pedido set.
			metaData.PropertiesMap.Add(ForeignKey("LJV_LOJA", "ID_LOJA", "IdLoja"));
			metaData.PropertiesMap.Add(OwnField("QTDE_TOTAL_PEDIDO", "QtdeTotalPedido"));
			metaData.PropertiesMap.Add(OwnField("LX_MODALIDADE_FRETE", "LxModalidadeFrete"));
			metaData.PropertiesMap.Add(OwnField("QTDE_TOTAL_ENTREGAR", "QtdeTotalEntregar"));
			metaData.PropertiesMap.Add(OwnField("VALOR_DESCONTO_ITEM", "ValorDescontoItem"));
			metaData.PropertiesMap.Add(OwnField("PORC_DESCONTO_PEDIDO", "PorcDescontoPedido"));
			metaData.PropertiesMap.Add(OwnField("QTDE_TOTAL_CANCELADA", "QtdeTotalCancelada"));
			metaData.PropertiesMap.Add(OwnField("VALOR_ACRESCIMO_ITEM", "ValorAcrescimoItem"));
			metaData.PropertiesMap.Add(OwnField("VALOR_ENTREGAR_TOTAL", "ValorEntregarTotal"));
			metaData.PropertiesMap.Add(OwnField("VALOR_ORIGINAL_TOTAL", "ValorOriginalTotal"));
			metaData.PropertiesMap.Add(OwnField("NUM_PEDIDO_FORNECEDOR", "NumPedidoFornecedor"));
			metaData.PropertiesMap.Add(OwnField("PORC_ACRESCIMO_PEDIDO", "PorcAcrescimoPedido"));
			metaData.PropertiesMap.Add(OwnField("VALOR_DESCONTO_PEDIDO", "ValorDescontoPedido"));
			metaData.PropertiesMap.Add(OwnField("VALOR_ACRESCIMO_PEDIDO", "ValorAcrescimoPedido"));
			metaData.PropertiesMap.Add(ForeignKey("TBC_FILIAL", "ID_FILIAL_PFJ", "IdFilialPfj"));
			metaData.PropertiesMap.Add(ForeignKey("TBC_FORNECEDOR", "ID_FORNECEDOR", "IdFornecedor"));
			metaData.PropertiesMap.Add(ForeignKey("TBC_GRUPO_ECONOMICO", "ID_GPECON", "IdGpecon"));
			metaData.PropertiesMap.Add(ForeignKey("PRD_TABELA_PRECO", "ID_TAB_PRECO", "IdTabPreco"));
			metaData.PropertiesMap.Add(ForeignKey("GALRALIO_PEDIDO_STATUS", "ID_PEDIDO_STATUS", "IdPedidoStatus"));
			metaData.PropertiesMap.Add(ForeignKey("MVD_DOCUMENTO_TIPO", "ID_DOCUMENTO_TIPO", "IdDocumentoTipo"));
			metaData.PropertiesMap.Add(ForeignKey("LNF_CONDICAO_PAGAMENTO", "ID_CONDICAO_PAGAMENTO", "IdCondicaoPagamento"));
			metaData.PropertiesMap.Add(ForeignKey("LCF_OPERACAO_FINALIDADE", "ID_OPERACAO_FINALIDADE", "IdOperacaoFinalidade"));
			// Returns the same list object that the base produced, now holding this entity's entry
			// and maps.
			return list;
		}

		/// <summary>
		/// Maps a plain column of GALRALIO_PEDIDO. For example, OwnField("OBS", "Obs") gives EdmKey
		/// "GALRALIO_PEDIDO.OBS", Source "Obs", Target "OBS".
		/// </summary>
		private static EdmEntityPropertydMap OwnField(string column, string property)
		{
			return new EdmEntityPropertydMap
			{
				EdmKey = "GALRALIO_PEDIDO." + column,
				Source = property,
				Target = column,
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = EntitySetName,
				RelationPropertyName = "GALRALIO_PEDIDO"
			};
		}

		/// <summary>
		/// Maps a foreign-key column, and the qualified set is the related table rather than
		/// GALRALIO_PEDIDO. For example, ForeignKey("LJV_LOJA", "ID_LOJA", "IdLoja") gives EdmKey
		/// "GALRALIO_PEDIDO.LJV_LOJA.ID_LOJA" and QualifiedEntitySetName "BeltaroOperacional.LJV_LOJA".
		/// </summary>
		private static EdmEntityPropertydMap ForeignKey(string relation, string column, string property)
		{
			return new EdmEntityPropertydMap
			{
				EdmKey = "GALRALIO_PEDIDO." + relation + "." + column,
				Source = property,
				Target = column,
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroOperacional." + relation,
				RelationPropertyName = relation
			};
		}

		#region - MediaField Support

        /// <summary>
        /// Holds media ids as a comma-separated list of GUID strings. Empty segments are dropped,
        /// so "g1,,g2" yields two ids.
        /// </summary>
        [DataMember]
        public string TableMedia { get; set; }
        /// <summary>
        /// Insert or Update with a non-empty TableMedia syncs the parsed id list. Delete always
        /// syncs a single Guid.Empty, whatever TableMedia holds. Insert or Update with an empty
        /// TableMedia, and any other operation, does nothing.
        /// </summary>
        public void SaveMedia(DomainOperation operation)
        {
            // Each segment is converted with new Guid(e), so a segment that is not a valid GUID
            // throws before SyncMedia is reached.
            if (!TableMedia.IsNullOrEmpty() && (operation == DomainOperation.Insert || operation == DomainOperation.Update))
            {
                // Syncronize the association between this object and the medias selected
                MediaHelper.SyncMedia("GALRALIO_PEDIDO", IdGalralioPedido, null, TableMedia.Split(new char[] { ',' },StringSplitOptions.RemoveEmptyEntries).Select(e => new Guid(e)).ToList());
            }
            else if(operation == DomainOperation.Delete)
            {
                // Syncronize the association between this object and the medias removing the reference to this object
                // It will not remove the media, just to change the reference to this object of the medias
                MediaHelper.SyncMedia("GALRALIO_PEDIDO", IdGalralioPedido, null, new List<Guid>{Guid.Empty});
            }

        }
        #endregion

		#region Domain names

		/// <summary>
		/// Supplies the code-to-name dictionary the getter below looks keys up in.
		/// </summary>
		public Dictionary<string, string> GetLxModalidadeFreteValues()
		{
			return Domains.LX_MODALIDADE_FRETE.GetValues();
		}

		/// <summary>
		/// Read-only for editing and serialized under its own name, so clients receive the resolved
		/// text alongside the raw code.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxModalidadeFreteName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = "Tipo de Frete", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxModalidadeFreteName
		{
			get
			{
				// A null code clears the cached name, so the property never returns a stale name
				// after the code is removed.
				if (LxModalidadeFrete.IsNull())
				{
					_lxModalidadeFreteName = string.Empty;
				}
				else
				{
					// The code's string form is the dictionary key. A code that is not a key gives
					// an empty string rather than throwing.
					string key = LxModalidadeFrete.ToString();
					Dictionary<string, string> values = GetLxModalidadeFreteValues();
					string name = values.ContainsKey(key) ? values[key] : string.Empty;
					// The comparison only skips a redundant assignment; the returned value is the
					// same either way.
					if (name != _lxModalidadeFreteName)
						_lxModalidadeFreteName = name;
				}
				return _lxModalidadeFreteName;
			}
			// Whatever is stored here is replaced on the next read, so the getter never returns a
			// value set through this setter.
			set { _lxModalidadeFreteName = value; }
		}

		public Dictionary<string, string> GetLxStatusGalralioPedidoValues()
		{
			return Domains.LX_STATUS_GALRALIO_PEDIDO.GetValues();
		}

		[DataMember(IsRequired = false, Name = "LxStatusGalralioPedidoName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = "Tipo de Status", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxStatusGalralioPedidoName
		{
			// Works the same way as LxModalidadeFreteName. It is derived from LxStatusGalralioPedido on
			// each read, and a null or unknown code gives an empty string.
			get
			{
				if (LxStatusGalralioPedido.IsNull())
				{
					_lxStatusGalralioPedidoName = string.Empty;
				}
				else
				{
					string key = LxStatusGalralioPedido.ToString();
					Dictionary<string, string> values = GetLxStatusGalralioPedidoValues();
					string name = values.ContainsKey(key) ? values[key] : string.Empty;
					if (name != _lxStatusGalralioPedidoName)
						_lxStatusGalralioPedidoName = name;
				}
				return _lxStatusGalralioPedidoName;
			}
			set { _lxStatusGalralioPedidoName = value; }
		}

		/// <summary>
		/// Supplies the code-to-name dictionary for LxTipoOperacaoName, which follows the same
		/// pattern as the other two Name properties.
		/// </summary>
		public Dictionary<string, string> GetLxTipoOperacaoValues()
		{
			return Domains.LX_TIPO_OPERACAO.GetValues();
		}

		[DataMember(IsRequired = false, Name = "LxTipoOperacaoName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = "Lx Tipo Operacao", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxTipoOperacaoName
		{
			get
			{
				// As with the other Name properties, a null LxTipoOperacao yields an empty string
				// and any earlier cached text is discarded.
				if (LxTipoOperacao.IsNull())
				{
					_lxTipoOperacaoName = string.Empty;
				}
				else
				{
					string key = LxTipoOperacao.ToString();
					Dictionary<string, string> values = GetLxTipoOperacaoValues();
					string name = values.ContainsKey(key) ? values[key] : string.Empty;
					if (name != _lxTipoOperacaoName)
						_lxTipoOperacaoName = name;
				}
				return _lxTipoOperacaoName;
			}
			set { _lxTipoOperacaoName = value; }
		}

		#endregion

		/// <summary>
		/// Adds nothing to the base behavior, so property changes raise only what the base raises,
		/// and no extra notification is sent for the derived Name properties.
		/// </summary>
		protected override void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
		}
	}
}
