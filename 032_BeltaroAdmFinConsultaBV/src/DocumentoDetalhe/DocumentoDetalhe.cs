/*
 * Keeps a detail record keyed by IdDocumento and IdOperacaoFinalidade, and manages its four child
 * lists: DocumentoDetalheParcelaList, DocumentoRateioList, DocumentoHistoricoList and
 * DocumentoMovList. FillDetails loads these lists through DocumentoDetalheDomainService queries
 * that match children on the parent's keys. ResetDetails clears them recursively, and
 * GetFlatEntities walks them into one list with the parent first. AdjustHierarchyForSaving
 * rebuilds parent-child links inside a ChangeSet for children that arrived without them. The four
 * lists are the shared state: loading and relinking act only on a list that is null or empty, so
 * calling ResetDetails first forces a fresh load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.Linq;

namespace Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe
{
	public partial class DocumentoDetalhe: Entity
	{
		#region Propriedades

		/// <summary>
		///Código do documento
		/// </summary>
		[DataMember(IsRequired=true, Name="IdDocumento", EmitDefaultValue=true)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="0", IsSuggestion=false, LookUpInfo="")]
		[Display(Name = "Id Documento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[Key]
		public int IdDocumento
		{
			get { return _IdDocumento; }
			set
			{
				// Assigning the current value does nothing: no validation and no events. Otherwise
				// validation runs first, and the changing and changed notifications bracket the
				// write, so listeners see the old value on changing and the new one on changed.
				if (_IdDocumento != value)
				{
					ValidateProperty("IdDocumento", value); 
					RaiseDataMemberChanging("IdDocumento");
					_IdDocumento = value;
					RaiseDataMemberChanged("IdDocumento");
				}
			}
		}
		/// <summary>
		///Identificador da operação finalidade
		/// </summary>
		[DataMember(IsRequired=true, Name="IdOperacaoFinalidade", EmitDefaultValue=true)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Operação)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"IdOperacaoFinalidade\" : \"Código Operação\", \"DescOperacaoFinalidade\" : \"Desc Operacao Finalidade\"}];LookUpColumns[{\"IdOperacaoFinalidade\" : false, \"DescOperacaoFinalidade\" : true}];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="0", IsSuggestion=false, LookUpInfo="Int32#IdOperacaoFinalidade#true##12:0##Código Operação#0#false##::LookUpLcfOperacaoFinalidade##false#false##LCF_OPERACAO_FINALIDADE#Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe#IQueryable###true#false")]
		[Display(Name = "Operação", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public int IdOperacaoFinalidade
		{
			get { return _IdOperacaoFinalidade; }
			set
			{
				// Follows the same guarded sequence as IdDocumento. This value is the second key
				// that FillDetails and AdjustHierarchyForSaving use to match children.
				if (_IdOperacaoFinalidade != value)
				{
					ValidateProperty("IdOperacaoFinalidade", value); 
					RaiseDataMemberChanging("IdOperacaoFinalidade");
					_IdOperacaoFinalidade = value;
					RaiseDataMemberChanged("IdOperacaoFinalidade");
				}
			}
		}

		#endregion Propriedades

		#region Metodos de Apoio Detalhes

		/// <summary>
		/// Returns this entity first, then the flattened lists of every Parcela child, then every
		/// Rateio, Historico and Mov child in that order. Each child contributes whatever its own
		/// GetFlatEntities returns. For example, with two Rateio children and no others, the result
		/// is this, then the first Rateio's list, then the second's.
		/// </summary>
		public virtual List<Object> GetFlatEntities()
		{
			List<Object> list = new List<Object>() { this };

			// A null or empty list adds nothing to the result.
			if (DocumentoDetalheParcelaList != null && DocumentoDetalheParcelaList.Count() > 0)
			{
				foreach (var d in this.DocumentoDetalheParcelaList)
				{
					list.AddRange(d.GetFlatEntities());
				}
			}

			if (DocumentoRateioList != null && DocumentoRateioList.Count() > 0)
			{
				foreach (var d in this.DocumentoRateioList)
				{
					list.AddRange(d.GetFlatEntities());
				}
			}

			if (DocumentoHistoricoList != null && DocumentoHistoricoList.Count() > 0)
			{
				foreach (var d in this.DocumentoHistoricoList)
				{
					list.AddRange(d.GetFlatEntities());
				}
			}

			if (DocumentoMovList != null && DocumentoMovList.Count() > 0)
			{
				foreach (var d in this.DocumentoMovList)
				{
					list.AddRange(d.GetFlatEntities());
				}
			}

			return list;
		}

		/// <summary>
		/// Clears the child lists recursively. Each child resets its own details before the list
		/// holding it is dropped, and lists that are already null are skipped.
		/// </summary>
		public virtual void ResetDetails()
		{			
			if (this.DocumentoDetalheParcelaList != null)
			{
				foreach (var d in this.DocumentoDetalheParcelaList)
				{
					d.ResetDetails();
				}
				// The list is set to null rather than emptied, so FillDetails later treats it as
				// unloaded and queries it again.
				this.DocumentoDetalheParcelaList = null;
			}

			if (this.DocumentoRateioList != null)
			{
				foreach (var d in this.DocumentoRateioList)
				{
					d.ResetDetails();
				}
				this.DocumentoRateioList = null;
			}

			if (this.DocumentoHistoricoList != null)
			{
				foreach (var d in this.DocumentoHistoricoList)
				{
					d.ResetDetails();
				}
				this.DocumentoHistoricoList = null;
			}

			if (this.DocumentoMovList != null)
			{
				foreach (var d in this.DocumentoMovList)
				{
					d.ResetDetails();
				}
				this.DocumentoMovList = null;
			}
		}

		/// <summary>
		/// Loads the child lists named in viewNames from the domain service, or all four when
		/// viewNames is null. serializedEntitySearch carries caller criteria that every child query
		/// inherits, and jEntitySearch is passed through unchanged. take chooses between a paged
		/// query of the first take rows and an unpaged query.
		/// </summary>
		public virtual void FillDetails(DocumentoDetalheDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
		{
			if (viewNames == null || viewNames.Contains("DocumentoDetalheParcela"))
			{

				// The caller's criteria are deserialized again for each view, so the key filter
				// appended here stays out of the lists built for the other views. A null or empty
				// string starts from no criteria.
				List<EntitySearch> listParcela = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				// The search is a flat token sequence of property, operator, value and logical
				// connector. With IdDocumento 42 and IdOperacaoFinalidade 3, it reads IdDocumento
				// == 42 && IdOperacaoFinalidade == 3 && ChaveData == this.ChaveData, so Parcela
				// children match on all three keys.
				EntitySearch esParcela = new EntitySearch("DocumentoDetalheParcela");
				esParcela.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdDocumento"));
				esParcela.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				esParcela.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdDocumento));
				esParcela.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogicalOperator, "&&"));
				esParcela.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdOperacaoFinalidade"));
				esParcela.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				esParcela.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdOperacaoFinalidade));
				esParcela.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogicalOperator, "&&"));
				esParcela.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "ChaveData"));
				esParcela.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				esParcela.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.ChaveData));
				listParcela.Add(esParcela);
				// The combined list goes back to a string because the domain service query methods
				// take their criteria in serialized form.
				string searchParcela = SerializationManager<List<EntitySearch>>.ObjectToString(listParcela);

				// Only a null or empty list is loaded; existing Parcela items are kept even though
				// the search string has already been built.
				if (this.DocumentoDetalheParcelaList == null || this.DocumentoDetalheParcelaList.Count() == 0)
				{
					// With take above zero, the paged query starts at offset 0 and asks for take
					// rows; take 10 requests rows 0 to 9. A take of zero or below runs the unpaged
					// NoAssociations query instead.
					if (take > 0)
						this.DocumentoDetalheParcelaList = context.GetPagedDocumentoDetalheParcela(searchParcela, 0, take, jEntitySearch).ToArray<DocumentoDetalheParcela>();
					else
						this.DocumentoDetalheParcelaList = context.GetDocumentoDetalheParcelaByEntitySearchNoAssociations(searchParcela, jEntitySearch).Select(r => r).ToArray<DocumentoDetalheParcela>();
				}
			}

			// Rateio children are matched on IdDocumento and IdOperacaoFinalidade only, without
			// ChaveData, unlike Parcela and Mov.
			if (viewNames == null || viewNames.Contains("DocumentoRateio"))
			{

				List<EntitySearch> listRateio = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				EntitySearch esRateio = new EntitySearch("DocumentoRateio");
				esRateio.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdDocumento"));
				esRateio.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				esRateio.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdDocumento));
				esRateio.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogicalOperator, "&&"));
				esRateio.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdOperacaoFinalidade"));
				esRateio.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				esRateio.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdOperacaoFinalidade));
				// Only two key conditions go into the Rateio search, so every Rateio row for this
				// document and operation is returned regardless of any other column.
				listRateio.Add(esRateio);
				string searchRateio = SerializationManager<List<EntitySearch>>.ObjectToString(listRateio);

				// Same rule as for Parcela: a Rateio list that already holds items is not
				// reloaded.
				if (this.DocumentoRateioList == null || this.DocumentoRateioList.Count() == 0)
				{
					if (take > 0)
						this.DocumentoRateioList = context.GetPagedDocumentoRateio(searchRateio, 0, take, jEntitySearch).ToArray<DocumentoRateio>();
					else
						this.DocumentoRateioList = context.GetDocumentoRateioByEntitySearchNoAssociations(searchRateio, jEntitySearch).Select(r => r).ToArray<DocumentoRateio>();
				}
			}

			// Historico uses the same two-key filter as Rateio and the same load-only-when-empty
			// and paging rules.
			if (viewNames == null || viewNames.Contains("DocumentoHistorico"))
			{

				List<EntitySearch> listHistorico = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				EntitySearch esHistorico = new EntitySearch("DocumentoHistorico");
				esHistorico.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdDocumento"));
				esHistorico.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				esHistorico.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdDocumento));
				esHistorico.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogicalOperator, "&&"));
				esHistorico.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdOperacaoFinalidade"));
				esHistorico.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				esHistorico.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdOperacaoFinalidade));
				listHistorico.Add(esHistorico);
				string searchHistorico = SerializationManager<List<EntitySearch>>.ObjectToString(listHistorico);

				if (this.DocumentoHistoricoList == null || this.DocumentoHistoricoList.Count() == 0)
				{
					if (take > 0)
						this.DocumentoHistoricoList = context.GetPagedDocumentoHistorico(searchHistorico, 0, take, jEntitySearch).ToArray<DocumentoHistorico>();
					else
						this.DocumentoHistoricoList = context.GetDocumentoHistoricoByEntitySearchNoAssociations(searchHistorico, jEntitySearch).Select(r => r).ToArray<DocumentoHistorico>();
				}
			}

			// Mov matches on all three keys, including ChaveData, like Parcela.
			if (viewNames == null || viewNames.Contains("DocumentoMov"))
			{

				List<EntitySearch> listMovimento = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				EntitySearch esMovimento = new EntitySearch("DocumentoMov");
				esMovimento.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdDocumento"));
				esMovimento.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				esMovimento.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdDocumento));
				esMovimento.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogicalOperator, "&&"));
				esMovimento.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdOperacaoFinalidade"));
				esMovimento.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				esMovimento.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdOperacaoFinalidade));
				esMovimento.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogicalOperator, "&&"));
				esMovimento.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "ChaveData"));
				esMovimento.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				esMovimento.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.ChaveData));
				listMovimento.Add(esMovimento);
				string searchMovimento = SerializationManager<List<EntitySearch>>.ObjectToString(listMovimento);

				// Same rule as for Parcela: a Mov list that already holds items is not reloaded.
				if (this.DocumentoMovList == null || this.DocumentoMovList.Count() == 0)
				{
					if (take > 0)
						this.DocumentoMovList = context.GetPagedDocumentoMov(searchMovimento, 0, take, jEntitySearch).ToArray<DocumentoMov>();
					else
						this.DocumentoMovList = context.GetDocumentoMovByEntitySearchNoAssociations(searchMovimento, jEntitySearch).Select(r => r).ToArray<DocumentoMov>();
				}
			}

		}

		/// <summary>
		/// Reconnects children to this entity inside a change set before saving. For each child
		/// type, it picks entries whose entity has no DocumentoDetalhe reference, whose
		/// Associations and OriginalAssociations are both null, and whose keys equal this entity's.
		/// It attaches them only if the matching list on this entity is null or empty.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			bool add = false;

			#region Filhos e seus filhos Association: one-to-many, one-to-one

			// Parcela and Mov entries must match IdDocumento, IdOperacaoFinalidade and ChaveData;
			// Rateio and Historico entries match on the first two only.
			List<ChangeSetEntry> assocDocumentoDetalheParcela = changeSet.ChangeSetEntries.Where(e => e.Entity is DocumentoDetalheParcela && ((DocumentoDetalheParcela)e.Entity).DocumentoDetalhe == null && e.Associations == null && e.OriginalAssociations == null && ((DocumentoDetalheParcela)e.Entity).IdDocumento == this.IdDocumento && ((DocumentoDetalheParcela)e.Entity).IdOperacaoFinalidade == this.IdOperacaoFinalidade && ((DocumentoDetalheParcela)e.Entity).ChaveData == this.ChaveData).ToList<ChangeSetEntry>();
			// A child list that already holds items blocks attachment, so matched entries stay
			// unlinked and no associations are written for that type.
			if (assocDocumentoDetalheParcela.Count > 0 && (this.DocumentoDetalheParcelaList == null || this.DocumentoDetalheParcelaList.Count() == 0))
			{
				// The matched entities become the child list, in change-set order.
				this.DocumentoDetalheParcelaList = assocDocumentoDetalheParcela.Select(e => (DocumentoDetalheParcela)e.Entity).ToList<DocumentoDetalheParcela>();
				List<int> assoc = new List<int>();
				// idx1 is the parent's position in ChangeSetEntries. IndexOf gives -1 when entity
				// is not one of the entries, so entity is expected to come from this change set.
				int idx1 = changeSet.ChangeSetEntries.IndexOf(entity);
				// Links are recorded on both sides as indexes into ChangeSetEntries. With the
				// parent at index 0 and Parcela entries at 2 and 5, each child gets
				// DocumentoDetalhe -> [0] and the parent gets DocumentoDetalheParcelaList -> [2,
				// 5].
				foreach (ChangeSetEntry cse in assocDocumentoDetalheParcela)
				{
					assoc.Add(changeSet.ChangeSetEntries.IndexOf(cse));
					((DocumentoDetalheParcela)(cse.Entity)).DocumentoDetalhe = this;
					// The child's association dictionary can be created fresh because the filter
					// only admitted entries whose Associations was null.
					cse.Associations = new Dictionary<string, int[]>();
					cse.Associations.Add("DocumentoDetalhe", new int[] { idx1 });
				}
				add = true;
				// The parent's dictionary may already exist from an earlier child type in this
				// call. Dictionary.Add needs the list name to be absent from it.
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();
				entity.Associations.Add("DocumentoDetalheParcelaList", assoc.ToArray<int>());
			}

			// Same steps for Rateio, matched on IdDocumento and IdOperacaoFinalidade only.
			List<ChangeSetEntry> assocDocumentoRateio = changeSet.ChangeSetEntries.Where(e => e.Entity is DocumentoRateio && ((DocumentoRateio)e.Entity).DocumentoDetalhe == null && e.Associations == null && e.OriginalAssociations == null && ((DocumentoRateio)e.Entity).IdDocumento == this.IdDocumento && ((DocumentoRateio)e.Entity).IdOperacaoFinalidade == this.IdOperacaoFinalidade).ToList<ChangeSetEntry>();
			if (assocDocumentoRateio.Count > 0 && (this.DocumentoRateioList == null || this.DocumentoRateioList.Count() == 0))
			{
				this.DocumentoRateioList = assocDocumentoRateio.Select(e => (DocumentoRateio)e.Entity).ToList<DocumentoRateio>();
				List<int> assoc = new List<int>();
				int idx1 = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (ChangeSetEntry cse in assocDocumentoRateio)
				{
					assoc.Add(changeSet.ChangeSetEntries.IndexOf(cse));
					((DocumentoRateio)(cse.Entity)).DocumentoDetalhe = this;
					cse.Associations = new Dictionary<string, int[]>();
					cse.Associations.Add("DocumentoDetalhe", new int[] { idx1 });
				}
				add = true;
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();
				entity.Associations.Add("DocumentoRateioList", assoc.ToArray<int>());
			}

			// Same steps for Historico, using the two-key match.
			List<ChangeSetEntry> assocDocumentoHistorico = changeSet.ChangeSetEntries.Where(e => e.Entity is DocumentoHistorico && ((DocumentoHistorico)e.Entity).DocumentoDetalhe == null && e.Associations == null && e.OriginalAssociations == null && ((DocumentoHistorico)e.Entity).IdDocumento == this.IdDocumento && ((DocumentoHistorico)e.Entity).IdOperacaoFinalidade == this.IdOperacaoFinalidade).ToList<ChangeSetEntry>();
			if (assocDocumentoHistorico.Count > 0 && (this.DocumentoHistoricoList == null || this.DocumentoHistoricoList.Count() == 0))
			{
				this.DocumentoHistoricoList = assocDocumentoHistorico.Select(e => (DocumentoHistorico)e.Entity).ToList<DocumentoHistorico>();
				List<int> assoc = new List<int>();
				int idx1 = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (ChangeSetEntry cse in assocDocumentoHistorico)
				{
					assoc.Add(changeSet.ChangeSetEntries.IndexOf(cse));
					((DocumentoHistorico)(cse.Entity)).DocumentoDetalhe = this;
					cse.Associations = new Dictionary<string, int[]>();
					cse.Associations.Add("DocumentoDetalhe", new int[] { idx1 });
				}
				add = true;
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();
				entity.Associations.Add("DocumentoHistoricoList", assoc.ToArray<int>());
			}

			// Same steps for Mov, using the three-key match that includes ChaveData.
			List<ChangeSetEntry> assocDocumentoMov = changeSet.ChangeSetEntries.Where(e => e.Entity is DocumentoMov && ((DocumentoMov)e.Entity).DocumentoDetalhe == null && e.Associations == null && e.OriginalAssociations == null && ((DocumentoMov)e.Entity).IdDocumento == this.IdDocumento && ((DocumentoMov)e.Entity).IdOperacaoFinalidade == this.IdOperacaoFinalidade && ((DocumentoMov)e.Entity).ChaveData == this.ChaveData).ToList<ChangeSetEntry>();
			if (assocDocumentoMov.Count > 0 && (this.DocumentoMovList == null || this.DocumentoMovList.Count() == 0))
			{
				this.DocumentoMovList = assocDocumentoMov.Select(e => (DocumentoMov)e.Entity).ToList<DocumentoMov>();
				List<int> assoc = new List<int>();
				int idx1 = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (ChangeSetEntry cse in assocDocumentoMov)
				{
					assoc.Add(changeSet.ChangeSetEntries.IndexOf(cse));
					((DocumentoMov)(cse.Entity)).DocumentoDetalhe = this;
					cse.Associations = new Dictionary<string, int[]>();
					cse.Associations.Add("DocumentoDetalhe", new int[] { idx1 });
				}
				add = true;
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();
				entity.Associations.Add("DocumentoMovList", assoc.ToArray<int>());
			}

			#endregion Filhos e seus filhos Association: one-to-many, one-to-one

			// True if any of the four child lists was attached in this call; false means neither
			// the change set nor this entity was touched.
			return add;
		}
		#endregion Metodos de Apoio Detalhes
	}
}
