/*
 * Describes one row of the TBC_FILIAL view as a domain entity whose only data is the integer key
 * IdFilialPfj. The class attributes publish it as a non-updatable view keyed on
 * TBC_FILIAL.ID_FILIAL_PFJ, with relations to MATRIZ_CONTABIL, TBC_PFJ and TBC_FILIAL_LISTA. Key
 * changes go through the validation and change notifications inherited from Beltaro.Data.Entity.
 * CreateMetaDataMaps extends the base class maps so the property is tied to its column.
 */
using System;
using System.ComponentModel.Composition;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Data.Common;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Financeiro.BM;
using Beltaro.Financeiro.View.BM;
using Beltaro.Operacional.BM;

namespace Beltaro.Adm.Fin.Consulta.BV.DashboardFinanceiro
{
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TbcFilial];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[TBC_FILIAL];EntityRelations[MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_FILIAL_LISTA(TBC_FILIAL)];EdmParentEntityName[];IsIQueryable[true]")]
	[BeltaroPublicationView(PrimaryKeys = "TBC_FILIAL.ID_FILIAL_PFJ", IsUpdatable = false, EdmName = "Beltaro.Financeiro.View.BM.BeltaroFinanceiro")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Adm.Fin.Consulta.BV.DashboardFinanceiro.TbcFilial")]
	[DataContract(Name = "TbcFilial",IsReference = false)]
	[Serializable]
	public class TbcFilial : Beltaro.Data.Entity
	{
		#region Public methods
		/// <summary>
		/// Retorna a entidade (this) e suas entidades derivadas (entidades relacionadas).
		/// </summary>
		/// <returns>Listagem de entidades derivadas de uma mesma base, (ex.: OrdemServicoEndereco é derivada da OrdemServico) .</returns>
		public virtual List<object> GetFlatEntities()
		{
			// The entity has no derived detail entities, so the flattened list holds just this
			// instance.
			List<object> list = new List<object> { this };
			return list;
		}

		/// <summary>
		/// Reseta a lista de itens da entidade derivada que são referenciados pela entidade base.
		/// </summary>
		public virtual void ResetDetails()
		{
		}
		#endregion
		/// <summary>
		/// Backing field for the key; as an Int32 it is 0 until a value is assigned.
		/// </summary>
		private Int32 _IdFilialPfj;

		/// <summary>
		/// Recupera/altera o atributo 'IdFilialPfj' da entidade TBCFilial.
		/// </summary>
		[Key]
		[DataMember(IsRequired = true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_FILIAL.ID_FILIAL_PFJ")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
		[Editable(true), Display(Name = "Id Filial Pfj", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public Int32 IdFilialPfj
		{
			get
			{
				return this._IdFilialPfj;
			}
			set
			{
				// Assigning the value already held returns without validating or raising any
				// notification.
				if (this._IdFilialPfj != value)
				{
					// Validation sees the new value before the field changes, and the changing and
					// changed notifications surround the assignment so listeners observe the old
					// value first and the new one after.
					this.ValidateProperty("IdFilialPfj", value);
					this.RaiseDataMemberChanging("IdFilialPfj");
					this._IdFilialPfj = value;
					this.RaiseDataMemberChanged("IdFilialPfj");
				}
			}
		}

		/// <summary>
		/// Retorna uma lista de mapeamento em EdmEntityMetaData.
		/// </summary>
		/// <returns>Coleção de mapeamentos (EdmEntityMetaData), onde podem ser adicionados novos mapeamentos na entidade.</returns>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var result = base.CreateMetaDataMaps();

			// The base maps may already hold an entry for this entity set; reusing it keeps one
			// entry per set instead of adding a duplicate.
			var TBCFilialEdmEntityMetaData = result.Where(e => e.QualifiedEntitySetName == "BeltaroFinanceiro.TBC_FILIAL").FirstOrDefault();
			if (TBCFilialEdmEntityMetaData == null)
			{
				// Only when no entry exists is one created, bound to the TBC_FILIAL view type with
				// CheckExistence off, and added to the result.
				TBCFilialEdmEntityMetaData = new EdmEntityMetaData
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.Financeiro.View.BM.TBC_FILIAL),
					QualifiedEntitySetName = "BeltaroFinanceiro.TBC_FILIAL",
				};
				result.Add(TBCFilialEdmEntityMetaData);
			}
			// Maps IdFilialPfj to the ID_FILIAL_PFJ column as an updatable key, not a foreign key,
			// through the TBC_FILIAL relation; each call appends this entry to the found or new
			// map.
			TBCFilialEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "TBC_FILIAL.ID_FILIAL_PFJ",  Source = "IdFilialPfj", Target = "ID_FILIAL_PFJ", TargetKeyName = "",   NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.TBC_FILIAL", RelationPropertyName = "TBC_FILIAL" });
			return result;
		}
	}
}
