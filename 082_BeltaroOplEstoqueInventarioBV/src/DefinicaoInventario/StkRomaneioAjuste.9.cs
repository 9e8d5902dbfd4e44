/*
 * Supplies display labels for two coded fields of an inventory adjustment record and validates the
 * record when the domain service saves changes. Each Name property turns a stored code into text
 * by looking it up in a code-to-label dictionary. OnSavingChanges works against the service
 * context and its current change set. It blocks a second inventory for the same store, depot and
 * day, then stamps the purpose and sequential number. Last, it checks the sector rows saved or
 * deleted in the same change set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.Composition;
using Beltaro.Data;
using Beltaro.Opl.Estoque.Inventario.BV.Domains;
using Beltaro.Opl.Estoque.Inventario.BV.Rules;
using Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Administrativo.BM;
using Beltaro.Operacional.BM;
using System.Data.Entity;

namespace Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario
{
	public partial class StkRomaneioAjuste : Beltaro.Data.Entity
	{
		#region Auto-generated
		[DataMember(IsRequired = false, Name = "LxTipoOperacaoName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false, AllowInitialValue = false)]
		[Display(Name = "Operacão Finalidade", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public string LxTipoOperacaoName
		{
			get
			{
				// The label is rebuilt from LxTipoOperacao on every read, so text given through
				// the setter is replaced on the next get. A null code yields empty text.
				if ((LxTipoOperacao).IsNull())
				{
					_lxTipoOperacaoName = string.Empty;
				}
				else
				{
					string key = LxTipoOperacao.ToString();
					var dic = GetLxTipoOperacaoValues();
					// A code missing from the dictionary gives empty text rather than a
					// KeyNotFoundException; for example, if no key "7" exists, a stored code 7
					// reads as "".
					string value = dic.ContainsKey(key) ? dic[key] : string.Empty;
					if (value != this._lxTipoOperacaoName)
						this._lxTipoOperacaoName = value;
				}
				return _lxTipoOperacaoName;
			}
			set
			{
				_lxTipoOperacaoName = value;
			}
		}
		#endregion

		/// <summary>
		/// Code-to-label pairs for NumeroContagens come from the TIPO_CONTAGEM domain, and the
		/// code's ToString() output is used as the key.
		/// </summary>
		public Dictionary<string, string> GetNumeroContagensValues()
		{
			return TIPO_CONTAGEM.GetValues();
		}

		[DataMember(IsRequired = false, Name = "NumeroContagensName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false, AllowInitialValue = false)]
		[Display(Name = "Tipo de Contagem", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public string NumeroContagensName
		{
			get
			{
				// Same lookup as LxTipoOperacaoName, keyed on NumeroContagens, with the same
				// empty-text results for a null or unknown code.
				if ((NumeroContagens).IsNull())
				{
					_numeroContagensName = string.Empty;
				}
				else
				{
					string key = NumeroContagens.ToString();
					var dic = GetNumeroContagensValues();
					string value = dic.ContainsKey(key) ? dic[key] : string.Empty;
					if (value != this._numeroContagensName)
						this._numeroContagensName = value;
				}
				return _numeroContagensName;
			}
			set
			{
				_numeroContagensName = value;
			}
		}

		/// <summary>
		/// Runs for this entity during a save and receives the service context and the kind of
		/// change; a DomainException thrown here aborts the save and carries its message back.
		/// </summary>
		public void OnSavingChanges(DefinicaoInventarioDomainService context, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
		{
			if (changeOperation == System.ServiceModel.DomainServices.Server.ChangeOperation.Insert || changeOperation == System.ServiceModel.DomainServices.Server.ChangeOperation.Update)
			{
				// The id filter keeps an update of an existing inventory from matching itself. Any
				// other adjustment with the same depot, whose romaneio has the same store and
				// movement date, blocks the save.
				if (((Beltaro.Operacional.BM.BeltaroOperacional)(context.GetEDM())).STK_ROMANEIO_AJUSTE.Where(f => f.STK_ROMANEIO.ID_LOJA == this.IdLoja && f.ID_STK_DEPOSITO == this.IdStkDeposito && f.STK_ROMANEIO.DATA_STK_MOV == this.DataStkMov && f.ID_STK_ROMANEIO != this.IdStkRomaneioAjuste).Count() > 0)
					throw new System.ServiceModel.DomainServices.Server.DomainException("Não é permitido mais de um Inventário para a mesma loja, depósito e dia: já existem Inventários com Data Inicial do Saldo a ser ajustado igual a data desse Inventário.");
			}

			// Runs for every change operation, including delete, and forces IdOperacaoFinalidade
			// to the fixed value whenever the initial-inventory flag is set.
			if (this.IndicaInventarioInicial.Value)
			{
				IdOperacaoFinalidade = 3100990;
			}

			if (changeOperation == System.ServiceModel.DomainServices.Server.ChangeOperation.Insert)
			{
				// The number is drawn only on insert, from the group, document type and branch
				// ids, so updates keep the number already assigned.
				NumeroRomaneio = NumeroSequencial.Get(this.IdGpecon, this.IdDocumentoTipo, this.IdFilialPfj);
				try
				{
					// Errors from the stored procedure are caught and ignored, so they never stop
					// the insert.
					context.Database.ExecuteSqlCommand("EXEC LX_STK.STK_REPROCESSA_SALDO_SKU {0}, {1};", null, this.IdStkDeposito);
				}
				catch { }
			}

			// Counts every non-deleted sector entry in the whole change set, not just those linked
			// to this record. With the comparison-with-stock counting type, two or more sectors
			// are rejected.
			var inventarioSetores = context.GetChangeSet().ChangeSetEntries.Where(r => r.Entity is StkInventarioSetor && r.Operation != System.ServiceModel.DomainServices.Server.DomainOperation.Delete).ToList();
			if (inventarioSetores.Count > 1 && this.NumeroContagens == Convert.ToByte(Beltaro.Opl.Estoque.Inventario.BV.Domains.TIPO_CONTAGEM.ComparadaEstoque.Value))
				throw new System.ServiceModel.DomainServices.Server.DomainException("Para contagem Comparada com Estoque não é permitido mais de um setor.");

			var bm = new Beltaro.Operacional.BM.BeltaroOperacional();
			// For each deleted sector, the finalized-status check below is skipped when the
			// adjustment with the same id is also being deleted in this change set.
			var deletedInventarios = context.GetChangeSet().ChangeSetEntries.Where(r => r.Entity is StkInventarioSetor && r.Operation == System.ServiceModel.DomainServices.Server.DomainOperation.Delete).ToList();
			deletedInventarios.ForEach(r =>
			{
				StkInventarioSetor entidade = (StkInventarioSetor)(object)r.Entity;
				//Verifica se a operação de exclusão trata-se do romaneio complete, nesse caso não realiza mais as validações
				if (!context.GetChangeSet().ChangeSetEntries.Where(x => x.Entity is StkRomaneioAjuste && ((StkRomaneioAjuste)(object)x.Entity).IdStkRomaneioAjuste == entidade.IdStkRomaneioAjuste && x.Operation == System.ServiceModel.DomainServices.Server.DomainOperation.Delete).Any())
				{
					// Reads the sector's stored status from a separate BeltaroOperacional instance
					// rather than the change set, so the check uses the persisted status, not the
					// client's copy. FirstOrDefault returns null when no row matches.
					var objSetor = bm.STK_INVENTARIO_SETOR.Where(s => s.ID_INVENTARIO_SETOR == entidade.IdInventarioSetor).FirstOrDefault();
					// A stored status of 2 blocks the sector's deletion, and the message names the
					// sector's id and description.
					if (objSetor.LX_STATUS_INVENTARIO_SETOR == 2)
						throw new System.ServiceModel.DomainServices.Server.DomainException("Tentativa de exclusão de setor que já foi finalizado, setor: " + objSetor.ID_INVENTARIO_SETOR + " - " + objSetor.DESC_SETOR);
				}
			});
		}
	}
}
