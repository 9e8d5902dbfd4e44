using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.CadastroCondicaoPagamentoCompra
{
	/// <summary>
	/// The purchase payment-condition filter as a detail of its store (LjvLoja): parent navigation, the query the
	/// service runs for every search, and the save rules of the store screen.
	/// </summary>
	public partial class LnfCondicaoPagamentoFiltro
	{
		public LnfCondicaoPagamentoFiltro() : this(true) { }

		/// <summary>
		/// With setDefaults the row starts as the standard filter of an approved condition (status 3 / 4), the
		/// defaults the sibling purchase screens use.
		/// </summary>
		public LnfCondicaoPagamentoFiltro(bool setDefaults)
		{
			if (setDefaults)
			{
				this.LxCondPagtoPadraoStatus = 3;
				this.LxCondPagtoStatus = 4;
			}
		}

		private LjvLoja _LjvLoja;

		[DataMember(Name = "LjvLoja", EmitDefaultValue = true)]
		[Include]
		[Display(AutoGenerateField = false)]
		[XmlIgnore]
		[Association("FK_LjvLoja_LnfCondicaoPagamentoFiltro", "IdLoja", "IdLoja", IsForeignKey = true)]
		public LjvLoja LjvLoja
		{
			get { return this._LjvLoja; }
			set
			{
				if (this._LjvLoja != value)
				{
					this._LjvLoja = value;
					RaisePropertyChanged("LjvLoja");
				}
			}
		}

		/// <summary>
		/// The query behind every search of the service: the filter rows that satisfy the Entity SQL condition
		/// (all rows when it is null or empty), projected to this view.
		/// </summary>
		public static IQueryable<LnfCondicaoPagamentoFiltro> OnSearchingReplacement(Beltaro.Operacional.BM.BeltaroOperacional dbContext, string condition, List<ObjectParameter> parameters, List<EntitySearch> searchList)
		{
			var source = dbContext.LNF_CONDICAO_PAGAMENTO_FILTRO.Where(condition.IsNullOrEmpty() ? "true" : condition, (parameters ?? new List<ObjectParameter>()).ToArray());
			return source.Select(entity0 => new LnfCondicaoPagamentoFiltro
			{
				CodigoCondPagto = entity0.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO,
				CodLoja = entity0.LJV_LOJA.COD_LOJA,
				DataAtivar = entity0.DATA_ATIVAR,
				DataDesativar = entity0.DATA_DESATIVAR,
				DescCondicaoPgto = entity0.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO,
				DescLoja = entity0.LJV_LOJA.DESC_LOJA,
				IdBandeiraRede = (int?)entity0.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
				IdCondicaoPagamento = entity0.ID_CONDICAO_PAGAMENTO,
				IdCondicaoPagamentoFiltro = entity0.ID_CONDICAO_PAGAMENTO_FILTRO,
				IdGpecon = entity0.ID_GPECON_FILTRO,
				IdLoja = entity0.ID_LOJA,
				LxCondPagtoPadraoStatus = entity0.LX_COND_PAGTO_PADRAO_STATUS,
				LxCondPagtoStatus = entity0.LNF_CONDICAO_PAGAMENTO.LX_COND_PAGTO_STATUS,
				UtilizaEmCompras = entity0.LNF_CONDICAO_PAGAMENTO.UTILIZA_EM_COMPRAS
			});
		}

		/// <summary>
		/// Same rules as the condition-by-condition screen: the start date must be after today and a store is
		/// required (inserts and updates only).
		/// </summary>
		public void OnSavingChanges(CadastroCondicaoPagamentoCompraDomainService context, ChangeOperation changeOperation)
		{
			if (changeOperation != ChangeOperation.Insert && changeOperation != ChangeOperation.Update) return;
			if (this.DataAtivar.HasValue && this.DataAtivar.Value.Date <= DateTime.Now.Date)
				throw new DomainException("A data de vigência inicial deve ser maior que a data de hoje!");
			if (ObjectExtension.IsNullOrEmpty(this.IdLoja)) throw new DomainException("O campo Loja é requerido.");
		}

		/// <summary>
		/// Nothing runs after the save on this screen.
		/// </summary>
		public void OnSavedChanges(CadastroCondicaoPagamentoCompraDomainService context, ChangeOperation changeOperation)
		{
		}
	}
}
