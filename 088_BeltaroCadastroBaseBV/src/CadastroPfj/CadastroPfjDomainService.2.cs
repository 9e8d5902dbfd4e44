namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data.Entity;
    using Beltaro.Data;
	using Beltaro.Tools;
	using System.Reflection;

    /// <summary>
    /// Implemetation of DomainService
    /// </summary>
    public partial class CadastroPfjDomainService : DomainService, IDataServiceContext
    {
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			bool trigged = false;

			// The exact type-name check excludes derived types, so only entries whose runtime type
			// is exactly TbcPfj are handled here. Entries carrying associations are skipped as
			// well.
			var lstTbcPfj = changeSet.ChangeSetEntries.Where(e => e.Entity is TbcPfj && e.Entity.GetType().Name == "TbcPfj" && e.Associations == null && e.OriginalAssociations == null).ToList();
			foreach (var entry in lstTbcPfj)
				if ((entry.Entity as TbcPfj).AdjustHierarchyForSaving(entry, changeSet))
					if (!trigged) trigged = true;

			var lstTbcTransportadora = changeSet.ChangeSetEntries.Where(e => e.Entity is TbcTransportadora && e.Entity.GetType().Name == "TbcTransportadora" && e.Associations == null && e.OriginalAssociations == null).ToList();
			foreach (var entry in lstTbcTransportadora)
				if ((entry.Entity as TbcTransportadora).AdjustHierarchyForSaving(entry, changeSet))
					if (!trigged) trigged = true;

			var lstTbcFornecedor = changeSet.ChangeSetEntries.Where(e => e.Entity is TbcFornecedor && e.Entity.GetType().Name == "TbcFornecedor" && e.Associations == null && e.OriginalAssociations == null).ToList();
			foreach (var entry in lstTbcFornecedor)
				if ((entry.Entity as TbcFornecedor).AdjustHierarchyForSaving(entry, changeSet))
					if (!trigged) trigged = true;

			var lstTbcFilial = changeSet.ChangeSetEntries.Where(e => e.Entity is TbcFilial && e.Entity.GetType().Name == "TbcFilial" && e.Associations == null && e.OriginalAssociations == null).ToList();
			foreach (var entry in lstTbcFilial)
				if ((entry.Entity as TbcFilial).AdjustHierarchyForSaving(entry, changeSet))
					if (!trigged) trigged = true;


			//--------------------------------------------------------------------------------------------------------------------------------------------------
			// Tratamento para a conversão de uma operação em nenhuma operação, referente ao objeto: TbcPfjTelefone
			// Terá o tratamento devido uma vez que é necessário o set no campo IdPfj
			foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is TbcPfjTelefone && e.Entity.GetType().Name == "TbcPfjTelefone" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
			{
				// Child rows need IdPfj from their parent before they can be saved, so their own
				// operation is cleared here. The parent hierarchy adjustment above is left to save
				// them.
				entry.Operation = DomainOperation.None;
				if (!trigged) trigged = true;
			}

			//--------------------------------------------------------------------------------------------------------------------------------------------------
			// Tratamento para a conversão de uma operação em nenhuma operação, referente ao objeto: TbcPfjEndEletronico
			// Terá o tratamento devido uma vez que é necessário o set no campo IdPfj
			foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is TbcPfjEndEletronico && e.Entity.GetType().Name == "TbcPfjEndEletronico" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
			{
				entry.Operation = DomainOperation.None;
				if (!trigged) trigged = true;
			}

			//--------------------------------------------------------------------------------------------------------------------------------------------------
			// Tratamento para a conversão de uma operação em nenhuma operação, referente ao objeto: TbcPfjEndEletronicoTransportadora
			// Terá o tratamento devido uma vez que é necessário o set no campo IdPfj
			foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is TbcPfjEndEletronicoTransportadora && e.Entity.GetType().Name == "TbcPfjEndEletronicoTransportadora" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
			{
				entry.Operation = DomainOperation.None;
				if (!trigged) trigged = true;
			}

			//--------------------------------------------------------------------------------------------------------------------------------------------------
			// Tratamento para a conversão de uma operação em nenhuma operação, referente ao objeto: TbcPfjTelefoneTransportadora
			// Terá o tratamento devido uma vez que é necessário o set no campo IdPfj
			foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is TbcPfjTelefoneTransportadora && e.Entity.GetType().Name == "TbcPfjTelefoneTransportadora" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
			{
				entry.Operation = DomainOperation.None;
				if (!trigged) trigged = true;
			}

			//--------------------------------------------------------------------------------------------------------------------------------------------------
			// Tratamento para a conversão de uma operação em nenhuma operação, referente ao objeto: TbcPfjEndEletronicoFornecedor
			// Terá o tratamento devido uma vez que é necessário o set no campo IdPfj
			foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is TbcPfjEndEletronicoFornecedor && e.Entity.GetType().Name == "TbcPfjEndEletronicoFornecedor" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
			{
				entry.Operation = DomainOperation.None;
				if (!trigged) trigged = true;
			}

			//--------------------------------------------------------------------------------------------------------------------------------------------------
			// Tratamento para a conversão de uma operação em nenhuma operação, referente ao objeto: TbcPfjTelefoneFornecedor
			// Terá o tratamento devido uma vez que é necessário o set no campo IdPfj
			foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is TbcPfjTelefoneFornecedor && e.Entity.GetType().Name == "TbcPfjTelefoneFornecedor" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
			{
				entry.Operation = DomainOperation.None;
				if (!trigged) trigged = true;
			}

			//--------------------------------------------------------------------------------------------------------------------------------------------------
			// Tratamento para a conversão de uma operação em nenhuma operação, referente ao objeto: LjvLoja
			// Terá o tratamento devido uma vez que é necessário o set no campo IdFilialPfj
			foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LjvLoja && e.Entity.GetType().Name == "LjvLoja" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
			{
				// Store rows need IdFilialPfj from the branch, and SaveAllRepresentations submits
				// them to another service. Clearing the operation keeps this service from
				// persisting them a second time.
				entry.Operation = DomainOperation.None;
				if (!trigged) trigged = true;
			}

			//--------------------------------------------------------------------------------------------------------------------------------------------------
			// Tratamento para a conversão de uma operação em nenhuma operação, referente ao objeto: StkDeposito
			// Terá o tratamento devido uma vez que é necessário o set no campo IdFilialPfj
			foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is StkDeposito && e.Entity.GetType().Name == "StkDeposito" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
			{
				entry.Operation = DomainOperation.None;
				if (!trigged) trigged = true;
			}

			//--------------------------------------------------------------------------------------------------------------------------------------------------
			// Tratamento para a conversão de uma operação em nenhuma operação, referente ao objeto: TbcFilialIestUf
			// Terá o tratamento devido uma vez que é necessário o set no campo IdFilialPfj
			foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is TbcFilialIestUf && e.Entity.GetType().Name == "TbcFilialIestUf" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
			{
				entry.Operation = DomainOperation.None;
				if (!trigged) trigged = true;
			}

			//--------------------------------------------------------------------------------------------------------------------------------------------------
			// Tratamento para a conversão de uma operação em nenhuma operação, referente ao objeto: TbcPfjEndereco
			// Terá o tratamento devido uma vez que é necessário o set no campo IdPfj
			foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is TbcPfjEndereco && e.Entity.GetType().Name == "TbcPfjEndereco" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
			{
				entry.Operation = DomainOperation.None;
				if (!trigged) trigged = true;
			}

			// A new ChangeSet is built only when some entry was changed, keeping only entries
			// whose operation is not None. When nothing was changed, the original instance is
			// returned.
			if (trigged)
				changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));

			return changeSet;
		}
		//---------------------------------------------------------------------------------//
		//                                                                                 //
		// Submit method overwriting to internalize "ChangeSet.ChangeSetEntries" to create //
		// the representations to others DomainServices                                    //
		//                                                                                 //
		//---------------------------------------------------------------------------------//
		public override bool Submit(ChangeSet changeSet)
		{
			bool saveResult = false;
			try
			{
				// The hierarchy must be adjusted before the change set is stored and validated,
				// because the adjustment may replace the change set with a filtered copy.
				// Validation, the key snapshot and the save all use that copy.
				changeSet = AdjustHierarchyForSaving(changeSet);
				this.currentChangeSet = changeSet;
				if (!OnValidatingChanges(changeSet))
					return false;
				Dictionary<object, object> ids = new Dictionary<object, object>();

				if (this._controlKeyMapping)
				{
					// Each entity's key is captured before saving. For an insert this is the
					// temporary key; after the save it is paired with the real key.
					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						List<string> keyList = entry.Entity.GetType().GetKeyProperties();
						if (keyList.Count == 0)
							keyList.Add("EntityUniqueKey");
						// Key values are joined with ":::", so a composite key of 5 and 7 becomes
						// "5:::7". A type with no key properties falls back to EntityUniqueKey.
						string key = string.Join(":::", keyList.Select(p => entry.Entity.GetPropertyValue(p)));
						if (!key.IsNullOrEmpty())
							ids.Add(entry.Entity, key);
					}
				}

				OnSavingChanges(changeSet);
				ChangeSetEntry csEntry = changeSet.ChangeSetEntries.FirstOrDefault();
				// Only the first entry is examined, so a carrier insert becomes an update only
				// when it is the first entry of the change set. If a person with the same
				// CodigoPfj already exists, the insert is switched to an update so the existing
				// person record is reused instead of duplicated.
				if (csEntry is null == false && csEntry.Operation == DomainOperation.Insert && csEntry.Entity.GetType().Name == "TbcTransportadora")
				{
					PropertyInfo prop = csEntry.Entity.GetType().GetProperty("CodigoPfj");
					string valorCodigoPfj = prop.GetValue(csEntry.Entity, null) as String;
					Beltaro.CadastroBase.BM.TBC_PFJ tbc_pfj = DbContext.TBC_PFJ.Where(x => x.CODIGO_PFJ == valorCodigoPfj).FirstOrDefault();
					if (tbc_pfj is null == false)
						csEntry.Operation = DomainOperation.Update;

					// This runs after the Insert/Update switch, so the base submit persists the
					// switched operation.
					saveResult = base.Submit(changeSet); //realiza a transação defaut

					tbc_pfj = DbContext.TBC_PFJ.Where(x => x.CODIGO_PFJ == valorCodigoPfj).FirstOrDefault();
					// This runs after the save and only when the operation is still Insert, so it
					// marks the newly created person as a carrier. An entry switched to Update
					// above skips this step.
					if (tbc_pfj is null == false && csEntry.Operation == DomainOperation.Insert)
					{
						tbc_pfj.INDICA_TRANSPORTADORA = true;
						DbContext.Entry(tbc_pfj).State = EntityState.Modified;
						DbContext.SaveChanges();
					}
				}
				else
					saveResult = base.Submit(changeSet); //realiza a transação defaut

				//Verifica se tem erro nas operações
				if (!changeSet.HasError)
				{
                    // Representations are saved only after the base submit succeeds, because store
                    // and warehouse rows depend on the branch's generated IdFilialPfj.
                    SaveAllRepresentations(); //Save all buffer representations to other domainservices

                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						// Inserted entities refresh their keys here so the real generated key is
						// read below.
						if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
							((Entity)entry.Entity).RefreshKeys();

						if (this._controlKeyMapping && ids.ContainsKey(entry.Entity))
						{
							//Alimenta o objeto com o novo ID
							Type type = entry.Entity.GetType();
							List<string> keyList = type.GetKeyProperties();
							if (keyList.Count == 0)
								keyList.Add("EntityUniqueKey");
							string key = string.Join(":::", keyList.Select(p => entry.Entity.GetPropertyValue(p)));
							if (!key.IsNullOrEmpty())
							{
								// Deletes map the old key to a null real value. Inserts map the
								// temporary key captured before saving to the new key. Updates map
								// a key to itself.
								this._keyMappings.Add(new DataKeyMapping
								{
									EntityTypeName = type.FullName,
									RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : key,
									TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)ids[entry.Entity] : key
								});
							}
						}
					}

					OnTransactedChanges(changeSet);
					// Under SQLite there is no transaction scope, so the completion step is
					// skipped.
					if (transactionScope != null)
						transactionScope.Complete();
				}
			}
			catch (Exception e)
			{
				// Only the inner exception is kept as the cause, so the stack of the outer
				// exception is lost here.
				throw new DomainException(e.Message, e.InnerException);
			}
			finally
			{
				// The scope is disposed whether or not it was completed. Disposing an uncompleted
				// scope rolls back the transaction.
				if (this.transactionScope != null)
				{
					this.transactionScope.Dispose();
					this.transactionScope = null;
				}
			}

			// OnSavedChanges and SaveMedia run after the transaction is closed, and they also run
			// when the change set has errors.
			OnSavedChanges(changeSet);

			SaveMedia(changeSet);

			return saveResult;
		}

		
		//
		//  PersistChangeSet method overwriting to transactionScope creation
		//
		protected override bool PersistChangeSet()
		{
			// SQLite runs without an ambient transaction scope. Other providers get a
			// ReadCommitted scope, which Submit completes or disposes.
			transactionScope =
				this.GetEDM().ProviderName == "SQLite" ?
					null :
					new System.Transactions.TransactionScope(
						System.Transactions.TransactionScopeOption.Required,
						new System.Transactions.TransactionOptions()
						{
							IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
						}
					);

			OnTransactingChanges(this.ChangeSet);
			bool result = this.InvokeSaveChanges();
			return result;
		}
		//																		   //
		// End of PersistChangeSet method overwriting						   //
		//---------------------------------------------------------------------//

		

		//-----------------------------------------------------------------------------//
		//                                                                             //
		// Methods to save othres representations from others domains (DomainServices) //
		//                                                                             //
		//-----------------------------------------------------------------------------//

		//
		//  Methods  to replace the entities by the result of DomainService
		//
		[Ignore()]
		private void ReplaceDetailsByParent(List<EntityChange> entityChanges, Beltaro.Data.Entity parent)
		{
			// Generated parent keys are pushed down to the detail rows. Store and warehouse rows
			// also update the matching entity of their representation, so later submits carry the
			// new IdFilialPfj.
			if (parent is TbcTransportadora)
			{
				foreach (TbcPfjEndEletronicoTransportadora entity in ((TbcTransportadora)parent).TbcPfjEndEletronicoTransportadoraList)
					entity.IdPfj = ((TbcTransportadora)parent).IdPfj;

				foreach (TbcPfjTelefoneTransportadora entity in ((TbcTransportadora)parent).TbcPfjTelefoneTransportadoraList)
					entity.IdPfj = ((TbcTransportadora)parent).IdPfj;
			}

			if (parent is TbcFornecedor)
			{
				foreach (TbcPfjEndEletronicoFornecedor entity in ((TbcFornecedor)parent).TbcPfjEndEletronicoFornecedorList)
					entity.IdPfj = ((TbcFornecedor)parent).IdPfj;

				foreach (TbcPfjTelefoneFornecedor entity in ((TbcFornecedor)parent).TbcPfjTelefoneFornecedorList)
					entity.IdPfj = ((TbcFornecedor)parent).IdPfj;
			}

			if (parent is TbcFilial)
			{
				foreach (TbcPfjTelefone entity in ((TbcFilial)parent).TbcPfjTelefoneList)
					entity.IdPfj = ((TbcFilial)parent).IdPfj;

				foreach (TbcPfjEndEletronico entity in ((TbcFilial)parent).TbcPfjEndEletronicoList)
					entity.IdPfj = ((TbcFilial)parent).IdPfj;


				foreach (LjvLoja entity in ((TbcFilial)parent).LjvLojaList)
				{
					entity.IdFilialPfj = ((TbcFilial)parent).IdFilialPfj;
					EntityChange entityChange = entityChanges.FirstOrDefault(e => e.Representation == entity);
					if (entityChange != null)
						entityChange.Entity.SetPropertyValue("IdFilialPfj", entity.IdFilialPfj);
				}
				foreach (StkDeposito entity in ((TbcFilial)parent).StkDepositoList)
				{
					entity.IdFilialPfj = ((TbcFilial)parent).IdFilialPfj;
					EntityChange entityChange = entityChanges.FirstOrDefault(e => e.Representation == entity);
					if (entityChange != null)
						entityChange.Entity.SetPropertyValue("IdFilialPfj", entity.IdFilialPfj);
				}
				foreach (TbcFilialIestUf entity in ((TbcFilial)parent).TbcFilialIestUfList)
					entity.IdFilialPfj = ((TbcFilial)parent).IdFilialPfj;

				foreach (TbcPfjEndereco entity in ((TbcFilial)parent).TbcPfjEnderecoList)
					entity.IdPfj = ((TbcFilial)parent).IdPfj;
			}
		}

		[Ignore()]
		private void SaveAllRepresentations()
		{
			List<EntityChange> entityChanges = new List<EntityChange>();
			
			//Save all buffer representations of LJV_LOJA
			SaveBufferRepresentationsOfLjvLoja(entityChanges);

			//Save all buffer representations of STK_DEPOSITO
			SaveBufferRepresentationsOfStkDeposito(entityChanges);

			// When there are no store or warehouse changes, no external service is created.
			if (entityChanges.Count == 0)
				return;

			Beltaro.Operacional.CadastroBase.BV.Loja.LojaDomainService lojaDomainService = new Beltaro.Operacional.CadastroBase.BV.Loja.LojaDomainService(Headers) { IsSecure = IsSecure };
			// Stores, marked "serviceContext1", are submitted before warehouses, marked
			// "serviceContext0". After each submit, keys are refreshed and the parent keys are
			// pushed down.
			List<EntityChange> submitServiceContext1 = entityChanges.Where(e => e.Mark == "serviceContext1").ToList();
			lojaDomainService.SubmitData(this.ServiceContext, submitServiceContext1);
			foreach (EntityChange entityChange in submitServiceContext1)
			{
				entityChange.RefreshKeys();
				ReplaceDetailsByParent(entityChanges, (Beltaro.Data.Entity)entityChange.Representation);
			}
						
			Beltaro.Operacional.CadastroBase.BV.Deposito.DepositoDomainService depositoDomainService = new Beltaro.Operacional.CadastroBase.BV.Deposito.DepositoDomainService(Headers) { IsSecure = IsSecure };
			List<EntityChange> submitServiceContext0 = entityChanges.Where(e => e.Mark == "serviceContext0").ToList();
			depositoDomainService.SubmitData(this.ServiceContext, submitServiceContext0);
			foreach (EntityChange entityChange in submitServiceContext0)
			{
				entityChange.RefreshKeys();
				ReplaceDetailsByParent(entityChanges, (Beltaro.Data.Entity)entityChange.Representation);
			}
		}

		[Ignore()]
		private void SaveBufferRepresentationsOfLjvLoja(List<EntityChange> entityChanges)
		{
			foreach (ChangeSetEntry changeSetEntry in base.ChangeSet.ChangeSetEntries.Where(e => e.Entity is LjvLoja && e.Entity.GetType().Name == "LjvLoja"))
			{
				LjvLoja entity = (LjvLoja)changeSetEntry.Entity;
				// The original entity is supplied only for updates. Inserts and deletes pass null.
				entityChanges.AddRange(this.GetRepresentations(entity, base.ChangeSet.GetChangeOperation(entity) == ChangeOperation.Update ? base.ChangeSet.GetOriginal(entity) : null, base.ChangeSet.GetChangeOperation(entity)));
			}
		}
		//																				//
		// End of Methods to save othres representations from others domains			//
		//------------------------------------------------------------------------------//
	}
}
