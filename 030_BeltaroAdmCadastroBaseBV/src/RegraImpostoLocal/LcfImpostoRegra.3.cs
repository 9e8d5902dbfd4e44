/*
 * Holds the tax-rule entity's rate and rule-group-code properties, each with change notification,
 * and a save-time step that attaches unlinked child entries in a change set to this rule. Every
 * setter follows one order: compare with the stored value, validate, raise the changing
 * notification, store, then raise the changed notification. AdjustHierarchyForSaving runs the same
 * routine for five child kinds. For each kind it finds change-set entries with no parent reference
 * and no association maps whose key matches this rule. It then records their change-set positions
 * as associations both ways and reports whether any kind was linked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Administrativo.BM;
using Beltaro.Federado.BM;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
	public partial class LcfImpostoRegra : Beltaro.Data.Entity
	{
		
		/// <summary>
		/// Required rate (IsRequired on the data member) backed by a non-nullable decimal, so it
		/// always serializes even at 0; the metadata asks for 13:10 precision and an N10 display
		/// format.
		/// </summary>
		[DataMember(IsRequired=true, Name="AliquotaImposto", EmitDefaultValue=true)]
		[Beltaro.Tools.FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.ALIQUOTA_IMPOSTO];IsMeasure[false]")]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="% de Alíquota Imposto", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA.ALIQUOTA_IMPOSTO")]
		public decimal AliquotaImposto
		{
			get
			{
				return this._AliquotaImposto;
			}
			set
			{
				// Assigning the value already stored is a no-op: no validation runs and neither
				// notification fires.
				if ((this._AliquotaImposto != value))
				{
					// Validation comes before the changing notification and the store, so the
					// field is written only after ValidateProperty returns; listeners to the
					// changed notification then read the new value.
					this.ValidateProperty("AliquotaImposto", value);
					this.RaiseDataMemberChanging("AliquotaImposto");
					this._AliquotaImposto = value;
					this.RaiseDataMemberChanged("AliquotaImposto");
				}
			}
		}
		
		/// <summary>
		/// Optional counterpart of AliquotaImposto: nullable, and not marked IsRequired on the data
		/// member.
		/// </summary>
		[DataMember(Name="AliquotaImpostoRegular", EmitDefaultValue=true)]
		[Beltaro.Tools.FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.ALIQUOTA_IMPOSTO_REGULAR];IsMeasure[false]")]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="% de Alíquota Imposto Regular", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA.ALIQUOTA_IMPOSTO_REGULAR")]
		public Nullable<decimal> AliquotaImpostoRegular
		{
			get
			{
				return this._AliquotaImpostoRegular;
			}
			set
			{
				// Lifted comparison on Nullable<decimal>: null against 5 counts as a change, null
				// against null does not, so clearing an already empty rate raises nothing.
				if ((this._AliquotaImpostoRegular != value))
				{
					this.ValidateProperty("AliquotaImpostoRegular", value);
					this.RaiseDataMemberChanging("AliquotaImpostoRegular");
					this._AliquotaImpostoRegular = value;
					this.RaiseDataMemberChanged("AliquotaImpostoRegular");
				}
			}
		}
		
		/// <summary>
		/// Rule-group code for third parties, limited to 5 characters and filled through the
		/// LookUpLcfAgrupadorRegraPfj lookup named in the metadata.
		/// </summary>
		[DataMember(Name="CodAgrupadorRegra", EmitDefaultValue=true)]
		[BeltaroStringLength(5)]
		[Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfAgrupadorRegraPfj];LookUpTitle[Seleção de (Para Terceiro)];LookUpQuery[executeLookUpLcfAgrupadorRegraPfj];LookUpFinalize[finalizeLookUpLcfAgrupadorRegraPfj];LookUpDisplayColumns[{\"CodAgrupadorRegra\" : \"Código\", \"DescAgrupadorRegraPfj\" : \"Descrição\", \"IdAgrupadorRegraPfj\" : \"Id\"}];LookUpColumns[{\"CodAgrupadorRegra\" : true, \"DescAgrupadorRegraPfj\" : true, \"IdAgrupadorRegraPfj\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PFJ.COD_AGRUPADOR_REGRA];IsMeasure[false]")]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Para Terceiro", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#CodAgrupadorRegra#false##5:0##Código#0#true##::LookUpLcfAgrupadorRegraPfj#" +
			"#false#false#LCF_AGRUPADOR_REGRA_PFJ#LCF_AGRUPADOR_REGRA_PFJ#Beltaro.Adm.CadastroBas" +
			"e.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PFJ.COD_AGRUPADOR_REGRA")]
		public string CodAgrupadorRegra
		{
			get
			{
				return this._CodAgrupadorRegra;
			}
			set
			{
				// String inequality compares text by value and is case-sensitive, so "ab" to "AB"
				// is a change but reassigning equal text is not.
				if ((this._CodAgrupadorRegra != value))
				{
					this.ValidateProperty("CodAgrupadorRegra", value);
					this.RaiseDataMemberChanging("CodAgrupadorRegra");
					this._CodAgrupadorRegra = value;
					this.RaiseDataMemberChanged("CodAgrupadorRegra");
				}
			}
		}
		
		/// <summary>
		/// Branch counterpart of CodAgrupadorRegra, limited to 5 characters and filled through the
		/// LookUpLcfAgrupadorRegraFilial lookup.
		/// </summary>
		[DataMember(Name="CodAgrupadorRegraFilial", EmitDefaultValue=true)]
		[BeltaroStringLength(5)]
		[Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfAgrupadorRegraFilial];LookUpTitle[Seleção de (Para Filial)];LookUpQuery[executeLookUpLcfAgrupadorRegraFilial];LookUpFinalize[finalizeLookUpLcfAgrupadorRegraFilial];LookUpDisplayColumns[{\"CodAgrupadorRegraFilial\" : \"Código\", \"DescAgrupadorRegraFilial\" : \"Descrição\", \"IdAgrupadorRegraFilial\" : \"Id\"}];LookUpColumns[{\"CodAgrupadorRegraFilial\" : true, \"DescAgrupadorRegraFilial\" : true, \"IdAgrupadorRegraFilial\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_FILIAL.COD_AGRUPADOR_REGRA];IsMeasure[false]")]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Para Filial", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#CodAgrupadorRegraFilial#false##5:0##Código#0#true##::LookUpLcfAgru" +
			"padorRegraFilial##false#false#LCF_AGRUPADOR_REGRA_FILIAL#LCF_AGRUPADOR_REGRA_FILIA" +
			"L#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_FILIAL.COD_AGRUPADOR_REGRA")]
		public string CodAgrupadorRegraFilial
		{
			get
			{
				return this._CodAgrupadorRegraFilial;
			}
			set
			{
				if ((this._CodAgrupadorRegraFilial != value))
				{
					this.ValidateProperty("CodAgrupadorRegraFilial", value);
					this.RaiseDataMemberChanging("CodAgrupadorRegraFilial");
					this._CodAgrupadorRegraFilial = value;
					this.RaiseDataMemberChanged("CodAgrupadorRegraFilial");
				}
			}
		}

		/// <summary>
		/// Given this rule's own change-set entry and the whole change set, links matching
		/// unparented children to this rule, both on the objects and in the Associations maps that
		/// index entries by position. It returns true when at least one of the five child kinds was
		/// linked.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			// Set by any of the five blocks; a call that links nothing returns false and leaves
			// entity.Associations untouched.
			var addedHierarchy = false;
			// A candidate must be a local-rule child whose parent reference is unset, whose entry
			// has neither current nor original associations, and whose IdImpostoRegra equals this
			// rule's.
			IList<ChangeSetEntry> oLcfImpostoRegraLocalListToPersist = changeSet.ChangeSetEntries.Where(e => e.Entity is LcfImpostoRegraLocal && ((LcfImpostoRegraLocal)e.Entity).LcfImpostoRegra == null && e.Associations == null && e.OriginalAssociations == null && ((LcfImpostoRegraLocal)e.Entity).IdImpostoRegra == IdImpostoRegra).ToList();
			// Linking happens only when candidates exist and this rule's own collection is empty;
			// if the collection already holds items, the candidates are left as they are.
			if (oLcfImpostoRegraLocalListToPersist.Count > 0 && LcfImpostoRegraLocalList.Count() == 0)
			{
				// The collection is replaced with the candidate entities in change-set order.
				LcfImpostoRegraLocalList = oLcfImpostoRegraLocalListToPersist.Select(e => (LcfImpostoRegraLocal)e.Entity).ToList();
				List<int> oLcfImpostoRegraLocalListIndex = new List<int>();
				// This rule's position in the change set; each child's association will point back
				// to it.
				int oCurrentEntityChangeSetIndex = changeSet.ChangeSetEntries.IndexOf(entity);
	      foreach (ChangeSetEntry changeSetEntry in oLcfImpostoRegraLocalListToPersist)
	      {
	        // Example: with this rule at index 0 and two local children at 3 and 5, each child
	        // gets {"LcfImpostoRegra": [0]} and this rule gets "LcfImpostoRegraLocalList": [3, 5].
	        oLcfImpostoRegraLocalListIndex.Add(changeSet.ChangeSetEntries.IndexOf(changeSetEntry));
					((LcfImpostoRegraLocal)changeSetEntry.Entity).LcfImpostoRegra = this;
					// A fresh map is safe here because the filter admitted only entries whose
					// Associations was null.
					changeSetEntry.Associations = new Dictionary<string, int[]>();
	        changeSetEntry.Associations.Add("LcfImpostoRegra", new int[] { oCurrentEntityChangeSetIndex });
	      }			
	      addedHierarchy = true;

				// The parent's map is created lazily and then shared by every later block in this
				// call.
				if (entity.Associations == null)
	        entity.Associations = new Dictionary<string, int[]>();

	      // Dictionary.Add throws if the key is already present; each of the five blocks uses its
	      // own key.
	      entity.Associations.Add("LcfImpostoRegraLocalList", oLcfImpostoRegraLocalListIndex.ToArray());
			}
			// Same routine for authorization children, matched on IdImpostoRegra and recorded
			// under "LcfImpostoRegraAutorizaList".
			IList<ChangeSetEntry> oLcfImpostoRegraAutorizaListToPersist = changeSet.ChangeSetEntries.Where(e => e.Entity is LcfImpostoRegraAutoriza && ((LcfImpostoRegraAutoriza)e.Entity).LcfImpostoRegra == null && e.Associations == null && e.OriginalAssociations == null && ((LcfImpostoRegraAutoriza)e.Entity).IdImpostoRegra == IdImpostoRegra).ToList();
			if (oLcfImpostoRegraAutorizaListToPersist.Count > 0 && LcfImpostoRegraAutorizaList.Count() == 0)
			{
				LcfImpostoRegraAutorizaList = oLcfImpostoRegraAutorizaListToPersist.Select(e => (LcfImpostoRegraAutoriza)e.Entity).ToList();
				List<int> oLcfImpostoRegraAutorizaListIndex = new List<int>();
				int oCurrentEntityChangeSetIndex = changeSet.ChangeSetEntries.IndexOf(entity);
	      foreach (ChangeSetEntry changeSetEntry in oLcfImpostoRegraAutorizaListToPersist)
	      {
	        oLcfImpostoRegraAutorizaListIndex.Add(changeSet.ChangeSetEntries.IndexOf(changeSetEntry));
					((LcfImpostoRegraAutoriza)changeSetEntry.Entity).LcfImpostoRegra = this;
					changeSetEntry.Associations = new Dictionary<string, int[]>();
	        changeSetEntry.Associations.Add("LcfImpostoRegra", new int[] { oCurrentEntityChangeSetIndex });
	      }			
	      addedHierarchy = true;

				if (entity.Associations == null)
	        entity.Associations = new Dictionary<string, int[]>();

	      entity.Associations.Add("LcfImpostoRegraAutorizaList", oLcfImpostoRegraAutorizaListIndex.ToArray());
			}
			// Economic-group children are matched on IdGpecon against this rule's IdGpecon, unlike
			// the other four kinds, which use IdImpostoRegra.
			IList<ChangeSetEntry> oTbcGrupoEconomicoListToPersist = changeSet.ChangeSetEntries.Where(e => e.Entity is TbcGrupoEconomico && ((TbcGrupoEconomico)e.Entity).LcfImpostoRegra == null && e.Associations == null && e.OriginalAssociations == null && ((TbcGrupoEconomico)e.Entity).IdGpecon == IdGpecon).ToList();
			if (oTbcGrupoEconomicoListToPersist.Count > 0 && TbcGrupoEconomicoList.Count() == 0)
			{
				// As with the other kinds, the economic-group collection is replaced only because
				// the guard above found it empty.
				TbcGrupoEconomicoList = oTbcGrupoEconomicoListToPersist.Select(e => (TbcGrupoEconomico)e.Entity).ToList();
				List<int> oTbcGrupoEconomicoListIndex = new List<int>();
				int oCurrentEntityChangeSetIndex = changeSet.ChangeSetEntries.IndexOf(entity);
	      foreach (ChangeSetEntry changeSetEntry in oTbcGrupoEconomicoListToPersist)
	      {
	        oTbcGrupoEconomicoListIndex.Add(changeSet.ChangeSetEntries.IndexOf(changeSetEntry));
					((TbcGrupoEconomico)changeSetEntry.Entity).LcfImpostoRegra = this;
					changeSetEntry.Associations = new Dictionary<string, int[]>();
	        changeSetEntry.Associations.Add("LcfImpostoRegra", new int[] { oCurrentEntityChangeSetIndex });
	      }			
	      addedHierarchy = true;

				if (entity.Associations == null)
	        entity.Associations = new Dictionary<string, int[]>();

	      entity.Associations.Add("TbcGrupoEconomicoList", oTbcGrupoEconomicoListIndex.ToArray());
			}
			// Same routine for NCM children, recorded under "LcfImpostoRegraNcmList".
			IList<ChangeSetEntry> oLcfImpostoRegraNcmListToPersist = changeSet.ChangeSetEntries.Where(e => e.Entity is LcfImpostoRegraNcm && ((LcfImpostoRegraNcm)e.Entity).LcfImpostoRegra == null && e.Associations == null && e.OriginalAssociations == null && ((LcfImpostoRegraNcm)e.Entity).IdImpostoRegra == IdImpostoRegra).ToList();
			if (oLcfImpostoRegraNcmListToPersist.Count > 0 && LcfImpostoRegraNcmList.Count() == 0)
			{
				LcfImpostoRegraNcmList = oLcfImpostoRegraNcmListToPersist.Select(e => (LcfImpostoRegraNcm)e.Entity).ToList();
				List<int> oLcfImpostoRegraNcmListIndex = new List<int>();
				int oCurrentEntityChangeSetIndex = changeSet.ChangeSetEntries.IndexOf(entity);
	      foreach (ChangeSetEntry changeSetEntry in oLcfImpostoRegraNcmListToPersist)
	      {
	        // Each NCM child's position is collected in the order the filter returned the entries,
	        // so the index array follows change-set order.
	        oLcfImpostoRegraNcmListIndex.Add(changeSet.ChangeSetEntries.IndexOf(changeSetEntry));
					((LcfImpostoRegraNcm)changeSetEntry.Entity).LcfImpostoRegra = this;
					changeSetEntry.Associations = new Dictionary<string, int[]>();
	        changeSetEntry.Associations.Add("LcfImpostoRegra", new int[] { oCurrentEntityChangeSetIndex });
	      }			
	      addedHierarchy = true;

				if (entity.Associations == null)
	        entity.Associations = new Dictionary<string, int[]>();

	      entity.Associations.Add("LcfImpostoRegraNcmList", oLcfImpostoRegraNcmListIndex.ToArray());
			}
			// Same routine for operation children, recorded under "LcfImpostoRegraOperacaoList".
			IList<ChangeSetEntry> oLcfImpostoRegraOperacaoListToPersist = changeSet.ChangeSetEntries.Where(e => e.Entity is LcfImpostoRegraOperacao && ((LcfImpostoRegraOperacao)e.Entity).LcfImpostoRegra == null && e.Associations == null && e.OriginalAssociations == null && ((LcfImpostoRegraOperacao)e.Entity).IdImpostoRegra == IdImpostoRegra).ToList();
			if (oLcfImpostoRegraOperacaoListToPersist.Count > 0 && LcfImpostoRegraOperacaoList.Count() == 0)
			{
				LcfImpostoRegraOperacaoList = oLcfImpostoRegraOperacaoListToPersist.Select(e => (LcfImpostoRegraOperacao)e.Entity).ToList();
				List<int> oLcfImpostoRegraOperacaoListIndex = new List<int>();
				int oCurrentEntityChangeSetIndex = changeSet.ChangeSetEntries.IndexOf(entity);
	      foreach (ChangeSetEntry changeSetEntry in oLcfImpostoRegraOperacaoListToPersist)
	      {
	        oLcfImpostoRegraOperacaoListIndex.Add(changeSet.ChangeSetEntries.IndexOf(changeSetEntry));
					((LcfImpostoRegraOperacao)changeSetEntry.Entity).LcfImpostoRegra = this;
					// Replaces the operation child's null map with one that points back to this
					// rule's position.
					changeSetEntry.Associations = new Dictionary<string, int[]>();
	        changeSetEntry.Associations.Add("LcfImpostoRegra", new int[] { oCurrentEntityChangeSetIndex });
	      }			
	      addedHierarchy = true;

				if (entity.Associations == null)
	        entity.Associations = new Dictionary<string, int[]>();

	      entity.Associations.Add("LcfImpostoRegraOperacaoList", oLcfImpostoRegraOperacaoListIndex.ToArray());
			}
			// True if any of the five blocks linked at least one child.
			return addedHierarchy;
		}
	}
}
